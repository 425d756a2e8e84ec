/*
 * Wraps a remote user object. Each operation puts its arguments into a JsonObject, sends it by
 * name through the inherited RpcCall, and decodes the reply's fields into a small nested result
 * class. Every operation comes in three forms: a blocking one that returns the result and lets
 * exceptions escape, a callback one that fills in RpcCtrl.Default, and a callback one that takes
 * an RpcCtrl. Decoded objects are built with this proxy's agent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
    public class User_4_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Consecutive codes 1 through 17 for password, argument and SSH key failures; nothing in
        /// this class maps the int results below onto them, so any comparison is left to the
        /// caller.
        /// </summary>
        public const int ERR_PASSWORD_UNCHANGED = 1;
        public const int ERR_PASSWORD_EMPTY = 2;
        public const int ERR_PASSWORD_TOO_SHORT = 3;
        public const int ERR_PASSWORD_TOO_LONG = 4;
        public const int ERR_PASSWORD_CTRL_CHARS = 5;
        public const int ERR_PASSWORD_NEED_LOWER = 6;
        public const int ERR_PASSWORD_NEED_UPPER = 7;
        public const int ERR_PASSWORD_NEED_NUMERIC = 8;
        public const int ERR_PASSWORD_NEED_SPECIAL = 9;
        public const int ERR_PASSWORD_IN_HISTORY = 10;
        public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 11;
        public const int ERR_INVALID_ARGUMENT = 12;
        public const int ERR_WRONG_PASSWORD = 13;
        public const int ERR_SSH_PUBKEY_DATA_TOO_LARGE = 14;
        public const int ERR_SSH_PUBKEY_INVALID = 15;
        public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
        public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;

        /// <summary>
        /// Names the remote interface and version; the null second argument gives it no parent type
        /// info, unlike RoleAdded, which chains to RoleEvent.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.User:4.0.0", null);

        /// <summary>
        /// Takes the type info explicitly so StaticCast can keep another proxy's static type; the
        /// two-argument form supplies this class's typeInfo instead.
        /// </summary>
        public User_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public User_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Re-wraps an existing proxy's agent and rid as this interface without a remote call or
        /// any check that the object supports it; null gives null, and the new proxy keeps the
        /// source's StaticTypeInfo rather than typeInfo.
        /// </summary>
        public static User_4_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
             return proxy == null ? null : new User_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Holds the single return value under _ret_, the same key the reply uses; the other
        /// single-value result classes follow this pattern.
        /// </summary>
        public class GetInfoResult
        {
            public UserInfo_3_0_0 _ret_;
        }

        public GetInfoResult getInfo()
        {
            // There are no arguments, so null is passed as params rather than an empty object.
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = this.RpcCall("getInfo", _params);
            // Reads the reply's _ret_ member as an object and decodes it; a failed cast or decode
            // throws straight to the caller, since this form has no try.
            return new User_4_0_0.GetInfoResult
            {
                _ret_ = UserInfo_3_0_0.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent)
            };
        }

        /// <summary>
        /// Shorthand that passes RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo(AsyncRpcResponse<User_4_0_0.GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getInfo(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Full callback form; the shorter overload ends up here.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo(AsyncRpcResponse<User_4_0_0.GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            // RpcCall receives both the decoding delegate and fail, and the AsyncRequest it
            // returns is handed back unchanged.
            return this.RpcCall("getInfo", _params, delegate (LightJson.JsonObject _result)
            {
                // rsp is called inside the try, so an exception thrown by the caller's own success
                // handler also lands in fail.
                try
                {
                    User_4_0_0.GetInfoResult result = new User_4_0_0.GetInfoResult();
                    result._ret_ = UserInfo_3_0_0.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent);
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    // With no fail handler, any exception here is swallowed, and neither handler
                    // hears of the failure.
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetAccountPasswordResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Returns the server's int code as it arrives; nothing here inspects the value, so the
        /// caller must check it.
        /// </summary>
        public SetAccountPasswordResult setAccountPassword(string password)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["password"] = password;
            LightJson.JsonObject _result = this.RpcCall("setAccountPassword", _params);
            return new User_4_0_0.SetAccountPasswordResult
            {
                _ret_ = ((int)(_result["_ret_"]))
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAccountPassword(string password, AsyncRpcResponse<User_4_0_0.SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.setAccountPassword(password, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAccountPassword(string password, AsyncRpcResponse<User_4_0_0.SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Encoding failures are reported to fail instead of being thrown; for a plain string
            // this assignment is the only step.
            try
            {
                _params["password"] = password;
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            // The delegate follows the same try pattern as getInfo, reading _ret_ as an int code.
            return this.RpcCall("setAccountPassword", _params, delegate (LightJson.JsonObject _result)
            {
                try
                {
                    User_4_0_0.SetAccountPasswordResult result = new User_4_0_0.SetAccountPasswordResult();
                    result._ret_ = ((int)(_result["_ret_"]));
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }

        public class UpdateAccountFullResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Sends the password together with the encoded account info in one call.
        /// </summary>
        public UpdateAccountFullResult updateAccountFull(string password, UserInfo_3_0_0 info)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["password"] = password;
            // A null info throws NullReferenceException here, before any request is sent.
            _params["info"] = info.Encode();
            LightJson.JsonObject _result = this.RpcCall("updateAccountFull", _params);
            return new User_4_0_0.UpdateAccountFullResult
            {
                _ret_ = ((int)(_result["_ret_"]))
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest updateAccountFull(string password, UserInfo_3_0_0 info, AsyncRpcResponse<User_4_0_0.UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.updateAccountFull(password, info, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest updateAccountFull(string password, UserInfo_3_0_0 info, AsyncRpcResponse<User_4_0_0.UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["password"] = password;
                // In this form a null info makes Encode throw into the catch below, so fail sees a
                // NullReferenceException; password is already in _params by then.
                _params["info"] = info.Encode();
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            return this.RpcCall("updateAccountFull", _params, delegate (LightJson.JsonObject _result)
            {
                try
                {
                    User_4_0_0.UpdateAccountFullResult result = new User_4_0_0.UpdateAccountFullResult();
                    result._ret_ = ((int)(_result["_ret_"]));
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }

        /// <summary>
        /// Uses two named fields instead of _ret_, matching the reply's info and privileges keys.
        /// </summary>
        public class GetInfoAndPrivilegesResult
        {
            public UserInfo_3_0_0 info;
            /// <summary>
            /// Typed as IEnumerable but filled with a List, so it can be enumerated repeatedly
            /// without decoding again.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Role_2_0_0.Privilege> privileges;
        }

        public GetInfoAndPrivilegesResult getInfoAndPrivileges()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = this.RpcCall("getInfoAndPrivileges", _params);
            // The privileges array is copied into a List at once, so every element is decoded here
            // and a bad one throws now, not on a later enumeration. For example, a three-element
            // array gives three Privilege objects in reply order, and an empty array gives an
            // empty list.
            User_4_0_0.GetInfoAndPrivilegesResult result = new User_4_0_0.GetInfoAndPrivilegesResult
            {
                info = UserInfo_3_0_0.Decode(((LightJson.JsonObject)(_result["info"])), agent),
                privileges = new System.Collections.Generic.List<Role_2_0_0.Privilege>(System.Linq.Enumerable.Select<LightJson.JsonValue, Role_2_0_0.Privilege>(_result["privileges"].AsJsonArray, delegate (LightJson.JsonValue _value)
            {
                 // Each array element must be an object, and it is decoded with this proxy's
                 // agent.
                 return Role_2_0_0.Privilege.Decode(((LightJson.JsonObject)(_value)), agent);
            }
            ))
            };
            return result;
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<User_4_0_0.GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getInfoAndPrivileges(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<User_4_0_0.GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return this.RpcCall("getInfoAndPrivileges", _params, delegate (LightJson.JsonObject _result)
            {
                try
                {
                    User_4_0_0.GetInfoAndPrivilegesResult result = new User_4_0_0.GetInfoAndPrivilegesResult();
                    result.info = UserInfo_3_0_0.Decode(((LightJson.JsonObject)(_result["info"])), agent);
                    // Building the List eagerly keeps all element decoding inside the try, so a
                    // bad element reaches fail rather than the caller's later loop.
                    result.privileges = new System.Collections.Generic.List<Role_2_0_0.Privilege>(System.Linq.Enumerable.Select<LightJson.JsonValue, Role_2_0_0.Privilege>(_result["privileges"].AsJsonArray, delegate (LightJson.JsonValue _value)
                {
                     return Role_2_0_0.Privilege.Decode(((LightJson.JsonObject)(_value)), agent);
                }
                ));
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetPreferencesResult
        {
            public int _ret_;
        }

        /// <summary>
        /// A null prefs throws NullReferenceException from Encode before the call is made.
        /// </summary>
        public SetPreferencesResult setPreferences(Preferences prefs)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["prefs"] = prefs.Encode();
            LightJson.JsonObject _result = this.RpcCall("setPreferences", _params);
            return new User_4_0_0.SetPreferencesResult
            {
                _ret_ = ((int)(_result["_ret_"]))
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<User_4_0_0.SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.setPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<User_4_0_0.SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                // Same null rule as the blocking form, but here the exception goes to fail.
                _params["prefs"] = prefs.Encode();
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            return this.RpcCall("setPreferences", _params, delegate (LightJson.JsonObject _result)
            {
                try
                {
                    User_4_0_0.SetPreferencesResult result = new User_4_0_0.SetPreferencesResult();
                    result._ret_ = ((int)(_result["_ret_"]));
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }

        public class GetCapabilitiesResult
        {
            public UserCapabilities _ret_;
        }

        /// <summary>
        /// Same shape as getInfo, but _ret_ is decoded as UserCapabilities.
        /// </summary>
        public GetCapabilitiesResult getCapabilities()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = this.RpcCall("getCapabilities", _params);
            return new User_4_0_0.GetCapabilitiesResult
            {
                _ret_ = UserCapabilities.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCapabilities(AsyncRpcResponse<User_4_0_0.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getCapabilities(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCapabilities(AsyncRpcResponse<User_4_0_0.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            // Decoding and rsp share one try, as in getInfo, so handler exceptions also reach
            // fail.
            return this.RpcCall("getCapabilities", _params, delegate (LightJson.JsonObject _result)
            {
                try
                {
                    User_4_0_0.GetCapabilitiesResult result = new User_4_0_0.GetCapabilitiesResult();
                    result._ret_ = UserCapabilities.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent);
                    rsp(result);
                }
                catch (System.Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
