using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.idl
{
    /// <summary>Base of every KVM event: the object that sent it.</summary>
    public class Event : ValueObject
    {
        public ObjectProxy source = null;

        public static readonly new TypeInfo typeInfo = new TypeInfo("idl.Event:1.0.0", ValueObject.typeInfo);
    }
}
