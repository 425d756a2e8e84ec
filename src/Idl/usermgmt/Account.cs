/*
 * Holds a user account as a name plus a UserInfo and converts it to and from JSON, with the nested
 * UserInfo going through its own Encode and Decode under the key "info". AccountEvent is the base
 * event type, identifying an account by its username.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.usermgmt {
    public class Account : ICloneable {
        public string name = "";
        public UserInfo info = new UserInfo();
        public Account() {}
        /// <summary>
        /// The clone receives the same UserInfo object rather than a copy, so changing clone.info's
        /// fields also changes the original's.
        /// </summary>
        public object Clone() {
            return new Account {
              name = name,
              info = info
            };
        }
        public JsonObject Encode() {
            return new JsonObject {
                {"name", name},
                {"info", info.Encode()},
            };
        }
        public static Account Decode(JsonObject json, Agent agent) {
            return new Account {
              name = (string)(json["name"]),
              info = UserInfo.Decode((JsonObject)(json["info"]), agent),
            };
        }
    }

    public class AccountEvent : Com.Jalsarix.Idl._event.UserEvent {
        public string username = "";
        public AccountEvent() {} //  Default constructor
        /// <summary>
        /// Hides UserEvent's typeInfo and passes it as the second argument, tying this descriptor
        /// to its base class's.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.AccountEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
