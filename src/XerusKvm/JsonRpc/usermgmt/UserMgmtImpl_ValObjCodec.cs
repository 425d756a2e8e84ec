/*
 * Holds the JSON codecs for the user-management events, arranged in two chains on
 * UserEvent_ValObjCodec. Account events go through AccountEvent_ValObjCodec, which adds the
 * username, and role events go through RoleEvent_ValObjCodec, which adds the rolename. Each
 * EncodeValObj lets its base write the inherited keys into the shared JsonObject before adding its
 * own. Each DecodeValObj creates or reuses one instance and passes it down the chain first. Only
 * the renamed and role-changed codecs add keys beyond their chain's base, and every Register
 * passes its event's typeInfo and a new codec to ValueObjectCodec.RegisterCodec.
 */
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc._event;

using Com.Jalsarix.XerusKvm.Idl.usermgmt;

namespace Com.Jalsarix.XerusKvm.JsonRpc.usermgmt
{    
    /// <summary>
    /// Adds no keys to AccountEvent_ValObjCodec, so an encoded PasswordChanged carries the
    /// UserEvent keys plus the username and nothing about the password.
    /// </summary>
    public class PasswordChanged_ValObjCodec : AccountEvent_ValObjCodec
    {
        public PasswordChanged_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(PasswordChanged.typeInfo, new PasswordChanged_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            // The cast throws InvalidCastException if vo is not a PasswordChanged, even though
            // nothing is read from it.
            PasswordChanged valueObj = (PasswordChanged)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            PasswordChanged valueObj;
            if (vo == null)
            {
                valueObj = new PasswordChanged();                
            }
            else
            {
                valueObj = (PasswordChanged)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Base of the role chain. It is registered for RoleEvent itself and called by the removed,
    /// added and changed codecs with their own instances.
    /// </summary>
    public class RoleEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RoleEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RoleEvent.typeInfo, new RoleEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RoleEvent valueObj = (RoleEvent)vo;
            // Written after the UserEvent keys. A RoleRemoved for a role "viewer" therefore
            // encodes as those keys plus "rolename":"viewer", because the removed codec adds
            // nothing.
            json["rolename"] = valueObj.rolename;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            // When a subclass codec calls in, vo is its role event, and the cast requires that
            // object to be a RoleEvent.
            RoleEvent valueObj;
            if (vo == null)
            {
                valueObj = new RoleEvent();                
            }
            else
            {
                valueObj = (RoleEvent)vo;
            }           
            // Inherited fields are decoded into the same object before rolename, matching the
            // write order in EncodeValObj.
            base.DecodeValObj(valueObj, json, agent);
            
            valueObj.rolename = (string)json["rolename"];

            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Relies entirely on RoleEvent_ValObjCodec, so its JSON differs from RoleAdded only through
    /// the type it registers and creates.
    /// </summary>
    public class RoleRemoved_ValObjCodec : RoleEvent_ValObjCodec
    {
        public RoleRemoved_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RoleRemoved.typeInfo, new RoleRemoved_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RoleRemoved valueObj = (RoleRemoved)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            RoleRemoved valueObj;
            if (vo == null)
            {
                valueObj = new RoleRemoved();                
            }
            else
            {
                valueObj = (RoleRemoved)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Base of the account chain. It is registered for AccountEvent itself and called by the
    /// password, removed, added, renamed and changed codecs with their own instances.
    /// </summary>
    public class AccountEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public AccountEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(AccountEvent.typeInfo, new AccountEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            AccountEvent valueObj = (AccountEvent)vo;
            // Every account-chain subclass gets this key through its base call, so it must not
            // reuse "username" for a different value.
            json["username"] = valueObj.username;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            AccountEvent valueObj;
            // When a subclass codec calls in, vo is its event, and the cast requires that object
            // to be an AccountEvent; the discarded return value of subclasses' base calls relies
            // on filling it in place.
            if (vo == null)
            {
                valueObj = new AccountEvent();                
            }
            else
            {
                valueObj = (AccountEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            // The key string must match the one written in EncodeValObj.
            valueObj.username = (string)json["username"];

            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Adds nothing beyond AccountEvent_ValObjCodec; only the created and registered type differs
    /// from the added and changed codecs.
    /// </summary>
    public class AccountRemoved_ValObjCodec : AccountEvent_ValObjCodec
    {
        public AccountRemoved_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(AccountRemoved.typeInfo, new AccountRemoved_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            AccountRemoved valueObj = (AccountRemoved)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            AccountRemoved valueObj;
            if (vo == null)
            {
                valueObj = new AccountRemoved();                
            }
            else
            {
                valueObj = (AccountRemoved)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Extends the role chain with the role's old and new settings, stored as nested objects
    /// produced by their own Encode and rebuilt by Role_2_0_0.Info.Decode.
    /// </summary>
    public class RoleChanged_2_0_0_ValObjCodec : RoleEvent_ValObjCodec
    {
        public RoleChanged_2_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RoleChanged_2_0_0.typeInfo, new RoleChanged_2_0_0_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RoleChanged_2_0_0 valueObj = (RoleChanged_2_0_0)vo;
            // Both settings objects must be non-null, since Encode is called on each. They sit
            // next to the "rolename" key written by RoleEvent_ValObjCodec.
            json["oldSettings"] = valueObj.oldSettings.Encode();
            json["newSettings"] = valueObj.newSettings.Encode();
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            RoleChanged_2_0_0 valueObj;
            if (vo == null)
            {
                valueObj = new RoleChanged_2_0_0();                
            }
            else
            {
                valueObj = (RoleChanged_2_0_0)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            // Mirrors the Encode calls above, passing the agent down, so the role's old and new
            // settings round-trip under the same key strings.
            valueObj.oldSettings = Com.Jalsarix.XerusKvm.Idl.usermgmt.Role_2_0_0.Info.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            valueObj.newSettings = Com.Jalsarix.XerusKvm.Idl.usermgmt.Role_2_0_0.Info.Decode((LightJson.JsonObject)json["newSettings"], agent);

            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Adds nothing beyond AccountEvent_ValObjCodec; the added, removed and changed events share
    /// one key layout.
    /// </summary>
    public class AccountAdded_ValObjCodec : AccountEvent_ValObjCodec
    {
        public AccountAdded_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(AccountAdded.typeInfo, new AccountAdded_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            AccountAdded valueObj = (AccountAdded)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            AccountAdded valueObj;
            if (vo == null)
            {
                valueObj = new AccountAdded();                
            }
            else
            {
                valueObj = (AccountAdded)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Adds nothing beyond RoleEvent_ValObjCodec, so an encoded RoleAdded carries only the
    /// UserEvent keys and the rolename.
    /// </summary>
    public class RoleAdded_ValObjCodec : RoleEvent_ValObjCodec
    {
        public RoleAdded_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RoleAdded.typeInfo, new RoleAdded_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RoleAdded valueObj = (RoleAdded)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            RoleAdded valueObj;
            if (vo == null)
            {
                valueObj = new RoleAdded();                
            }
            else
            {
                valueObj = (RoleAdded)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// The old name travels as "username" through AccountEvent_ValObjCodec, and this codec adds
    /// only the new one.
    /// </summary>
    public class AccountRenamed_ValObjCodec : AccountEvent_ValObjCodec
    {
        public AccountRenamed_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(AccountRenamed.typeInfo, new AccountRenamed_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            AccountRenamed valueObj = (AccountRenamed)vo;
            // Renaming "op1" to "op2" yields "username":"op1" from the base, followed by
            // "newUsername":"op2", in the same JsonObject.
            json["newUsername"] = valueObj.newUsername;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            AccountRenamed valueObj;
            if (vo == null)
            {
                valueObj = new AccountRenamed();                
            }
            else
            {
                valueObj = (AccountRenamed)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            // Read after the base has set username, so a decoded rename carries both the old and
            // the new name.
            valueObj.newUsername = (string)json["newUsername"];

            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Adds no keys beyond AccountEvent_ValObjCodec, so an encoded AccountChanged_3_0_0 carries
    /// only the UserEvent keys and the username.
    /// </summary>
    public class AccountChanged_3_0_0_ValObjCodec : AccountEvent_ValObjCodec
    {
        public AccountChanged_3_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(AccountChanged_3_0_0.typeInfo, new AccountChanged_3_0_0_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            AccountChanged_3_0_0 valueObj = (AccountChanged_3_0_0)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            AccountChanged_3_0_0 valueObj;
            if (vo == null)
            {
                valueObj = new AccountChanged_3_0_0();                
            }
            else
            {
                valueObj = (AccountChanged_3_0_0)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
} // end namespace Com.Jalsarix.XerusKvm.JsonRpc.usermgmt
