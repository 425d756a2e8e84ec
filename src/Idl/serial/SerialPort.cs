/*
 * Gives a client a remote handle on a serial port that covers only the console baud rate, the port
 * state and access to a GSM modem. As in the other serial proxy, each call sends a named remote
 * method with an optional "settings" parameter through RpcCall and decodes reply members into a
 * per-call result class. The enums travel as integers, so their ordinals must match the remote
 * side. Every operation exists as a blocking call and as asynchronous calls whose shorter form
 * forwards to the longer one with RpcCtrl.Default. getGsmModem differs from the rest by reading
 * two reply members, a status code and a modem proxy.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.serial {
    /// <summary>Represents a RS232c serial port</summary>
    public class SerialPort: ObjectProxy {
        /// <summary>
        /// Status values for the int returned by setConsoleSettings and getGsmModem; only this
        /// class defines ERR_NO_MODEM.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_INVALID_VALUE = 1;
        public const int ERR_NO_MODEM = 2;

        /// <summary>
        /// Three implicit ordinals, CONSOLE 0, ANALOGMODEM 1 and GSMMODEM 2; a received 3 still
        /// casts, but to an unnamed value.
        /// </summary>
        public enum PortState {
            CONSOLE, ANALOGMODEM, GSMMODEM
        }

        /// <summary>
        /// Port role and device name, defaulting to CONSOLE and an empty name; Clone copies both
        /// fields.
        /// </summary>
        public class State: ICloneable {
            public SerialPort.PortState state = PortState.CONSOLE;
            public string deviceName = "";

            public State() {}
            
            public object Clone() {
                return new State
                {
                    state = state,
                    deviceName = deviceName
                };
            }

            /// <summary>Encode this structure into a JsonObject.</summary>
            public JsonObject Encode() {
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
                // Reads exactly the keys Encode writes; the agent argument is not used.
                return new State
                {
                    state = (SerialPort.PortState)(int)json["state"],
                    deviceName = (string)json["deviceName"]
                };
            }
        }

        /// <summary>
        /// Same ordinals as the other serial proxy: BR1200 is 0 and BR115200 is 7.
        /// </summary>
        public enum BaudRate {
            BR1200 = 0, BR2400 = 1, BR4800 = 2, BR9600 = 3, BR19200 = 4, BR38400 = 5, BR57600 = 6, BR115200 = 7
        }

        /// <summary>
        /// Holds only the console baud rate, which defaults to BR1200 (0).
        /// </summary>
        public class ConsoleSettings: ICloneable {
            public SerialPort.BaudRate baudRate = BaudRate.BR1200;

            public ConsoleSettings() {}
            
            public object Clone() {
                return new ConsoleSettings
                {
                    baudRate = baudRate
                };
            }

            /// <summary>Encode this structure into a JsonObject.</summary>
            public JsonObject Encode() {
                // Example: BR57600 encodes as {"baudRate": 6}.
                return new JsonObject
                {
                    {"baudRate", (int)baudRate}
                };
            }

            /// <summary>
            /// Decodes a JsonObject into a new instance of the structure.
            /// </summary>
            public static ConsoleSettings Decode(JsonObject json, JsonRpc.Agent agent) {
                // Reverses Encode, so {"baudRate": 3} gives BR9600.
                return new ConsoleSettings
                {
                    baudRate = (SerialPort.BaudRate)(int)json["baudRate"]
                };
            }
        }

        /// <summary>
        /// Root type info with no parent for this interface name.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort:1.0.0", null);

        public SerialPort(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        public SerialPort(JsonRpc.Agent agent, string rid) : this(agent, rid, SerialPort.typeInfo) {
        }

        /// <summary>
        /// Casts a proxy to 'SerialPort' or one of its subclasses.
        /// Returns null if the cast is not possible.
        /// </summary>
        public static SerialPort StaticCast(ObjectProxy proxy) {
            // Any non-null proxy becomes a SerialPort sharing its Agent and Rid and keeping its
            // StaticTypeInfo; only null gives null.
            return (proxy == null) ? null :
                new SerialPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetConsoleSettingsResult {
			public SerialPort.ConsoleSettings _ret_;
        }

        /// <summary>
        /// Sends no arguments and decodes the "_ret_" object of the reply.
        /// </summary>
        public GetConsoleSettingsResult getConsoleSettings() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getConsoleSettings", _params_);
            GetConsoleSettingsResult _result_ = new GetConsoleSettingsResult();
            _result_._ret_ = SerialPort.ConsoleSettings.Decode((JsonObject) _ret_["_ret_"], agent);
            return _result_;
        }

        public AsyncRequest getConsoleSettings(AsyncRpcResponse<GetConsoleSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getConsoleSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The delegate builds the result when the reply arrives; exceptions from decoding or from
        /// rsp reach fail.
        /// </summary>
        public AsyncRequest getConsoleSettings(AsyncRpcResponse<GetConsoleSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            return RpcCall("getConsoleSettings", _params_, delegate(JsonObject _result) {
                try {
                    GetConsoleSettingsResult _rsp_ = new GetConsoleSettingsResult();
                    _rsp_._ret_ = SerialPort.ConsoleSettings.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_rsp_);
                } catch (Exception e) {
                    // If fail is null, the error is swallowed and rsp is not called.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        ///             Configures the serial port for use as a console port.
        ///             
        /// </summary>
        public class SetConsoleSettingsResult {
			public int _ret_;
        }

        /// <summary>
        ///             Configures the serial port for use as a console port.
        ///             
        /// </summary>
        public SetConsoleSettingsResult setConsoleSettings(SerialPort.ConsoleSettings settings) {
            // Encoding happens before the send, so a null settings throws here and no call goes
            // out.
            JsonObject _params_ = new JsonObject();
            _params_["settings"] = (JsonValue) settings.Encode();
            JsonObject _ret_ = RpcCall("setConsoleSettings", _params_);
            SetConsoleSettingsResult _result_ = new SetConsoleSettingsResult();
            // The remote status, to compare with SUCCESS or ERR_INVALID_VALUE.
            _result_._ret_ = (int) _ret_["_ret_"];
            return _result_;
        }

        /// <summary>
        ///             Configures the serial port for use as a console port.
        ///             
        /// </summary>
        public AsyncRequest setConsoleSettings(SerialPort.ConsoleSettings settings, AsyncRpcResponse<SetConsoleSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setConsoleSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        ///             Configures the serial port for use as a console port.
        ///             
        /// </summary>
        public AsyncRequest setConsoleSettings(SerialPort.ConsoleSettings settings, AsyncRpcResponse<SetConsoleSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
            try {
                _params_["settings"] = (JsonValue) settings.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setConsoleSettings", _params_, delegate(JsonObject _result) {
                try {
                    SetConsoleSettingsResult _rsp_ = new SetConsoleSettingsResult();
                    // Only the status comes back, not the applied settings.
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
			public SerialPort.State _ret_;
        }

        /// <summary>
        /// Decodes the "_ret_" object of the reply into State.
        /// </summary>
        public GetStateResult getState() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getState", _params_);
            GetStateResult _result_ = new GetStateResult();
            _result_._ret_ = SerialPort.State.Decode((JsonObject) _ret_["_ret_"], agent);
            return _result_;
        }

        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same error routing as the other asynchronous calls: decoding failures and handler
        /// exceptions go to fail.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            return RpcCall("getState", _params_, delegate(JsonObject _result) {
                try {
                    GetStateResult _rsp_ = new GetStateResult();
                    _rsp_._ret_ = SerialPort.State.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_rsp_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The remote reply holds two members, "_ret_" with a status and "modem" with a proxy
        /// object; each is copied into a field.
        /// </summary>
        public class GetGsmModemResult {
			public int _ret_;
			public GsmModem modem;
        }

        public GetGsmModemResult getGsmModem() {
            JsonObject _params_ = (JsonObject) null;
            JsonObject _ret_ = RpcCall("getGsmModem", _params_);
            GetGsmModemResult _result_ = new GetGsmModemResult();
            // The status is read first, so a reply without an integer "_ret_" throws before the
            // modem is decoded.
            _result_._ret_ = (int) _ret_["_ret_"];
            // The generic proxy from ObjectProxy.Decode is passed through GsmModem.StaticCast so
            // that the field has the GsmModem type.
            _result_.modem = GsmModem.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) _ret_["modem"], agent));
            return _result_;
        }

        public AsyncRequest getGsmModem(AsyncRpcResponse<GetGsmModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getGsmModem(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getGsmModem(AsyncRpcResponse<GetGsmModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = (JsonObject) null;
            return RpcCall("getGsmModem", _params_, delegate(JsonObject _result) {
                try {
                    GetGsmModemResult _rsp_ = new GetGsmModemResult();
                    _rsp_._ret_ = (int) _result["_ret_"];
                    // Both reply members are read inside the try block, so a failure to read
                    // either one goes to fail and rsp is not called.
                    _rsp_.modem = GsmModem.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) _result["modem"], agent));
                    rsp(_rsp_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

    } // SerialPort
} // Com.Jalsarix.Idl.serial
