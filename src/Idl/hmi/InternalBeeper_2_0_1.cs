/*
 * Wraps the remote interface hmi.InternalBeeper version 2.0.1 in a proxy that sends every call
 * through the inherited RpcCall with a method name and a JSON object of named arguments. It keeps
 * the mute, isMuted, activate and getState calls of version 1.0.0 and adds muteCurrentActivation.
 * getState and the state-change event also report whether the beeper is muted temporarily. Each
 * call has a blocking form, a callback form that uses RpcCtrl.Default, and a callback form that
 * takes an explicit RpcCtrl. Reply parsing happens in the success lambda, and its exceptions go to
 * the failure handler.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;
using System;

namespace Com.Jalsarix.Idl.hmi
{
    /// <summary>
    /// Declares no instance fields, so every value it reports comes back from a remote call.
    /// </summary>
    public class InternalBeeper_2_0_1 : ObjectProxy
    {
        // Methods
        public InternalBeeper_2_0_1( Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's typeInfo, which names hmi.InternalBeeper at version 2.0.1.
        /// </summary>
        public InternalBeeper_2_0_1( Agent agent, string rid) : this(agent, rid, typeInfo){}

        /// <summary>
        /// Returns a new proxy object
        /// </summary>
        public static InternalBeeper_2_0_1 StaticCast(ObjectProxy proxy)
        {
            // Null input gives null. Otherwise the new proxy shares the source's Agent and Rid and
            // keeps the source's StaticTypeInfo, not this class's typeInfo.
            return (proxy == null) ? null :
                new InternalBeeper_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Same interface name as the 1.0.0 proxy. Only the version after the colon differs, and
        /// there is no parent type.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
            "hmi.InternalBeeper:2.0.1", null);

        // Structs

        /// <summary>
        /// Event is sent after the beeper has been muted or unmuted.
        /// </summary>
        public class MuteChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            /// <summary>
            /// New mute state (true ... muted)
            /// </summary>
            public bool muted = false;

            /// <summary>
            /// Hides UserEvent.typeInfo. The name uses the class name InternalBeeper_2_0_1, and the
            /// parent is UserEvent's descriptor.
            /// </summary>
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
                "hmi.InternalBeeper_2_0_1.MuteChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Generic event to indicate a state change.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event
        {
            /// <summary>
            /// New state.
            /// </summary>
            public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.State state = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.State.OFF;
            
            /// <summary>
            /// Reason for the state transition (if any).
            /// </summary>
            public string reason = "";
            
            /// <summary>
            /// True if beeper is temporarily muted
            /// </summary>
            public bool mutedTemporarily = false;


            /// <summary>
            /// Event descriptor chained to idl.Event's descriptor. Its name is built from the class
            /// name InternalBeeper_2_0_1.
            /// </summary>
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
                "hmi.InternalBeeper_2_0_1.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }

        // RPC return types
        /// <summary>
        /// Structure returned by <see cref="InternalBeeper_2_0_1.mute(bool)"/>.
        /// </summary>
        public class MuteResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper_2_0_1.isMuted()"/>.
        /// </summary>
        public class IsMutedResult
        {
            /// <summary>
            /// true, if the beeper is currently muted
            /// </summary>
            public bool _ret_;
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper_2_0_1.activate(bool, string, int)"/>.
        /// </summary>
        public class ActivateResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper_2_0_1.getState()"/>.
        /// </summary>
        public class GetStateResult
        {
            /// <summary>
            /// The current beeper state
            /// </summary>
            public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.State _ret_;
            
            /// <summary>
            /// The reason for the current beeper state (if any).
            /// </summary>
            public string reason;
            
            /// <summary>
            /// TRUE, if beeper is temporarily muted
            /// </summary>
            public bool mutedTemporarily;
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper_2_0_1.muteCurrentActivation()"/>.
        /// </summary>
        public class MuteCurrentActivationResult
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
            /// Single alarm sound during a user notification.
            /// </summary>
            ON_NOTIFICATION,
            
            /// <summary>
            /// Multiple alarm sounds during an alarm.
            /// </summary>
            ON_ACTIVATION,
        };

        /// <summary>
        /// Blocking mute. No reply data is read, and an empty MuteResult is returned after RpcCall
        /// completes.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult mute(bool muted)
        {
            var param = new JsonObject();
            // mute(false) sends {"muted": false}; the key is the remote parameter name.
            param["muted"] = muted;
            var _res_ = RpcCall("mute", param);
            return new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult();
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default and returns at once with the pending request.
        /// </summary>
        public AsyncRequest mute(bool muted, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return mute(muted, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Builds the argument object, issues the call, and has the reply go to rsp and any error
        /// go to fail.
        /// </summary>
        public AsyncRequest mute(bool muted, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = new LightJson.JsonObject();
            // Exceptions while building the argument are reported through fail, not thrown to the
            // caller.
            try
            {
                param["muted"] = muted;
            }
            catch (Exception e)
            {
                // With a null fail, such an exception is dropped.
                if (fail != null)
                {
                    // run the failure callback if the argument isn't correct.
                    fail(e);
                }
                return null;
            }

            // fail is given to RpcCall and is also called from inside the lambda. The lambda runs
            // only when a reply arrives.
            AsyncRequest req = RpcCall("mute", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteResult();
                        // There are no reply fields, so rsp gets a fresh empty MuteResult.
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        // Also receives exceptions thrown by rsp, including the
                        // NullReferenceException raised when rsp is null.
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            return req;
        }

        /// <summary>
        /// Blocking query of the mute flag.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult isMuted()
        {
            // No arguments, so null is sent instead of an empty object.
            JsonObject param = null;
            var _res_ = RpcCall("isMuted", param);
            // A reply {"_ret_": false} gives IsMutedResult._ret_ == false.
            Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult { 
                _ret_  = (bool) _res_["_ret_"]};             return _ret_;
        }

        public AsyncRequest isMuted(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return isMuted(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback query of the mute flag. It reads "_ret_" in the lambda.
        /// </summary>
        public AsyncRequest isMuted(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("isMuted", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.IsMutedResult();
                        // An exception here skips rsp and reaches fail.
                        _ret_._ret_ = (bool)_result["_ret_"];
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
        /// Blocking activate. It sends on, reason and timeout and returns an empty ActivateResult.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult activate(bool on, string reason, int timeout)
        {
            // For example, activate(false, "", 0) sends {"on": false, "reason": "", "timeout": 0};
            // the keys are the remote parameter names.
            var param = new JsonObject();
            param["on"] = on;
            param["reason"] = reason;
            param["timeout"] = timeout;
            var _res_ = RpcCall("activate", param);
            return new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult();
        }

        public AsyncRequest activate(bool on, string reason, int timeout, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return activate(on, reason, timeout, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback activate. It builds the same three members as the blocking form and routes
        /// errors to fail.
        /// </summary>
        public AsyncRequest activate(bool on, string reason, int timeout, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = new LightJson.JsonObject();
            try
            {
                // Members are added in the same order and with the same keys as in the blocking
                // form.
                param["on"] = on;
                param["reason"] = reason;
                param["timeout"] = timeout;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    // run the failure callback if the argument isn't correct.
                    fail(e);
                }
                return null;
            }

            AsyncRequest req = RpcCall("activate", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.ActivateResult();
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
        /// Blocking state query. It reads three reply members: "_ret_", "reason" and
        /// "mutedTemporarily".
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult getState()
        {
            JsonObject param = null;
            var _res_ = RpcCall("getState", param);
            // A reply {"_ret_": 2, "reason": "x", "mutedTemporarily": true} gives
            // State.ON_ACTIVATION, reason "x" and mutedTemporarily true. The enum cast does not
            // check the integer's range.
            Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult { 
                _ret_  = (Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.State) (int) _res_["_ret_"],  reason  = (string) _res_["reason"],  mutedTemporarily  = (bool) _res_["mutedTemporarily"]};             return _ret_;
        }

        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback state query. It fills GetStateResult field by field in the lambda before rsp
        /// sees it.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("getState", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.GetStateResult();
                        // Converts through int and then to the enum, so 0, 1 and 2 become OFF,
                        // ON_NOTIFICATION and ON_ACTIVATION.
                        _ret_._ret_ = (Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.State)(int)_result["_ret_"];
                        _ret_.reason = (string)_result["reason"];
                        // This member exists only from version 2.0.1 on. The 1.0.0 proxy does not
                        // read it.
                        _ret_.mutedTemporarily = (bool)_result["mutedTemporarily"];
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
        /// Blocking call added in 2.0.1. It takes no arguments and returns no data, so the result
        /// is an empty object.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult muteCurrentActivation()
        {
            // No arguments, so null is sent.
            JsonObject param = null;
            var _res_ = RpcCall("muteCurrentActivation", param);
            return new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult();
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest muteCurrentActivation(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return muteCurrentActivation(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form. It sends the call with null arguments and hands rsp an empty result when
        /// the reply arrives.
        /// </summary>
        public AsyncRequest muteCurrentActivation(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            // The lambda ignores the reply body, because MuteCurrentActivationResult has no
            // fields.
            AsyncRequest req = RpcCall("muteCurrentActivation", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.MuteCurrentActivationResult();
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        // Exceptions from rsp, including a null rsp, are reported here if fail is
                        // not null.
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            // Returns the AsyncRequest created by RpcCall.
            return req;
        }
    }
}
