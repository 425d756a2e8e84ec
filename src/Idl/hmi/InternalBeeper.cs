/*
 * Wraps the remote interface hmi.InternalBeeper version 1.0.0 in a proxy whose calls all go
 * through the inherited RpcCall, passing a method name and a JSON object of named arguments. Each
 * of mute, isMuted, activate and getState has three overloads: a blocking one that returns a
 * result object, a callback one that fills in RpcCtrl.Default, and one that takes an explicit
 * RpcCtrl and does the work. Replies to callback calls are turned into the nested result classes
 * before the success handler runs, and any exception from that step or from the handler goes to
 * the failure handler. The nested event classes and the State enum describe data the device sends.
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
    public class InternalBeeper : ObjectProxy
    {
        // Methods
        public InternalBeeper( Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's typeInfo, which names interface hmi.InternalBeeper at version 1.0.0.
        /// </summary>
        public InternalBeeper( Agent agent, string rid) : this(agent, rid, typeInfo){}

        /// <summary>
        /// Returns a new proxy object
        /// </summary>
        public static InternalBeeper StaticCast(ObjectProxy proxy)
        {
            // Null input gives null. Otherwise the new proxy shares the source's Agent and Rid, so
            // both address the same remote object, and it keeps the source's StaticTypeInfo rather
            // than this class's typeInfo.
            return (proxy == null) ? null :
                new InternalBeeper(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Interface descriptor with no parent type; the text after the colon is the interface
        /// version.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
            "hmi.InternalBeeper:1.0.0", null);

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
            /// The 'new' hides the inherited UserEvent.typeInfo. This descriptor names UserEvent's
            /// descriptor as its parent, so the event is typed as a kind of UserEvent.
            /// </summary>
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
                "hmi.InternalBeeper.MuteChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Generic event to indicate a state change.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event
        {
            /// <summary>
            /// Starts as OFF until the event is filled in.
            /// </summary>
            public Com.Jalsarix.Idl.hmi.InternalBeeper.State state = Com.Jalsarix.Idl.hmi.InternalBeeper.State.OFF;

            /// <summary>
            /// Reason for the state transition (if any).
            /// </summary>
            public string reason = "";


            /// <summary>
            /// Event descriptor chained to idl.Event's descriptor as its parent; 'new' hides the
            /// inherited static field.
            /// </summary>
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
                "hmi.InternalBeeper.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }

        // RPC return types
        /// <summary>
        /// Structure returned by <see cref="InternalBeeper.mute(bool)"/>.
        /// </summary>
        public class MuteResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper.isMuted()"/>.
        /// </summary>
        public class IsMutedResult
        {
            /// <summary>
            /// true, if the beeper is currently muted
            /// </summary>
            public bool _ret_;
        }
 
        /// <summary>
        /// Structure returned by <see cref="InternalBeeper.activate(bool, string, int)"/>.
        /// </summary>
        public class ActivateResult
        {
        }

        /// <summary>
        /// Structure returned by <see cref="InternalBeeper.getState()"/>.
        /// </summary>
        public class GetStateResult
        {
            /// <summary>
            /// The current beeper state
            /// </summary>
            public Com.Jalsarix.Idl.hmi.InternalBeeper.State _ret_;

            /// <summary>
            /// The reason for the current beeper state (if any).
            /// </summary>
            public string reason;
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
        /// Blocking mute. The remote method returns no data, so once RpcCall returns, the result is
        /// an empty MuteResult built locally.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult mute(bool muted)
        {
            var param = new JsonObject();
            // The key is the remote parameter name: mute(true) sends {"muted": true}.
            param["muted"] = muted;
            // The reply is not read, because MuteResult has no fields to fill.
            var _res_ = RpcCall("mute", param);
            return new Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult();
        }

        /// <summary>
        /// Returns as soon as the request is issued. The outcome arrives later through rsp or fail.
        /// </summary>
        public AsyncRequest mute(bool muted, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return mute(muted, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest mute(bool muted, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = new LightJson.JsonObject();
            // An exception while storing the argument is passed to fail instead of being thrown to
            // the caller.
            try
            {
                param["muted"] = muted;
            }
            catch (Exception e)
            {
                // If fail is null, such an exception is dropped.
                if (fail != null)
                {
                    // run the failure callback if the argument isn't correct.
                    fail(e);
                }
                return null;
            }

            // fail is handed to RpcCall and is also used inside the lambda. The lambda runs only
            // when a reply arrives.
            AsyncRequest req = RpcCall("mute", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // There are no reply fields to copy, so the success value is a fresh empty
                        // object.
                        Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.MuteResult();
                        rsp(_ret_);
                    }
                    catch (Exception e)
                    {
                        // Also catches exceptions thrown by rsp itself, including the
                        // NullReferenceException raised when rsp is null.
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);

            // The AsyncRequest comes straight from RpcCall.
            return req;
        }

        /// <summary>
        /// Blocking query of the mute flag, read from the reply member "_ret_".
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult isMuted()
        {
            // The remote method takes no arguments, so a null object is passed rather than an
            // empty one.
            JsonObject param = null;
            var _res_ = RpcCall("isMuted", param);
            // A reply such as {"_ret_": true} gives IsMutedResult._ret_ == true.
            Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult { 
                _ret_  = (bool) _res_["_ret_"]};             return _ret_;
        }

        public AsyncRequest isMuted(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return isMuted(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest isMuted(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            // Sends the same null-argument call as the blocking form. Parsing waits for the reply
            // in the lambda.
            AsyncRequest req = RpcCall("isMuted", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.IsMutedResult();
                        // Reads the same member as the blocking form. An exception here skips rsp
                        // and reaches fail.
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
        /// Blocking activate. It sends on, reason and timeout as named members and returns an empty
        /// ActivateResult, because the reply carries no data.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult activate(bool on, string reason, int timeout)
        {
            // For example, activate(true, "test", 30) sends {"on": true, "reason": "test",
            // "timeout": 30}; the keys are the remote parameter names.
            var param = new JsonObject();
            param["on"] = on;
            param["reason"] = reason;
            param["timeout"] = timeout;
            var _res_ = RpcCall("activate", param);
            return new Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult();
        }

        public AsyncRequest activate(bool on, string reason, int timeout, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return activate(on, reason, timeout, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest activate(bool on, string reason, int timeout, AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = new LightJson.JsonObject();
            try
            {
                // Builds the same three members as the blocking form. An exception while building
                // them goes to fail.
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
                        Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.ActivateResult();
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
        /// Blocking state query. The reply member "_ret_" is an integer converted to State, and
        /// "reason" is copied as a string.
        /// </summary>
        public Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult getState()
        {
            JsonObject param = null;
            var _res_ = RpcCall("getState", param);
            // Integers map by declaration order: {"_ret_": 1, "reason": "x"} gives
            // State.ON_NOTIFICATION with reason "x". A C# enum cast does no range check, so 5
            // would give an undeclared State value.
            Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult { 
                _ret_  = (Com.Jalsarix.Idl.hmi.InternalBeeper.State) (int) _res_["_ret_"],  reason  = (string) _res_["reason"]};             return _ret_;
        }

        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback state query. The reply is parsed field by field in the lambda before rsp sees
        /// it.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject param = null;

            AsyncRequest req = RpcCall("getState", param, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult _ret_ = new Com.Jalsarix.Idl.hmi.InternalBeeper.GetStateResult();
                        // Converts to int first and then to the enum, so 0, 1 and 2 become OFF,
                        // ON_NOTIFICATION and ON_ACTIVATION.
                        _ret_._ret_ = (Com.Jalsarix.Idl.hmi.InternalBeeper.State)(int)_result["_ret_"];
                        // A conversion failure here, or in the line above, means rsp is never
                        // called and fail gets the exception.
                        _ret_.reason = (string)_result["reason"];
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
