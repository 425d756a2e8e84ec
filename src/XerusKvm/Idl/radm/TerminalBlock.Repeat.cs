/*
 * Proxies a remote terminal block, whose input and output contacts are configured through Settings
 * and observed through Status. getSettings and getStatus decode the reply's _ret_ object with the
 * nested Decode methods, and setSettings sends the output of Settings.Encode. Both directions use
 * the same key names and numeric enum codes, so Encode and Decode must change together. Each
 * operation comes as a blocking method and as callback methods that return an AsyncRequest.
 * Exceptions propagate in the blocking form and go to the failure handler in the callback forms.
 * Two event classes carry old and new snapshots of settings and status.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm{
    using PSTypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;

    using Json = LightJson.JsonObject;
    using JsonValue = LightJson.JsonValue;
    using System;
    public partial class TerminalBlock: Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        public TerminalBlock(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, PSTypeInfo ti): base(agent, rid, ti) {
        }
        public TerminalBlock(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Same re-wrap as in the port group manager: a new proxy over the same agent, resource id
        /// and static type info, with null in giving null.
        /// </summary>
        public static TerminalBlock StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new TerminalBlock(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetSettingsResult {
            public Settings _ret_;
        }
        
        /// <summary>
        /// Takes no arguments, so null stands in for the parameter object. The reply's _ret_ is
        /// cast to Json before Settings.Decode reads its keys, so it has to be a JSON object.
        /// </summary>
        public GetSettingsResult getSettings() {
            Json _params = null;
            Json _result = RpcCall("getSettings", _params);
            return new GetSettingsResult {
                _ret_ = Settings.Decode((Json)_result["_ret_"], agent),
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Decoding and rsp run inside one try, so a malformed reply and an exception from rsp both
        /// end up at fail.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = null;
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    GetSettingsResult _retVal_ = new GetSettingsResult();
                    _retVal_._ret_ = Settings.Decode((Json)_result["_ret_"], agent);
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("getSettings", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        public class SetSettingsResult {
            public int _ret_;
        }
        
        /// <summary>
        /// Sends every field of the Settings object, not only the changed ones; _ret_ is returned
        /// as received.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings) {
            Json _params = new Json();
                _params["settings"] = settings.Encode();
            Json _result = RpcCall("setSettings", _params);
            return new SetSettingsResult {
                _ret_ = (int)_result["_ret_"],
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = new Json();
            // An encoding failure, such as a null settings argument, is reported to fail rather
            // than thrown.
            try {
                _params["settings"] = settings.Encode();
            } catch (Exception _e) { 
                if (fail != null) fail(_e);
                return null;
            }
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    SetSettingsResult _retVal_ = new SetSettingsResult();
                    _retVal_._ret_ = (int)_result["_ret_"];
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("setSettings", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        public class GetStatusResult {
            public Status _ret_;
        }
        
        /// <summary>
        /// Same shape as getSettings, but the reply's _ret_ object is read by Status.Decode.
        /// </summary>
        public GetStatusResult getStatus() {
            Json _params = null;
            Json _result = RpcCall("getStatus", _params);
            return new GetStatusResult {
                _ret_ = Status.Decode((Json)_result["_ret_"], agent),
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = null;
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    GetStatusResult _retVal_ = new GetStatusResult();
                    _retVal_._ret_ = Status.Decode((Json)_result["_ret_"], agent);
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("getStatus", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        /// <summary>
        /// The enum numbers are what travel on the wire: Encode writes them as JSON numbers and
        /// Decode casts them back, so renumbering a member changes the protocol. VIDEO_ONLY, for
        /// example, is sent as 1.
        /// </summary>
        public enum InputMode  {FULL_ACCESS = 0, VIDEO_ONLY = 1, NO_ACCESS = 2}
        
        public enum InputStatus  {OPEN = 0, CLOSED = 1}
        
        /// <summary>
        /// Decode does not check the range: a reply value of 7 becomes (OutputMode)7, which matches
        /// no member, and no error is raised.
        /// </summary>
        public enum OutputMode  {DEVICE_OFF = 0, DEVICE_ON = 1, DEVICE_BLINK = 2, DEVICE_PULSE = 3, KVMSTATUS = 4}
        
        public enum OutputStatus  {OFF = 0, ON = 1, BLINKING = 2}
        
        /// <summary>
        /// Snapshot of the block's configuration. The defaults are input and output disabled, an
        /// OPEN active state, FULL_ACCESS on both sides, DEVICE_OFF and a zero interval.
        /// </summary>
        public class Settings: System.ICloneable {
            public bool inputEnabled = false;
            public InputStatus activeInputState = InputStatus.OPEN;
            public InputMode inputRemote = InputMode.FULL_ACCESS;
            public InputMode inputLocal = InputMode.FULL_ACCESS;
            public bool outputEnabled = false;
            public OutputMode outputMode = OutputMode.DEVICE_OFF;
            /// <summary>
            /// Sent and read as a plain JSON integer, unlike the enum fields, which are cast.
            /// </summary>
            public int blinkPulseInterval = 0;
            public bool kvmIdleOff = false;
            
            /// <summary>
            /// Copies field by field. Every field is a bool, enum or int, so the copy shares
            /// nothing with the original.
            /// </summary>
            public object Clone() {
                return new TerminalBlock.Settings {inputEnabled = inputEnabled, activeInputState = activeInputState, inputRemote = inputRemote, inputLocal = inputLocal, outputEnabled = outputEnabled, outputMode = outputMode, blinkPulseInterval = blinkPulseInterval, kvmIdleOff = kvmIdleOff};
            }
            
            public Json Encode() {
                // Enums have no implicit conversion to a JSON value, so each is cast to double;
                // the bools and the int convert implicitly.
                return new Json {["inputEnabled"] = inputEnabled, ["activeInputState"] = (double)activeInputState, ["inputRemote"] = (double)inputRemote, ["inputLocal"] = (double)inputLocal, ["outputEnabled"] = outputEnabled, ["outputMode"] = (double)outputMode, ["blinkPulseInterval"] = blinkPulseInterval, ["kvmIdleOff"] = kvmIdleOff};
            }
            
            public static TerminalBlock.Settings Decode(Json json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                // Reads back each key that Encode writes. Every enum is read as an int and then
                // cast, so an "outputMode" of 2 becomes DEVICE_BLINK.
                return new Settings {inputEnabled = (bool)json["inputEnabled"], activeInputState = (InputStatus)(int)json["activeInputState"], inputRemote = (InputMode)(int)json["inputRemote"], inputLocal = (InputMode)(int)json["inputLocal"], outputEnabled = (bool)json["outputEnabled"], outputMode = (OutputMode)(int)json["outputMode"], blinkPulseInterval = (int)json["blinkPulseInterval"], kvmIdleOff = (bool)json["kvmIdleOff"]};
            }
        }
        
        /// <summary>
        /// Current contact state as reported by getStatus; the defaults are OPEN input and OFF
        /// output.
        /// </summary>
        public class Status: System.ICloneable {
            public InputStatus inputStatus = InputStatus.OPEN;
            public OutputStatus outputStatus = OutputStatus.OFF;
            
            /// <summary>
            /// Both fields are enums, so this copy is fully independent of the original.
            /// </summary>
            public object Clone() {
                return new TerminalBlock.Status {inputStatus = inputStatus, outputStatus = outputStatus};
            }
            
            public Json Encode() {
                // Enums are cast to double for the same reason as in Settings.Encode.
                return new Json {["inputStatus"] = (double)inputStatus, ["outputStatus"] = (double)outputStatus};
            }
            
            public static TerminalBlock.Status Decode(Json json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                // Same int-then-enum casting as Settings.Decode: an "outputStatus" of 2 becomes
                // BLINKING.
                return new Status {inputStatus = (InputStatus)(int)json["inputStatus"], outputStatus = (OutputStatus)(int)json["outputStatus"]};
            }
        }
        
        /// <summary>
        /// Both snapshots start as default Settings, so neither is null on a newly constructed
        /// event.
        /// </summary>
        public class SettingsChangedEvent: Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public Settings oldSettings = new TerminalBlock.Settings();
            public Settings newSettings = new TerminalBlock.Settings();
            public static readonly new PSTypeInfo typeInfo = new PSTypeInfo("radm.TerminalBlock.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        
        public class StatusChangedEvent: Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// Both snapshots start as default Status objects, so neither is null on a newly
            /// constructed event.
            /// </summary>
            public Status oldStatus = new TerminalBlock.Status();
            public Status newStatus = new TerminalBlock.Status();
            public static readonly new PSTypeInfo typeInfo = new PSTypeInfo("radm.TerminalBlock.StatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Type name and version for this interface, with no parent; the two-argument constructor
        /// uses it.
        /// </summary>
        public static new readonly PSTypeInfo typeInfo = new PSTypeInfo("radm.TerminalBlock:1.0.0", null);
        /// <summary>
        /// Named codes for this interface; the methods here pass _ret_ through without comparing it
        /// to them.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_BUSY_PULSING = 2;
    }
}
