/*
 * Gives a client a remote handle on one serial port. Each public call names a remote method, packs
 * any argument into a JSON parameter object, sends it through the inherited RpcCall, and unpacks
 * the "_ret_" member of the reply into a small result class. The State and Settings structures
 * convert to and from JsonObject by writing each enum as its integer value, so both ends must use
 * the same field names and ordinals. Every operation has a blocking form that returns the decoded
 * result and asynchronous forms that hand it to a success handler. The two-handler form only
 * forwards to the four-argument form with RpcCtrl.Default.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.serial {
    /// <summary>Represents a serial port on the device.</summary>
    public class SerialPort_3_0_0 : ObjectProxy {
        /// <summary>
        /// Compare these with the int that setSettings returns in SetSettingsResult._ret_.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_INVALID_VALUE = 1;

        /// <summary>
        /// The members have no explicit values, so State sends CONSOLE as 0, ANALOGMODEM as 1,
        /// GSMMODEM as 2 and DISCONNECTED as 3; inserting or reordering members changes what is
        /// sent and decoded.
        /// </summary>
        public enum PortState {
            CONSOLE, ANALOGMODEM, GSMMODEM, DISCONNECTED
        }

        /// <summary>
        /// Snapshot of the port's role and device name, defaulting to CONSOLE and an empty name
        /// until Decode fills it.
        /// </summary>
        public class State: ICloneable {
            public SerialPort_3_0_0.PortState state = PortState.CONSOLE;
            public string deviceName = "";

            public State() {}
            
            /// <summary>
            /// A field-by-field copy; an enum and an immutable string are the only fields, so the
            /// copy and the original share nothing that can change.
            /// </summary>
            public object Clone() {
                return new State
                {
                    state = state,
                    deviceName = deviceName
                };
            }

            /// <summary>Encode this structure into a JsonObject.</summary>
            public JsonObject Encode() {
                // The enum goes out as its integer, so a state of GSMMODEM becomes {"state": 2,
                // ...}.
                return new JsonObject
                {
                    {"state", (int)state},
                    {"deviceName", deviceName}
                };
            }

            /// <summary>
            /// Decodes a JsonObject into a new instance of the structure.
            /// </summary>
            public static State Decode(JsonObject json, JsonRpc.Agent agent) {
                // The agent parameter is not read here. C# enum casts do not check range, so an
                // integer above 3 becomes an unnamed PortState value instead of failing.
                return new State
                {
                    state = (SerialPort_3_0_0.PortState)(int)json["state"],
                    deviceName = (string)json["deviceName"]
                };
            }
        }

        public class ModemEvent: Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// The new modifier hides the inherited Event.typeInfo, and Event's info is passed as
            /// parent, so the type names chain from ModemEvent up to Event.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_3_0_0.ModemEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Stays null unless a value is assigned.
            /// </summary>
            public ObjectProxy modem = null;
        }

        public class ModemAddedEvent: ModemEvent {
            /// <summary>
            /// The parent is ModemEvent's info, so the chain runs ModemAddedEvent, ModemEvent,
            /// Event.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_3_0_0.ModemAddedEvent:1.0.0", SerialPort_3_0_0.ModemEvent.typeInfo);
        }

        public class ModemRemovedEvent: ModemEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_3_0_0.ModemRemovedEvent:1.0.0", SerialPort_3_0_0.ModemEvent.typeInfo);
        }

        /// <summary>
        /// Explicit ordinals, not speeds, go on the wire: BR9600 is sent as 3 and BR115200 as 7.
        /// </summary>
        public enum BaudRate {
            BR1200 = 0, BR2400 = 1, BR4800 = 2, BR9600 = 3, BR19200 = 4, BR38400 = 5, BR57600 = 6, BR115200 = 7
        }

        /// <summary>
        /// Sent as its integer under "detectType"; for example FORCE_GSMMODEM becomes 3.
        /// </summary>
        public enum DetectionType {
            AUTOMATIC = 0, FORCE_CONSOLE = 1, FORCE_ANALOGMODEM = 2, FORCE_GSMMODEM = 3
        }

        /// <summary>
        /// A fresh instance means both rates BR1200 (0) and AUTOMATIC detection.
        /// </summary>
        public class Settings: ICloneable {
            public SerialPort_3_0_0.BaudRate consoleBaudRate = BaudRate.BR1200;
            public SerialPort_3_0_0.BaudRate modemBaudRate = BaudRate.BR1200;
            public SerialPort_3_0_0.DetectionType detectType = DetectionType.AUTOMATIC;

            public Settings() {}
            
            public object Clone() {
                return new Settings
                {
                    consoleBaudRate = consoleBaudRate,
                    modemBaudRate = modemBaudRate,
                    detectType = detectType
                };
            }

            /// <summary>Encode this structure into a JsonObject.</summary>
            public JsonObject Encode() {
                // Example: console BR115200, modem BR9600 and FORCE_CONSOLE encode as
                // {"consoleBaudRate": 7, "modemBaudRate": 3, "detectType": 1}.
                return new JsonObject
                {
                    {"consoleBaudRate", (int)consoleBaudRate},
                    {"modemBaudRate", (int)modemBaudRate},
                    {"detectType", (int)detectType}
                };
            }

            /// <summary>
            /// Decodes a JsonObject into a new instance of the structure.
            /// </summary>
            public static Settings Decode(JsonObject json, JsonRpc.Agent agent) {
                // Reads the same three keys that Encode writes, so renaming a key on one side
                // breaks the round trip.
                return new Settings
                {
                    consoleBaudRate = (SerialPort_3_0_0.BaudRate)(int)json["consoleBaudRate"],
                    modemBaudRate = (SerialPort_3_0_0.BaudRate)(int)json["modemBaudRate"],
                    detectType = (SerialPort_3_0_0.DetectionType)(int)json["detectType"]
                };
            }
        }

        /// <summary>
        /// Root type info, with no parent, that names the remote interface this proxy talks to.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort:3.0.0", null);

        /// <summary>
        /// Taking ti lets StaticCast keep another proxy's type info and not replace it with this
        /// class's own.
        /// </summary>
        public SerialPort_3_0_0(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        public SerialPort_3_0_0(JsonRpc.Agent agent, string rid) : this(agent, rid, SerialPort_3_0_0.typeInfo) {
        }

        /// <summary>
        /// Casts a proxy to 'SerialPort_3_0_0' or one of its subclasses.
        /// Returns null if the cast is not possible.
        /// </summary>
        public static SerialPort_3_0_0 StaticCast(ObjectProxy proxy) {
            // Nothing is checked remotely here: any non-null proxy yields a new SerialPort_3_0_0
            // with the same Agent and Rid and the source's StaticTypeInfo, and only a null input
            // gives null.
            return (proxy == null) ? null :
                new SerialPort_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetSettingsResult {
			public SerialPort_3_0_0.Settings _ret_;
        }

        /// <summary>
        /// Sends no arguments (null params) and decodes the reply's "_ret_" object into Settings.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getSettings", _params_);
            GetSettingsResult _result_ = new GetSettingsResult();
            _result_._ret_ = SerialPort_3_0_0.Settings.Decode((JsonObject) _ret_["_ret_"], agent);
            return _result_;
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The delegate runs when the reply arrives. Decoding and the call to rsp share one try
        /// block, so an exception thrown by either one, including by the caller's own handler, is
        /// passed to fail.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            return RpcCall("getSettings", _params_, delegate(JsonObject _result) {
                try {
                    GetSettingsResult _rsp_ = new GetSettingsResult();
                    _rsp_._ret_ = SerialPort_3_0_0.Settings.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_rsp_);
                } catch (Exception e) {
                    // With no failure handler the exception is dropped, and rsp is never called
                    // for that reply.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        ///                    Configures the serial port for use as the console port, buffer port or modem
        ///                    port
        ///                    
        /// </summary>
        public class SetSettingsResult {
			public int _ret_;
        }

        /// <summary>
        ///                    Configures the serial port for use as the console port, buffer port or modem
        ///                    port
        ///                    
        /// </summary>
        public SetSettingsResult setSettings(SerialPort_3_0_0.Settings settings) {
            // Encode runs on the argument before anything is sent, so a null settings throws
            // NullReferenceException without a remote call.
            JsonObject _params_ = new JsonObject();
            _params_["settings"] = (JsonValue) settings.Encode();
            JsonObject _ret_ = RpcCall("setSettings", _params_);
            SetSettingsResult _result_ = new SetSettingsResult();
            // The remote status, to compare with SUCCESS or ERR_INVALID_VALUE.
            _result_._ret_ = (int) _ret_["_ret_"];
            return _result_;
        }

        /// <summary>
        ///                    Configures the serial port for use as the console port, buffer port or modem
        ///                    port
        ///                    
        /// </summary>
        public AsyncRequest setSettings(SerialPort_3_0_0.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        ///                    Configures the serial port for use as the console port, buffer port or modem
        ///                    port
        ///                    
        /// </summary>
        public AsyncRequest setSettings(SerialPort_3_0_0.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
            try {
                _params_["settings"] = (JsonValue) settings.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setSettings", _params_, delegate(JsonObject _result) {
                try {
                    SetSettingsResult _rsp_ = new SetSettingsResult();
                    // Only the integer status is read back; the settings actually in effect need a
                    // separate getSettings call.
                    _rsp_._ret_ = (int) _result["_ret_"];
                    rsp(_rsp_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetStateResult {
			public SerialPort_3_0_0.State _ret_;
        }

        /// <summary>
        /// Same shape as getSettings, except that the "_ret_" object is decoded as State.
        /// </summary>
        public GetStateResult getState() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getState", _params_);
            GetStateResult _result_ = new GetStateResult();
            _result_._ret_ = SerialPort_3_0_0.State.Decode((JsonObject) _ret_["_ret_"], agent);
            return _result_;
        }

        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            // An exception from State.Decode or from rsp goes to fail, as in the other
            // asynchronous calls.
            return RpcCall("getState", _params_, delegate(JsonObject _result) {
                try {
                    GetStateResult _rsp_ = new GetStateResult();
                    _rsp_._ret_ = SerialPort_3_0_0.State.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_rsp_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>Returns the serial port as a modem</summary>
        public class GetModemResult {
			/// <summary>
			/// Typed as the base ObjectProxy; a caller that needs a specific modem interface casts
			/// it with that type's StaticCast.
			/// </summary>
			public ObjectProxy _ret_;
        }

        /// <summary>Returns the serial port as a modem</summary>
        public GetModemResult getModem() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getModem", _params_);
            GetModemResult _result_ = new GetModemResult();
            // ObjectProxy.Decode builds the proxy from the reply object using this proxy's agent,
            // so the modem handle talks over the same connection.
            _result_._ret_ = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) _ret_["_ret_"], agent);
            return _result_;
        }

        /// <summary>Returns the serial port as a modem</summary>
        public AsyncRequest getModem(AsyncRpcResponse<GetModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getModem(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>Returns the serial port as a modem</summary>
        public AsyncRequest getModem(AsyncRpcResponse<GetModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            return RpcCall("getModem", _params_, delegate(JsonObject _result) {
                try {
                    GetModemResult _rsp_ = new GetModemResult();
                    // A decoding failure or an exception thrown by rsp goes to fail, if one is
                    // given.
                    _rsp_._ret_ = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_rsp_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

    } // SerialPort_3_0_0
} // Com.Jalsarix.Idl.serial
