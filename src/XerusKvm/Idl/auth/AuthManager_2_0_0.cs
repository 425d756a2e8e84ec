/*
 * Wraps the device's sign-in policy calls. getPolicy decodes the reply's _ret_ into a
 * Policy_2_0_0. setPolicy encodes a Policy_2_0_0 under the argument key p and returns the reply's
 * integer _ret_. Each has a blocking form and two callback forms; the shorter callback form passes
 * RpcCtrl.Default, and the callback forms hand encoding, decoding and handler exceptions to fail.
 */
using System;
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{
    public class AuthManager_2_0_0 : ObjectProxy
    {

        public AuthManager_2_0_0( Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti ) : base( agent, rid, ti )
        {
        }

        public AuthManager_2_0_0( Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid ) : this( agent, rid, typeInfo )
        {
        }

        public static readonly TypeInfo typeInfo = new TypeInfo( "auth.AuthManager:2.0.0", null );

        /// <summary>
        /// Does no type check: any non-null proxy is wrapped with its own agent, rid and
        /// StaticTypeInfo, and null returns null.
        /// </summary>
        public static AuthManager_2_0_0 StaticCast( Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy )
        {
            return proxy == null ? null : new AuthManager_2_0_0( proxy.Agent, proxy.Rid, proxy.StaticTypeInfo );
        }

        public class GetPolicyResult
        {
            public GetPolicyResult()
            {
            }

            public Policy_2_0_0 _ret_;
        }

        public GetPolicyResult getPolicy()
        {
            JsonObject _args_ = null;
            // The (JsonObject) cast treats the reply's _ret_ as an object, and Policy_2_0_0.Decode
            // also receives this proxy's agent.
            JsonObject _result_ = RpcCall("getPolicy", _args_);
            return new GetPolicyResult {
                _ret_ = Policy_2_0_0.Decode((JsonObject)_result_["_ret_"], agent)
            };
        }

        public AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPolicy(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            // Because rsp runs inside the try, an exception it throws is passed to fail, and it is
            // dropped if fail is null.
            return RpcCall("getPolicy", _args_, (_result) => {
                try {
                    var _ret_ = new GetPolicyResult();
                    _ret_._ret_ = Policy_2_0_0.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch(Exception e_) {
                    if (fail != null) fail(e_);
                }
            }
            , fail, rpcCtrl);
        }

        public class SetPolicyResult
        {
            public SetPolicyResult()
            {
            }

            public int _ret_;
        }

        public SetPolicyResult setPolicy(Policy_2_0_0 p)
        {
            // A null p throws NullReferenceException at Encode before RpcCall is reached.
            var _args_ = new JsonObject {
                ["p"] = (JsonValue)p.Encode()
            };
            JsonObject _result_ = RpcCall("setPolicy", _args_);
            return new SetPolicyResult {
                _ret_ = (int)_result_["_ret_"]
            };
        }

        public AsyncRequest setPolicy(Policy_2_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setPolicy(p, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setPolicy(Policy_2_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            var _args_ = new JsonObject();
            // Here an Encode failure is passed to fail instead of propagating to the caller.
            try {
                _args_["p"] = (JsonValue)p.Encode();
            } catch(Exception e_) {
                if (fail != null) fail(e_);
                return null;
            }
            return RpcCall("setPolicy", _args_, (_result) => {
                try {
                    var _ret_ = new SetPolicyResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                } catch(Exception e_) {
                    if (fail != null) fail(e_);
                }
            }
            , fail, rpcCtrl);
        }

        public const int ERR_UNSUPPORTED_TYPE = 1;
    }
}
