/*
 * The kind of a JSON value, stored in a single byte, with Null as 0.
 */
namespace LightJson
{
    public enum JsonValueType : byte
    {
        Null,
        Boolean,
        Number,
        String,
        Object,
        Array
    }
}
