/*
 * Client-side proxy for a remote object with policy get and set operations over the JSON-RPC
 * layer. Each operation has a blocking form that returns a small result holder and two callback
 * forms that return an AsyncRequest. Arguments go into a JsonObject keyed by parameter name,
 * RpcCall sends them under the operation's name, and the reply's "_ret_" entry is turned into the
 * result. The callback forms pass encoding and decoding errors to the failure handler instead of
 * throwing.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{
    public class AuthManager_2_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {

        public AuthManager_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Passes this class's static typeInfo, so a proxy built this way carries this interface's
        /// type information rather than information the caller supplies.
        /// </summary>
        public AuthManager_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        public const int ERR_UNSUPPORTED_TYPE = 1;

        public static AuthManager_2_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            // Returns null for a null proxy. Otherwise it builds a new proxy over the same agent
            // and rid, and keeps the source proxy's StaticTypeInfo instead of this class's
            // typeInfo.
            return (proxy == null ? null : new AuthManager_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }

        public GetPolicyResult getPolicy()
        {
            
            JsonObject argsDict = null;

            // Blocking call with no arguments. If the reply's "_ret_" is not a JsonObject, the
            // cast throws straight to the caller.
            JsonObject _resultDict_ = RpcCall("getPolicy", argsDict);

            return new GetPolicyResult
            {
                _ret_ = Policy_2_0_0.Decode((JsonObject)_resultDict_["_ret_"], this.agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Delegates with RpcCtrl.Default, so the two callback overloads differ only in the
            // control options handed to RpcCall.
            return getPolicy(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPolicy(AsyncRpcResponse<GetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            
            JsonObject argsDict = null;

            return RpcCall("getPolicy", argsDict, _result => {
                // Decoding and the rsp call both run inside this try, so an exception thrown by
                // the success handler also goes to fail; when fail is null the exception is
                // dropped silently.
                try
                {
                    GetPolicyResult _result_ = new GetPolicyResult
                    {
                        _ret_ = Policy_2_0_0.Decode((JsonObject)_result["_ret_"], this.agent)
                    };

                    rsp(_result_);
                }
                catch (Exception e)
                {
                    if (null != fail) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetPolicyResult
        {
            public Policy_2_0_0 _ret_;
        }

        public SetPolicyResult setPolicy(Policy_2_0_0 p)
        {
            
            JsonObject argsDict = new JsonObject();
            // A null p throws here, before any request is sent.
            argsDict["p"] = p.Encode();

            JsonObject _resultDict_ = RpcCall("setPolicy", argsDict);

            return new SetPolicyResult
            {
                _ret_ = (int)_resultDict_["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPolicy(Policy_2_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setPolicy(p, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPolicy(Policy_2_0_0 p, AsyncRpcResponse<SetPolicyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            
            JsonObject argsDict = new JsonObject();
            // Encoding is guarded so a failure reaches fail instead of the caller. In that case no
            // request is made and the method returns null instead of an AsyncRequest, which
            // callers must allow for.
            try {
                argsDict["p"] = p.Encode();
            }
            catch (Exception e) {
                if (null != fail) {
                    fail(e);
                }
                return null;
            }

            return RpcCall("setPolicy", argsDict, _result => {
                try
                {
                    SetPolicyResult _result_ = new SetPolicyResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };

                    rsp(_result_);
                }
                catch (Exception e)
                {
                    if (null != fail) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetPolicyResult
        {
            public int _ret_;
        }
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.AuthManager:2.0.0", null);
    } // class AuthManager_2_0_0
} // namespace Com.Jalsarix.XerusKvm.Idl.auth
