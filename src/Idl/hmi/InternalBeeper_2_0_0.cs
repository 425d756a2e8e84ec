/*
 * A client-side proxy for a remote beeper that turns each of its four remote methods (mute,
 * isMuted, activate, getState) into a JSON-RPC request through the inherited RpcCall. Each method
 * has a blocking form that returns a result object, and two asynchronous forms; the shorter async
 * form forwards to the longer one with RpcCtrl.Default. Arguments are packed into a JsonObject
 * under fixed keys, and replies are read from the "_ret_" key and any other named output keys. The
 * nested event classes carry payload fields plus a versioned type name that is linked to its
 * parent event type.
 */
using System;
using Com.Jalsarix.Util;
using LightJson;

/** @file InternalBeeper_2_0_0.cs
 *  @brief Header for interface hmi/InternalBeeper:2.0.0.
 *
 *  THIS IS A GENERATED FILE. DO NOT MODIFY.
 */

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix
{
    namespace Idl
    {
        namespace hmi
        {
            /// Sound alarm for notification, activation and administration purposes.
            public class InternalBeeper_2_0_0 : JsonRpc.ObjectProxy
            {
                /// Event InternalBeeper_2_0_0.MuteChangedEvent
                ///
                /// emitted upon change of mute state.
                ///
                /// @param muted Whether the beeper is muted.
                public class MuteChangedEvent : Com.Jalsarix.Idl._event.UserEvent
                {
                    /// <summary>
                    /// Payload of the mute notification; it stays false unless the received event
                    /// sets it.
                    /// </summary>
                    public bool muted = false;

                    /// <summary>
                    /// Declared with new so it hides the parent's static typeInfo; the second
                    /// argument chains this event's versioned name to the UserEvent type as its
                    /// parent.
                    /// </summary>
                    public static readonly new JsonRpc.TypeInfo typeInfo = new JsonRpc.TypeInfo(
                        "hmi.InternalBeeper_2_0_0.MuteChangedEvent:1.0.0",
                        Com.Jalsarix.Idl._event.UserEvent.typeInfo
                    );
                }

                /// Event InternalBeeper_2_0_0.StateChangedEvent
                ///
                /// emitted upon change of beeper state.
                ///
                /// @param state New state.
                /// @param reason Reason of alarm.
                public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event
                {
                    /// <summary>
                    /// OFF and an empty reason are the values seen when the received event carries
                    /// no fields for them.
                    /// </summary>
                    public State state = State.OFF;
                    public string reason = "";

                    /// <summary>
                    /// Unlike MuteChangedEvent, this event's parent type is idl.Event rather than
                    /// UserEvent.
                    /// </summary>
                    public static readonly new JsonRpc.TypeInfo typeInfo = new JsonRpc.TypeInfo(
                        "hmi.InternalBeeper_2_0_0.StateChangedEvent:1.0.0",
                        Com.Jalsarix.Idl.idl.Event.typeInfo
                    );
                }

                /// Enumeration InternalBeeper_2_0_0.State
                ///
                /// Alarm status.
                public enum State
                {
                    /// <summary>
                    /// getState turns the integer from the reply into this enum with a plain cast,
                    /// so a value outside 0 to 2 gives an unnamed State instead of an exception;
                    /// for example, 2 becomes ON_ACTIVATION.
                    /// </summary>
                    OFF = 0x0,
                    ON_NOTIFICATION = 0x1,
                    ON_ACTIVATION = 0x2,
                };

                /// <summary>
                /// Lets a caller supply the type info explicitly, and StaticCast uses it to keep
                /// the source proxy's StaticTypeInfo.
                /// </summary>
                public InternalBeeper_2_0_0(JsonRpc.Agent agent, string rid, JsonRpc.TypeInfo ti): base(agent, rid, ti)
                {
                }

                /// <summary>
                /// Uses this interface's own typeInfo, "hmi.InternalBeeper:2.0.0".
                /// </summary>
                public InternalBeeper_2_0_0(JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo)
                {
                }

                /// <summary>
                /// A null proxy gives null; otherwise a new proxy is built over the same Agent and
                /// Rid, and no type check is done here.
                /// </summary>
                public new static InternalBeeper_2_0_0 StaticCast(JsonRpc.ObjectProxy proxy)
                {
                    return proxy == null ? null 
                                         : new InternalBeeper_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
                }

                /// Method InternalBeeper_2_0_0.mute
                ///
                /// Mutes or un-mutes the beeper. This is a system-global setting.
                ///
                /// @param muted Whether the beeper should be muted.
                public MuteResult mute(
                    bool muted)
                {
                    JsonObject _params = new JsonObject();
                    // The key must match the remote parameter name.
                    _params["muted"] = muted;

                    // The reply is not read, because MuteResult has no fields.
                    JsonObject _jsonOutput = RpcCall("mute", _params);
                
                    return new MuteResult();
                }

                /// Async call to InternalBeeper_2_0_0.mute
                ///
                /// @see mute
                public AsyncRequest mute(
                    bool muted,
                    AsyncRpcResponse<MuteResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail)
                {
                    // Forwards to the four-argument overload so that both async forms share one
                    // code path.
                    return mute(muted, rsp, fail, RpcCtrl.Default);
                }

                /// Async call to InternalBeeper_2_0_0.mute
                ///
                /// @see mute
                public AsyncRequest mute(
                    bool muted,
                    AsyncRpcResponse<MuteResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail,
                    RpcCtrl rpcCtrl)
                {
                    JsonObject _params = new JsonObject();
                    // Building the parameters is guarded, so a failure is reported through fail
                    // rather than thrown.
                    try {
                        _params["muted"] = muted;
                    } catch(Exception _input_ex) {
                        if (fail != null) {
                            fail(_input_ex);
                        }
                        // Returning null here means no request was sent, so callers must handle a
                        // null AsyncRequest.
                        return null;
                    }

                    // The delegate runs when the reply arrives, and the same fail handler covers
                    // transport failures and failures while handling the reply.
                    return RpcCall("mute", _params, delegate(JsonObject _result)
                    {
                        try
                        {
                            MuteResult _output = new MuteResult();
                            // An exception thrown inside rsp, including the one from a null rsp,
                            // is caught below and passed to fail.
                            rsp(_output);
                        }
                        catch (Exception _output_ex)
                        {
                            if (fail != null)
                                fail(_output_ex);
                        }
                    }, fail, rpcCtrl);
                }

                /// <summary>
                /// Empty because mute returns no values; it exists so that every method has a
                /// matching result type.
                /// </summary>
                public class MuteResult
                {

                }

                /// Method InternalBeeper_2_0_0.isMuted
                ///
                /// Returns whether the beeper is muted.
                ///
                /// return Whether the beeper is muted.
                public IsMutedResult isMuted()
                {
                    // isMuted takes no arguments, so null is passed as the parameters.
                    JsonObject _params = null;

                    JsonObject _jsonOutput = RpcCall("isMuted", _params);
                
                    // The reply's "_ret_" value is cast to bool; an error from that cast reaches
                    // the caller of this blocking form.
                    return new IsMutedResult
                    {
                        _ret_ = (bool)_jsonOutput["_ret_"]
                    };
                }

                /// Async call to InternalBeeper_2_0_0.isMuted
                ///
                /// @see isMuted
                public AsyncRequest isMuted(
                    AsyncRpcResponse<IsMutedResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail)
                {
                    return isMuted(rsp, fail, RpcCtrl.Default);
                }

                /// Async call to InternalBeeper_2_0_0.isMuted
                ///
                /// @see isMuted
                public AsyncRequest isMuted(
                    AsyncRpcResponse<IsMutedResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail,
                    RpcCtrl rpcCtrl)
                {
                    JsonObject _params = null;

                    return RpcCall("isMuted", _params, delegate(JsonObject _result)
                    {
                        try
                        {
                            IsMutedResult _output = new IsMutedResult();
                            // In the async form, a failed cast is caught below and sent to fail
                            // instead of rsp.
                            _output._ret_ = (bool)_result["_ret_"];
                            rsp(_output);
                        }
                        catch (Exception _output_ex)
                        {
                            if (fail != null)
                                fail(_output_ex);
                        }
                    }, fail, rpcCtrl);
                }

                /// <summary>
                /// Holds the single return value under the same "_ret_" name the reply uses.
                /// </summary>
                public class IsMutedResult
                {
                    public bool _ret_;
                }

                /// Method InternalBeeper_2_0_0.activate
                ///
                /// Forces the beeper to be switched on or off.
                ///
                /// @param on True if the beeper should be turned on, false
                ///     otherwise.
                /// @param reason Reason for the alarm (ignored if on == false).
                /// @param timeout Time in seconds the beeper should remain on
                ///     (ignored if on == false). Zero (or any negative value)
                ///     means infinite time.
                public ActivateResult activate(
                    bool on,
                    string reason,
                    int timeout)
                {
                    JsonObject _params = new JsonObject();
                    _params["on"] = on;
                    // The reason is sent even when on is false, and the remote side is left to
                    // ignore it.
                    _params["reason"] = reason;
                    // The int is widened to double to be stored as a JSON number, for example 30
                    // becomes 30.0.
                    _params["timeout"] = (double)timeout;

                    // Only success matters here, so the reply is ignored and an empty
                    // ActivateResult is returned.
                    JsonObject _jsonOutput = RpcCall("activate", _params);
                
                    return new ActivateResult();
                }

                /// Async call to InternalBeeper_2_0_0.activate
                ///
                /// @see activate
                public AsyncRequest activate(
                    bool on,
                    string reason,
                    int timeout,
                    AsyncRpcResponse<ActivateResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail)
                {
                    // Uses the default RpcCtrl, as the other short async overloads do.
                    return activate(on, reason, timeout, rsp, fail, RpcCtrl.Default);
                }

                /// Async call to InternalBeeper_2_0_0.activate
                ///
                /// @see activate
                public AsyncRequest activate(
                    bool on,
                    string reason,
                    int timeout,
                    AsyncRpcResponse<ActivateResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail,
                    RpcCtrl rpcCtrl)
                {
                    JsonObject _params = new JsonObject();
                    // The same three keys and conversions as the blocking activate, so both forms
                    // send identical requests.
                    try {
                        _params["on"] = on;
                        _params["reason"] = reason;
                        _params["timeout"] = (double)timeout;
                    } catch(Exception _input_ex) {
                        if (fail != null) {
                            fail(_input_ex);
                        }
                        // On failed input the fail handler has already run, and null signals that
                        // nothing was sent.
                        return null;
                    }

                    // The reply body is not inspected on success, because ActivateResult carries
                    // no data.
                    return RpcCall("activate", _params, delegate(JsonObject _result)
                    {
                        try
                        {
                            ActivateResult _output = new ActivateResult();
                            // Errors raised by rsp are redirected to fail by the catch below.
                            rsp(_output);
                        }
                        catch (Exception _output_ex)
                        {
                            if (fail != null)
                                fail(_output_ex);
                        }
                    }, fail, rpcCtrl);
                }

                /// <summary>
                /// Empty because activate returns no values.
                /// </summary>
                public class ActivateResult
                {

                }

                /// Method InternalBeeper_2_0_0.getState
                ///
                /// Returns the current alarm state.
                ///
                /// return Alarm state.
                /// @param reason Reason of alarm.
                public GetStateResult getState()
                {
                    // getState takes no arguments, so no parameter object is built.
                    JsonObject _params = null;

                    JsonObject _jsonOutput = RpcCall("getState", _params);
                
                    // The JSON number under "_ret_" is cast to int and then to State, and "reason"
                    // is read as a second output field even though the doc comment lists it as a
                    // parameter.
                    return new GetStateResult
                    {
                        _ret_ = (State)(int)_jsonOutput["_ret_"],
                        reason = (string)_jsonOutput["reason"]
                    };
                }

                /// Async call to InternalBeeper_2_0_0.getState
                ///
                /// @see getState
                public AsyncRequest getState(
                    AsyncRpcResponse<GetStateResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail)
                {
                    // Forwards with RpcCtrl.Default.
                    return getState(rsp, fail, RpcCtrl.Default);
                }

                /// Async call to InternalBeeper_2_0_0.getState
                ///
                /// @see getState
                public AsyncRequest getState(
                    AsyncRpcResponse<GetStateResult>.SuccessHandler rsp,
                    AsyncRpcResponse.FailureHandler fail,
                    RpcCtrl rpcCtrl)
                {
                    // No arguments are sent, as in the blocking form.
                    JsonObject _params = null;

                    return RpcCall("getState", _params, delegate(JsonObject _result)
                    {
                        try
                        {
                            GetStateResult _output = new GetStateResult();
                            // Same two-step conversion as the blocking form: for example, a reply
                            // value of 1 becomes ON_NOTIFICATION.
                            _output._ret_ = (State)(int)_result["_ret_"];
                            // The reason is read from the same reply object as the state.
                            _output.reason = (string)_result["reason"];
                            rsp(_output);
                        }
                        catch (Exception _output_ex)
                        {
                            if (fail != null)
                                fail(_output_ex);
                        }
                    }, fail, rpcCtrl);
                }

                /// <summary>
                /// Carries both outputs of getState: the state as _ret_ and the alarm reason.
                /// </summary>
                public class GetStateResult
                {
                    /// <summary>
                    /// May hold an unnamed State value if the remote side sends a number outside
                    /// the enum.
                    /// </summary>
                    public State _ret_;
                    public string reason;
                }

                /// <summary>
                /// The interface's own type descriptor has no parent (null), unlike the event
                /// types, and it is the default used by the two-argument constructor.
                /// </summary>
                public static readonly new JsonRpc.TypeInfo typeInfo = new JsonRpc.TypeInfo(
                    "hmi.InternalBeeper:2.0.0",
                    null
                );
            }

        }
    }
}
