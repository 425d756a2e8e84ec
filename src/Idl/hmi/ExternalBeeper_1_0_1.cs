/*
 * Wraps the older remote interface hmi.ExternalBeeper version 1.0.1, which drives the beeper
 * through four argument-free calls: getState, alarm, on and off. Each call has a blocking form, a
 * callback form that uses RpcCtrl.Default, and a callback form that takes an explicit RpcCtrl.
 * Every form ends in RpcCall with a null argument object. Only getState reads anything from the
 * reply; the other three return empty result objects. The nested StateChangedEvent carries both
 * the previous and the new State.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;
using System;

namespace Com.Jalsarix.Idl.hmi
{
    /// <summary>
    /// Older version of the ExternalBeeper interface.
    /// </summary>
    public class ExternalBeeper_1_0_1 : ObjectProxy
    {
        // Methods
        public ExternalBeeper_1_0_1( Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's typeInfo, which names hmi.ExternalBeeper at version 1.0.1.
        /// </summary>
        public ExternalBeeper_1_0_1( Agent agent, string rid) : this(agent, rid, typeInfo){}

        /// <summary>
        /// Returns a new proxy object
        /// </summary>
        public static ExternalBeeper_1_0_1 StaticCast(ObjectProxy proxy)
        {
            // Null input gives null. Otherwise a new proxy reuses the source's Agent, Rid and
            // StaticTypeInfo, so it talks to the same remote object.
            return (proxy == null) ? null :
                new ExternalBeeper_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Interface descriptor with no parent. The interface name has no version suffix; the
        /// version follows the colon.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
            "hmi.ExternalBeeper:1.0.1", null);

        // Structs

        /// <summary>
        /// Generic event to indicate a state change.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event
        {
            /// <summary>
            /// Previous state.
            /// </summary>
            public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State oldState = Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State.OFF;
            
            /// <summary>
            /// New state.
            /// </summary>
            public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State newState = Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State.OFF;


            /// <summary>
            /// The event name is built from the class name ExternalBeeper_1_0_1, unlike the
            /// interface descriptor, and its parent is idl.Event's descriptor. 'new' hides the
            /// inherited static field.
            /// </summary>
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
                "hmi.ExternalBeeper_1_0_1.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }

        // RPC return types
        /// <summary>
        /// Structure returned by <see cref="ExternalBeeper_1_0_1.getState()"/>.
        /// </summary>
        public class GetStateResult
        {
            /// <summary>
            /// The current beeper state.
            /// </summary>
            public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State _ret_;
        }

        /// <summary>
        /// Structure returned by <see cref="ExternalBeeper_1_0_1.alarm()"/>.
        /// </summary>
        public class AlarmResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="ExternalBeeper_1_0_1.on()"/>.
        /// </summary>
        public class OnResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="ExternalBeeper_1_0_1.off()"/>.
        /// </summary>
        public class OffResult
        {
        }

        // Interface Constants
        /// <summary>
        /// Possible beeper states.
        /// </summary>
        public enum State
        {
            /// <summary>
            /// No alarm sound.
            /// </summary>
            OFF,
            
            /// <summary>
            /// Constant sound.
            /// </summary>
            ON,
            
            /// <summary>
            /// Signal for short sound, long silence, repeating.
            /// </summary>
            ALARMING,
        };

        /// <summary>
        /// Blocking state query. Only the reply member "_ret_" is read.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult getState()
        {
            // All four remote methods here take no arguments, so null is sent.
            JsonObject param = null;
            var _res_ = RpcCall("getState", param);
            // Values follow declaration order OFF=0, ON=1, ALARMING=2, so a reply {"_ret_": 2}
            // gives State.ALARMING. The cast does not check that range.
            Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult { 
                _ret_  = (Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State) (int) _res_["_ret_"]};             return _ret_;
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default and returns the pending request at once.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback state query. The reply is converted inside the lambda, and rsp receives the
        /// filled result.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("getState", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.GetStateResult();
                        // Goes through int first because the JSON value converts to int, not to
                        // the enum.
                        _ret_._ret_ = (Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.State)(int)_result["_ret_"];
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        // Exceptions from the conversion or from rsp, including a null rsp, reach
                        // fail here. If fail is null, nothing is reported.
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            return req;
        }

        /// <summary>
        /// Blocking alarm request. The reply holds no data, so an empty AlarmResult is returned
        /// after RpcCall completes.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult alarm()
        {
            JsonObject param = null;
            var _res_ = RpcCall("alarm", param);
            return new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult();
        }

        public AsyncRequest alarm(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return alarm(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Sends "alarm" with no arguments and, when a reply arrives, passes an empty AlarmResult
        /// to rsp.
        /// </summary>
        public AsyncRequest alarm(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("alarm", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // Nothing is read from _result, because AlarmResult has no fields.
                        Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult _ret_ = new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.AlarmResult();
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            // The AsyncRequest is the one RpcCall produced for this call.
            return req;
        }

        /// <summary>
        /// Blocking request for the remote method "on". It has the same shape as alarm: no
        /// arguments, empty result.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult on()
        {
            JsonObject param = null;
            var _res_ = RpcCall("on", param);
            return new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult();
        }

        public AsyncRequest on(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return on(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form of "on". The success lambda ignores the reply body.
        /// </summary>
        public AsyncRequest on(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("on", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult _ret_ = new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OnResult();
                        // A null or throwing rsp ends in the catch below, so its exception goes to
                        // fail.
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            return req;
        }

        /// <summary>
        /// Blocking request for the remote method "off". It returns an empty OffResult once RpcCall
        /// returns.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult off()
        {
            JsonObject param = null;
            var _res_ = RpcCall("off", param);
            return new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult();
        }

        public AsyncRequest off(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return off(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form of "off". It follows the same path as on and alarm, differing only in
        /// method name and result type.
        /// </summary>
        public AsyncRequest off(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("off", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult _ret_ = new Com.Jalsarix.Idl.hmi.ExternalBeeper_1_0_1.OffResult();
                        // The result is built locally; _result is not read.
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            return req;
        }
    }
}
