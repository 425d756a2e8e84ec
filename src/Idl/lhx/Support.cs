/*
 * Client proxy for a remote boolean setting. setEnabled sends one flag and isEnabled reads one
 * back, each as a blocking call and as a callback call through the inherited RpcCall. Arguments
 * travel in a JsonObject keyed by parameter name, here "enabled". Results come back under the key
 * "_ret_". The callback forms pass exceptions from unpacking the reply, or from the success
 * handler, to the failure handler when one is supplied, and the shorter overloads fill in
 * RpcCtrl.Default.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.lhx
{
    public class Support : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("lhx.Support:1.0.0", null);

        // Methods
        public Support(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public Support(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public static Support StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) => 
            ((proxy != null) ? new Support(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null);

        public SetEnabledResult setEnabled(bool enabled)
        {
            JsonObject localJsonArgs = new JsonObject();
            // The key must match the remote parameter name; setEnabled(true) sends {"enabled":
            // true}.
            localJsonArgs["enabled"] = enabled;
            base.RpcCall("setEnabled", localJsonArgs);
            // The setter's reply carries nothing, so the result is an empty object.
            return new SetEnabledResult();
        }

        public Com.Jalsarix.Util.AsyncRequest setEnabled(bool enabled, AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) => 
            this.setEnabled(enabled, rsp, fail, RpcCtrl.Default);

        public Com.Jalsarix.Util.AsyncRequest setEnabled(bool enabled, AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject localJsonArgs = new JsonObject();
            try
            {
                localJsonArgs["enabled"] = enabled;
            }
            catch (Exception exception)
            {
                if (fail != null)
                {
                    fail(exception);
                }
                return null;
            }
            return base.RpcCall("setEnabled", localJsonArgs, delegate (JsonObject _result) {
                try
                {
                    SetEnabledResult response = new SetEnabledResult();
                    rsp(response);
                }
                catch (Exception exception)
                {
                    if (fail != null)
                    {
                        fail(exception);
                    }
                }
            }, fail, rpcCtrl);
        }

        public IsEnabledResult isEnabled()
        {
            // Takes the "_ret_" entry of the reply and casts it to bool; a reply of {"_ret_":
            // false} gives a result whose _ret_ is false.
            return new IsEnabledResult { _ret_ = (bool) base.RpcCall("isEnabled", null)["_ret_"] };
        }

        public Com.Jalsarix.Util.AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) => 
            this.isEnabled(rsp, fail, RpcCtrl.Default);

        public Com.Jalsarix.Util.AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) => 
            base.RpcCall("isEnabled", null, delegate (JsonObject _result) {
                try
                {
                    // Unpacking runs inside the try, so anything the cast throws reaches fail,
                    // just as a throw from rsp does.
                    IsEnabledResult response = new IsEnabledResult {
                        _ret_ = (bool) _result["_ret_"]
                    };
                    rsp(response);
                }
                catch (Exception exception)
                {
                    if (fail != null)
                    {
                        fail(exception);
                    }
                }
            }, fail, rpcCtrl);

        // Nested Types
        public class IsEnabledResult
        {
            // Fields
            public bool _ret_;
        }

        public class SetEnabledResult
        {
        }
    }
}
