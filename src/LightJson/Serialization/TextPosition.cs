/*
 * A line and column pair that marks a location in parsed JSON text.
 */
namespace LightJson.Serialization
{
    public struct TextPosition
    {
        public long column;
        public long line;        
    }
}
