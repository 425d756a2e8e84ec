/*
 * Wraps one remote user-account object, named by its resource id, and turns each operation into a
 * JSON-RPC call through the inherited RpcCall, then decodes the reply into a small result class.
 * Every operation has three forms: a blocking one that returns the decoded result, a callback one
 * that passes RpcCtrl.Default, and a callback one that takes an explicit RpcCtrl. Arguments are
 * packed into a JsonObject under their parameter names, or sent as null when there are none.
 * Nested structures are decoded by UserInfo, Role.Privilege and UserCapabilities, each of which is
 * handed the agent so decoded values stay bound to the same connection.
 */
using System;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using System.Linq;
namespace Com.Jalsarix.Idl.usermgmt {
    public class User_1_0_2 : ObjectProxy {
        /// <summary>
        /// Numeric codes declared next to the int _ret_ results below; no method here compares a
        /// reply against them, so callers must match a returned code to these values themselves.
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
        /// Lets a caller supply the type info, for example the static type info carried by another
        /// proxy in StaticCast.
        /// </summary>
        public User_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent,rid, ti){}
        /// <summary>
        /// Uses this class's own typeInfo, so a proxy built this way is typed as
        /// usermgmt.User:1.0.2.
        /// </summary>
        public User_1_0_2(Agent agent, string rid) : this(agent,rid, typeInfo){}
        /// <summary>
        /// Re-wraps any proxy as this type by copying its agent, rid and static type info without
        /// contacting the device; a null proxy gives null.
        /// </summary>
        public static new User_1_0_2 StaticCast(ObjectProxy proxy){
            return (proxy == null) ? null : new User_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Holder for the single decoded UserInfo that the reply carries under "_ret_".
        /// </summary>
        public class GetInfoResult {
            public UserInfo _ret_ ;
            public GetInfoResult(){}
        }
        /// <summary>
        /// No arguments, so null is sent as the parameter object; if the reply's "_ret_" field is
        /// not a JSON object, the cast throws straight to the caller.
        /// </summary>
        public GetInfoResult getInfo() {
            JsonObject jparams = null ;
            JsonObject _ret_ = RpcCall("getInfo", jparams);
            return new GetInfoResult(){
                
                _ret_ =  UserInfo.Decode((JsonObject)_ret_["_ret_"], agent)
            };
        }
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = null ;
            // The handler catches exceptions from decoding and also any exception thrown by rsp
            // itself, and passes both to fail; when fail is null the exception is dropped.
            return RpcCall("getInfo", jparams, (JsonObject _result) => {
                try {
                    var result = new GetInfoResult(){
                        
                        _ret_ =  UserInfo.Decode((JsonObject)_result["_ret_"], agent)
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        public class SetAccountPasswordResult {
            public int _ret_ ;
            public SetAccountPasswordResult(){}
        }
        /// <summary>
        /// Returns the device's int status from "_ret_" without interpreting it; the (int)
        /// conversion relies on LightJson turning a numeric JsonValue into an int.
        /// </summary>
        public SetAccountPasswordResult setAccountPassword(string password) {
            JsonObject jparams = new JsonObject() ;
            jparams["password"] = password;
            JsonObject _ret_ = RpcCall("setAccountPassword", jparams);
            return new SetAccountPasswordResult(){
                
                _ret_ =  (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setAccountPassword(password, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = new JsonObject() ;
            // If packing throws, fail is called and no request is sent.
            try{
                jparams["password"] = password;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // A failure of the call itself is passed to RpcCall as fail; the lambda handles only
            // errors raised while building the result or inside rsp.
            return RpcCall("setAccountPassword", jparams, (JsonObject _result) => {
                try {
                    var result = new SetAccountPasswordResult(){
                        
                        _ret_ =  (int)_result["_ret_"]
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        public class UpdateAccountFullResult {
            public int _ret_ ;
            public UpdateAccountFullResult(){}
        }
        /// <summary>
        /// Sends the current password together with the complete encoded UserInfo in one request; a
        /// null info throws a NullReferenceException at Encode before any request is made.
        /// </summary>
        public UpdateAccountFullResult updateAccountFull(string password, UserInfo info) {
            JsonObject jparams = new JsonObject() ;
            jparams["password"] = password;
            jparams["info"] = (JsonValue)info.Encode();
            JsonObject _ret_ = RpcCall("updateAccountFull", jparams);
            return new UpdateAccountFullResult(){
                
                _ret_ =  (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest updateAccountFull(string password, UserInfo info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return updateAccountFull(password, info, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest updateAccountFull(string password, UserInfo info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = new JsonObject() ;
            try{
                jparams["password"] = password;
                // Here a null info or an Encode failure is caught and sent to fail rather than
                // thrown, and no request is then sent.
                jparams["info"] = (JsonValue)info.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("updateAccountFull", jparams, (JsonObject _result) => {
                try {
                    var result = new UpdateAccountFullResult(){
                        
                        _ret_ =  (int)_result["_ret_"]
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        /// <summary>
        /// Carries two named reply fields, "info" and "privileges", instead of a single "_ret_".
        /// </summary>
        public class GetInfoAndPrivilegesResult {
            public UserInfo info ;
            public IEnumerable<Role.Privilege> privileges ;
            public GetInfoAndPrivilegesResult(){}
        }
        /// <summary>
        /// Fetches the user's details and privileges in one round trip instead of two separate
        /// calls.
        /// </summary>
        public GetInfoAndPrivilegesResult getInfoAndPrivileges() {
            JsonObject jparams = null ;
            JsonObject _ret_ = RpcCall("getInfoAndPrivileges", jparams);
            return new GetInfoAndPrivilegesResult(){
                
                info =  UserInfo.Decode((JsonObject)_ret_["info"], agent) ,
                privileges =  new List<Role.Privilege>(_ret_["privileges"].AsJsonArray.Select(_value => Role.Privilege.Decode((JsonObject)_value, agent)))
            };
        }
        public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfoAndPrivileges(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = null ;
            return RpcCall("getInfoAndPrivileges", jparams, (JsonObject _result) => {
                try {
                    var result = new GetInfoAndPrivilegesResult(){
                        
                        info =  UserInfo.Decode((JsonObject)_result["info"], agent) ,
                        privileges =  new List<Role.Privilege>(_result["privileges"].AsJsonArray.Select(_value => Role.Privilege.Decode((JsonObject)_value, agent)))
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        public class SetPreferencesResult {
            public int _ret_ ;
            public SetPreferencesResult(){}
        }
        /// <summary>
        /// A null prefs throws at Encode before any request is made; the int status comes back
        /// uninterpreted.
        /// </summary>
        public SetPreferencesResult setPreferences(Preferences prefs) {
            JsonObject jparams = new JsonObject() ;
            jparams["prefs"] = (JsonValue)prefs.Encode();
            JsonObject _ret_ = RpcCall("setPreferences", jparams);
            return new SetPreferencesResult(){
                
                _ret_ =  (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = new JsonObject() ;
            try{
                // Encode failures, including a null prefs, go to fail, and no request is then sent.
                jparams["prefs"] = (JsonValue)prefs.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setPreferences", jparams, (JsonObject _result) => {
                try {
                    var result = new SetPreferencesResult(){
                        
                        _ret_ =  (int)_result["_ret_"]
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        public class GetCapabilitiesResult {
            public UserCapabilities _ret_ ;
            public GetCapabilitiesResult(){}
        }
        /// <summary>
        /// Same pattern as getInfo, decoding the "_ret_" object into UserCapabilities.
        /// </summary>
        public GetCapabilitiesResult getCapabilities() {
            JsonObject jparams = null ;
            JsonObject _ret_ = RpcCall("getCapabilities", jparams);
            return new GetCapabilitiesResult(){
                
                _ret_ =  UserCapabilities.Decode((JsonObject)_ret_["_ret_"], agent)
            };
        }
        public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCapabilities(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject jparams = null ;
            return RpcCall("getCapabilities", jparams, (JsonObject _result) => {
                try {
                    var result = new GetCapabilitiesResult(){
                        
                        _ret_ =  UserCapabilities.Decode((JsonObject)_result["_ret_"], agent)
                    };
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }   
        /// <summary>
        /// Names the remote interface and its version with no parent type; new hides the base
        /// class's typeInfo, so code referring to User_1_0_2.typeInfo gets this value.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("usermgmt.User:1.0.2", null);
    }
}
