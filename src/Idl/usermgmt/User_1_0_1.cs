/*
 * Client-side proxy for a remote user object reached over JSON-RPC through the inherited RpcCall.
 * Each remote operation has a blocking form, which builds a JSON parameter object, calls RpcCall
 * with the method name and decodes named fields of the reply into a small nested result class.
 * Each operation also has two asynchronous forms, where the shorter one forwards to the longer
 * with RpcCtrl.Default. Operations without arguments pass null instead of an empty parameter
 * object. In the asynchronous forms, reply decoding and the success callback run inside a try, so
 * exceptions there reach the failure handler instead of escaping into RpcCall's callback path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.usermgmt {
    /// <summary>
    /// Every proxy instance carries an agent, a resource id and a TypeInfo, all handed to
    /// ObjectProxy; the methods below read the agent back when decoding nested objects.
    /// </summary>
    public class User_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public User_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }

        /// <summary>
        /// Supplies this class's own static typeInfo, so a proxy built this way is tagged as this
        /// remote type.
        /// </summary>
        public User_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Rewraps an existing proxy without a remote round trip, reusing its agent, rid and
        /// StaticTypeInfo rather than this class's typeInfo; the shown code does no type check, and
        /// a null proxy yields null.
        /// </summary>
        public static new User_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.Idl.usermgmt.User_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Exceptions from RpcCall or from decoding "_ret_" propagate straight to the caller here,
        /// unlike the asynchronous form.
        /// </summary>
        public GetInfoResult getInfo() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getInfo", _params);
            GetInfoResult _result = new GetInfoResult();
            // The reply value is cast to JsonObject before decoding, and agent is passed so that
            // UserInfo.Decode gets this proxy's agent.
            _result._ret_ = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject) _ret["_ret_"], agent);
            return _result;
        }

        /// <summary>
        /// Convenience overload; behaviour is identical to the next method with default call
        /// control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            // This delegate runs only on a successful reply; transport failures are passed to fail
            // directly as the fourth argument.
            return RpcCall("getInfo", _params, delegate(LightJson.JsonObject _result) {
                try {
                    GetInfoResult _result_ = new GetInfoResult();
                    _result_._ret_ = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_result_);
                } catch (Exception e) {
                    // With a null fail the exception is dropped and the caller gets no signal at
                    // all.
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The reply's "_ret_" is read as an int status; a nonzero value can be compared with the
        /// ERR_ constants declared near the end of this class.
        /// </summary>
        public SetAccountPasswordResult setAccountPassword(string password) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["password"] = password;
            LightJson.JsonObject _ret = RpcCall("setAccountPassword", _params);
            SetAccountPasswordResult _result = new SetAccountPasswordResult();
            _result._ret_ = (int) _ret["_ret_"];
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setAccountPassword(password, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Parameter building is guarded so that an exception here reports through fail and
            // returns null before any request is sent; callers of the asynchronous forms must
            // therefore handle a null AsyncRequest.
            try {
                _params["password"] = password;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setAccountPassword", _params, delegate(LightJson.JsonObject _result) {
                try {
                    SetAccountPasswordResult _result_ = new SetAccountPasswordResult();
                    _result_._ret_ = (int) _result["_ret_"];
                    rsp(_result_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        public UpdateAccountFullResult updateAccountFull(string password, Com.Jalsarix.Idl.usermgmt.UserInfo info) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["password"] = password;
            // A null info fails at Encode before any request goes out, and the exception reaches
            // the caller.
            _params["info"] = info.Encode();
            LightJson.JsonObject _ret = RpcCall("updateAccountFull", _params);
            UpdateAccountFullResult _result = new UpdateAccountFullResult();
            _result._ret_ = (int) _ret["_ret_"];
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest updateAccountFull(string password, Com.Jalsarix.Idl.usermgmt.UserInfo info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return updateAccountFull(password, info, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest updateAccountFull(string password, Com.Jalsarix.Idl.usermgmt.UserInfo info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["password"] = password;
                // The same Encode failure in the asynchronous form goes to fail, and null is
                // returned instead of a request.
                _params["info"] = info.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply is decoded exactly as in the blocking updateAccountFull, with the int
            // status taken from "_ret_".
            return RpcCall("updateAccountFull", _params, delegate(LightJson.JsonObject _result) {
                try {
                    UpdateAccountFullResult _result_ = new UpdateAccountFullResult();
                    _result_._ret_ = (int) _result["_ret_"];
                    rsp(_result_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        public GetInfoAndPrivilegesResult getInfoAndPrivileges() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getInfoAndPrivileges", _params);
            GetInfoAndPrivilegesResult _result = new GetInfoAndPrivilegesResult();
            // This reply carries two named fields, "info" and "privileges", instead of the single
            // "_ret_" used elsewhere.
            _result.info = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject) _ret["info"], agent);
            // Each array element is cast to JsonObject and decoded with this agent. Building a
            // List forces every element to be decoded now, so a bad entry throws here rather than
            // later when the caller enumerates privileges.
            _result.privileges = new List<Com.Jalsarix.Idl.usermgmt.Role.Privilege>(from _value_ in _ret["privileges"].AsJsonArray select Com.Jalsarix.Idl.usermgmt.Role.Privilege.Decode((LightJson.JsonObject) _value_, agent));
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfoAndPrivileges(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getInfoAndPrivileges", _params, delegate(LightJson.JsonObject _result) {
                try {
                    GetInfoAndPrivilegesResult _result_ = new GetInfoAndPrivilegesResult();
                    _result_.info = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject) _result["info"], agent);
                    // Same eager decoding as the blocking form; a bad element here is reported
                    // through fail, and rsp is never called.
                    _result_.privileges = new List<Com.Jalsarix.Idl.usermgmt.Role.Privilege>(from _value_ in _result["privileges"].AsJsonArray select Com.Jalsarix.Idl.usermgmt.Role.Privilege.Decode((LightJson.JsonObject) _value_, agent));
                    rsp(_result_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        public SetPreferencesResult setPreferences(Com.Jalsarix.Idl.usermgmt.Preferences prefs) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // As with info in updateAccountFull, a null prefs fails at Encode before the call is
            // made.
            _params["prefs"] = prefs.Encode();
            LightJson.JsonObject _ret = RpcCall("setPreferences", _params);
            SetPreferencesResult _result = new SetPreferencesResult();
            _result._ret_ = (int) _ret["_ret_"];
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest setPreferences(Com.Jalsarix.Idl.usermgmt.Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest setPreferences(Com.Jalsarix.Idl.usermgmt.Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                // An Encode failure is routed to fail and null is returned, so no request is sent.
                _params["prefs"] = prefs.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setPreferences", _params, delegate(LightJson.JsonObject _result) {
                try {
                    SetPreferencesResult _result_ = new SetPreferencesResult();
                    _result_._ret_ = (int) _result["_ret_"];
                    rsp(_result_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        public GetCapabilitiesResult getCapabilities() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getCapabilities", _params);
            GetCapabilitiesResult _result = new GetCapabilitiesResult();
            // Decoded like getInfo, but into UserCapabilities from the "_ret_" field.
            _result._ret_ = Com.Jalsarix.Idl.usermgmt.UserCapabilities.Decode((LightJson.JsonObject) _ret["_ret_"], agent);
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCapabilities(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getCapabilities", _params, delegate(LightJson.JsonObject _result) {
                try {
                    GetCapabilitiesResult _result_ = new GetCapabilitiesResult();
                    // Any decoding error raised here is caught by the surrounding try and goes to
                    // fail.
                    _result_._ret_ = Com.Jalsarix.Idl.usermgmt.UserCapabilities.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_result_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The result classes are plain field holders, and the field name _ret_ matches the reply
        /// key it is read from.
        /// </summary>
        public class GetInfoResult {
            public Com.Jalsarix.Idl.usermgmt.UserInfo _ret_;
        }

        /// <summary>
        /// The _ret_ field holds the int status from "_ret_", which can be compared with the ERR_
        /// constants.
        /// </summary>
        public class SetAccountPasswordResult {
            public int _ret_;
        }

        public class UpdateAccountFullResult {
            public int _ret_;
        }

        /// <summary>
        /// Holds both parts of the getInfoAndPrivileges reply, filled from its "info" and
        /// "privileges" keys.
        /// </summary>
        public class GetInfoAndPrivilegesResult {
            public Com.Jalsarix.Idl.usermgmt.UserInfo info;

            /// <summary>
            /// Declared as IEnumerable, but both decoding paths assign a fully built List.
            /// </summary>
            public IEnumerable<Com.Jalsarix.Idl.usermgmt.Role.Privilege> privileges;
        }

        public class SetPreferencesResult {
            public int _ret_;
        }

        public class GetCapabilitiesResult {
            public Com.Jalsarix.Idl.usermgmt.UserCapabilities _ret_;
        }

        /// <summary>
        /// Named int codes from 1 to 12, available for comparing with the int statuses returned by
        /// the password and update operations.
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

        /// <summary>
        /// new hides the base class's static typeInfo, so code that names User_1_0_1.typeInfo gets
        /// this "usermgmt.User:1.0.1" descriptor; the two-argument constructor relies on it.
        /// </summary>
        public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("usermgmt.User:1.0.1", null);
    }
}
