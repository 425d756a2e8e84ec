/*
 * Client proxy for a remote beeper that offers three remote calls with no arguments, alarm, on and
 * off, each as a blocking call and as a callback call. Every variant sends only the method name
 * through the inherited RpcCall. The reply carries no data, so each call answers with a new
 * instance of an empty result class. The callback forms wrap the success handler so that anything
 * it throws goes to the failure handler when one is given. The two-handler overloads just supply
 * RpcCtrl.Default.
 */
using LightJson;
using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.hmi
{
    public class ExternalBeeper : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Type descriptor given to every instance built with the two-argument constructor;
        /// StaticCast instead keeps the descriptor already carried by the source proxy.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("hmi.ExternalBeeper:1.0.0", null);

        // Methods
        public ExternalBeeper(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public ExternalBeeper(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Re-wraps an existing proxy as this type, reusing its agent, resource id and static type
        /// info; a null proxy yields null rather than an exception.
        /// </summary>
        public static ExternalBeeper StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) => 
            ((proxy != null) ? new ExternalBeeper(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null);

        /// <summary>
        /// The reply is ignored, and the returned object holds no data: it only shows that RpcCall
        /// came back.
        /// </summary>
        public AlarmResult alarm()
        {
            base.RpcCall("alarm", null);
            return new AlarmResult();
        }

        public Com.Jalsarix.Util.AsyncRequest alarm(AsyncRpcResponse<AlarmResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) => 
            this.alarm(rsp, fail, RpcCtrl.Default);

        public Com.Jalsarix.Util.AsyncRequest alarm(AsyncRpcResponse<AlarmResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) => 
            base.RpcCall("alarm", null, delegate (JsonObject _result) {
                // A throw from rsp, including the NullReferenceException from a null rsp, is
                // caught and passed to fail; when fail is null it is dropped silently.
                try
                {
                    AlarmResult result = new AlarmResult();
                    rsp(result);
                }
                catch (Exception exception)
                {
                    if (fail != null)
                    {
                        fail(exception);
                    }
                }
            }, fail, rpcCtrl);

        /// <summary>
        /// Same pattern as alarm, sending the method name "on" with no arguments and discarding the
        /// reply.
        /// </summary>
        public OnResult on()
        {
            base.RpcCall("on", null);
            return new OnResult();
        }

        public Com.Jalsarix.Util.AsyncRequest on(AsyncRpcResponse<OnResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) => 
            this.on(rsp, fail, RpcCtrl.Default);

        public Com.Jalsarix.Util.AsyncRequest on(AsyncRpcResponse<OnResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) => 
            base.RpcCall("on", null, delegate (JsonObject _result) {
                try
                {
                    OnResult result = new OnResult();
                    rsp(result);
                }
                catch (Exception exception)
                {
                    if (fail != null)
                    {
                        fail(exception);
                    }
                }
            }, fail, rpcCtrl);

        /// <summary>
        /// Same pattern again with the name "off"; the result, like OnResult and AlarmResult,
        /// carries no fields.
        /// </summary>
        public OffResult off()
        {
            base.RpcCall("off", null);
            return new OffResult();
        }

        public Com.Jalsarix.Util.AsyncRequest off(AsyncRpcResponse<OffResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) => 
            this.off(rsp, fail, RpcCtrl.Default);

        public Com.Jalsarix.Util.AsyncRequest off(AsyncRpcResponse<OffResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) => 
            base.RpcCall("off", null, delegate (JsonObject _result) {
                try
                {
                    OffResult result = new OffResult();
                    rsp(result);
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
        public class AlarmResult
        {
        }

        public class OnResult
        {
        }

        public class OffResult
        {
        }
    }
}
