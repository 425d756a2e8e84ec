// Written for the SDK: usermgmt.PasswordChanged, an account event that adds no fields
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.usermgmt {
    public class PasswordChanged : AccountEvent {
        public PasswordChanged() {
        }
        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.PasswordChanged:1.0.0", AccountEvent.typeInfo);
    }
}
