using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.usermgmt
{
    /**
     * Event notification that is emitted when an account has been
     * removed.
     * 
     * See AccountEvent for more account events and its payload that can
     * be subscribed using SDK advanced event API.
     */
    public class AccountRemoved: AccountEvent
    {
        //Constructor
        public AccountRemoved()
        {
        }

        new public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountRemoved:1.0.0", AccountEvent.typeInfo);
    }

}
