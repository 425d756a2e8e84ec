/*
 * Client proxy for a remote auth manager that reads and replaces a policy. getPolicy sends no
 * arguments and decodes the reply's "_ret_" through Policy_3_0_0.Decode. setPolicy sends the
 * encoded policy under the key "p" and returns the reply's integer. Each call has a blocking form
 * and two callback forms; the shorter callback form passes RpcCtrl.Default to the longer one.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    public class AuthManager_3_0_0 : ObjectProxy {
        public const int ERR_UNSUPPORTED_TYPE = 1;
        /// <summary>
        /// Used as this proxy's type info by the two-argument constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.AuthManager:3.0.0", null);

        public AuthManager_3_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        public AuthManager_3_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Reuses the source proxy's agent, resource id and static type info with no remote type
        /// check. A null proxy gives null.
        /// </summary>
        public static AuthManager_3_0_0 StaticCast(ObjectProxy proxy) {
            return proxy != null ? new AuthManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null;
        }

        public class GetPolicyResult {
            public Policy_3_0_0 _ret_;
        }

        public GetPolicyResult getPolicy() {
            JsonObject _argsObject = null;
            JsonObject _resultObject = RpcCall("getPolicy", _argsObject);
            // The reply's "_ret_" member is cast to JsonObject and decoded together with this
            // proxy's agent. Any exception from that reaches the caller directly.
            return new GetPolicyResult {_ret_ = Policy_3_0_0.Decode((JsonObject) (_resultObject["_ret_"]), agent)};
        }

        public AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPolicy(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsObject = null;
            // Runs when the reply arrives. Decode errors and exceptions thrown by rsp both go to
            // fail, and are dropped if fail is null.
            return RpcCall("getPolicy", _argsObject, delegate(JsonObject _result) {
                try {
                    GetPolicyResult _callRetVal = new GetPolicyResult();
                    _callRetVal._ret_ = Policy_3_0_0.Decode((JsonObject) (_result["_ret_"]), agent);
                    rsp(_callRetVal);
                } catch (Exception ex) {
                    fail?.Invoke(ex);
                }
            }, fail, rpcCtrl);
        }

        public class SetPolicyResult {
            public int _ret_;
        }

        public SetPolicyResult setPolicy(Policy_3_0_0 p) {
            JsonObject _argsObject = new JsonObject();
            // A null p throws NullReferenceException here, before any request is sent.
            _argsObject["p"] = (JsonValue) (p.Encode());
            JsonObject _resultObject = RpcCall("setPolicy", _argsObject);
            // The integer is returned unchanged for the caller to interpret.
            return new SetPolicyResult {_ret_ = (int) _resultObject["_ret_"]};
        }

        public AsyncRequest setPolicy(Policy_3_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPolicy(p, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setPolicy(Policy_3_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsObject = new JsonObject();
            
            try {
                _argsObject["p"] = (JsonValue) (p.Encode());
            } catch (Exception ex) {
                fail?.Invoke(ex);
                return null;
            }

            // Same reply handling as getPolicy, with an int cast in place of Decode.
            return RpcCall("setPolicy", _argsObject, delegate(JsonObject _result) {
                try {
                    SetPolicyResult _callRetVal = new SetPolicyResult();
                    _callRetVal._ret_ = (int) _result["_ret_"];
                    rsp(_callRetVal);
                } catch (Exception ex) {
                    fail?.Invoke(ex);
                }
            }, fail, rpcCtrl);
        }
    }
}
