/*
 * Event type for an added account that holds only its type info, which names AccountEvent's type
 * info as parent.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class AccountAdded : Com.Jalsarix.XerusKvm.Idl.usermgmt.AccountEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountAdded:1.0.0", Com.Jalsarix.XerusKvm.Idl.usermgmt.AccountEvent.typeInfo);
    }

}
