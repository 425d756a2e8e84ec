using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.idl
{
    /// <summary>Base of every event: the object that sent it.</summary>
    public class Event : ValueObject
    {
        public ObjectProxy source = null;

        public static readonly new TypeInfo typeInfo = new TypeInfo("idl.Event:1.0.0", ValueObject.typeInfo);
    }
}
