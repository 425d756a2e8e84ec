/*
 * Client-side proxy for a remote serial port object reached over JSON-RPC through the proxy's
 * agent and resource id. Each remote operation has three forms. The blocking form sends the method
 * name plus an optional argument object through RpcCall and decodes the reply's "_ret_" member.
 * The two asynchronous forms do the same decoding inside a callback, and the shorter one fills in
 * RpcCtrl.Default. The nested MetaData, State and Settings classes convert between public fields
 * and JSON objects, with enums travelling as integer ordinals, while the event classes only
 * declare a TypeInfo chain.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.serial
{
    public class SerialPort_3_0_1 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Status codes declared for this interface; setSettings hands back its integer result
        /// unmapped, so any comparison with these constants is up to the caller.
        /// </summary>
        public const /*int*/ int SUCCESS = 0;
        public const /*int*/ int ERR_INVALID_VALUE = 1;

        /// <summary>
        /// Full constructor; the other constructor and StaticCast both funnel into it, passing
        /// whichever TypeInfo fits the case.
        /// </summary>
        public SerialPort_3_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent /*nullable*/ agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses this class's own static typeInfo ("serial.SerialPort:3.0.1"), which is the usual
        /// way to address a known serial port resource.
        /// </summary>
        public SerialPort_3_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent /*nullable*/ agent, string rid)
            : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Re-wraps an existing proxy as this type, sharing its agent and resource id and keeping
        /// the source proxy's StaticTypeInfo rather than this class's typeInfo. Nothing here checks
        /// that the remote object really is a serial port, and a null input gives null.
        /// </summary>
        public static /*struct*/ SerialPort_3_0_1 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new SerialPort_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        // -- Enums --

        public /*enum*/ enum BaudRate : int
        {
            /// <summary>
            /// No explicit values, so the members number 0 to 7 in this order, and that number is
            /// what goes on the wire. For example BR9600 encodes as 3, not 9600, so reordering or
            /// inserting members changes the protocol.
            /// </summary>
            BR1200,
            BR2400,
            BR4800,
            BR9600,
            BR19200,
            BR38400,
            BR57600,
            BR115200
        }

        public /*enum*/ enum PortState : int
        {
            /// <summary>
            /// Ordinals 0 to 3 are sent as State.state; the member order is part of the wire
            /// format.
            /// </summary>
            CONSOLE,
            ANALOGMODEM,
            GSMMODEM,
            DISCONNECTED
        }

        public /*enum*/ enum DetectionType : int
        {
            /// <summary>
            /// Ordinals 0 to 3 are sent as Settings.detectType; the member order is part of the
            /// wire format.
            /// </summary>
            AUTOMATIC,
            FORCE_CONSOLE,
            FORCE_ANALOGMODEM,
            FORCE_GSMMODEM
        }

        // -- Structs --

        public class MetaData : System.ICloneable
        {
            /// <summary>
            /// Wire key is "hasModemSupport"; the default false only matters for a MetaData built
            /// locally, since Decode always overwrites it.
            /// </summary>
            public /*bool*/ bool hasModemSupport = false;
            public MetaData() {}

            /// <summary>
            /// A one-field copy, so the clone is fully independent of the original.
            /// </summary>
            public object Clone()
            {
                return new MetaData() { hasModemSupport = this.hasModemSupport };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["hasModemSupport"] = this.hasModemSupport
                };
            }

            /// <summary>
            /// The agent parameter is unused here; it keeps the same Decode signature as the other
            /// structs.
            /// </summary>
            public static SerialPort_3_0_1.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent /*nullable*/ agent)
            {
                return new MetaData()
                {
                    hasModemSupport = (bool)json["hasModemSupport"]
                };
            }
        };

        public class State : System.ICloneable
        {
            /// <summary>
            /// Decoded from an integer with a plain enum cast, so an unknown ordinal from the peer
            /// becomes an unnamed PortState value rather than an error.
            /// </summary>
            public SerialPort_3_0_1.PortState state = SerialPort_3_0_1.PortState.CONSOLE;
            public /*d2cst.UTF8_255_B0*/ String deviceName = "";
            public State() {}

            public object Clone()
            {
                // Field copy; sharing deviceName is harmless because strings are immutable.
                return new State() { state = this.state, deviceName = this.deviceName };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["state"] = (int)this.state,
                    ["deviceName"] = this.deviceName
                };
            }

            public static SerialPort_3_0_1.State Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent /*nullable*/ agent)
            {
                return new State()
                {
                    state = (SerialPort_3_0_1.PortState)(int)json["state"],
                    deviceName = (string)json["deviceName"]
                };
            }
        };

        public class Settings : System.ICloneable
        {
            /// <summary>
            /// Defaults apply only to locally constructed Settings. The usual read-modify-write
            /// pattern is getSettings, change fields, then setSettings, so that no field gets reset
            /// by accident.
            /// </summary>
            public SerialPort_3_0_1.BaudRate consoleBaudRate = SerialPort_3_0_1.BaudRate.BR1200;
            public SerialPort_3_0_1.BaudRate modemBaudRate = SerialPort_3_0_1.BaudRate.BR1200;
            public SerialPort_3_0_1.DetectionType detectType = SerialPort_3_0_1.DetectionType.AUTOMATIC;
            public Settings() {}

            public object Clone()
            {
                // Every field is a value type, so this copy is fully independent of the original.
                return new Settings() { consoleBaudRate = this.consoleBaudRate, modemBaudRate = this.modemBaudRate, detectType = this.detectType };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["consoleBaudRate"] = (int)this.consoleBaudRate,
                    ["modemBaudRate"] = (int)this.modemBaudRate,
                    ["detectType"] = (int)this.detectType
                };
            }

            /// <summary>
            /// Like the other Decode methods, each key is cast directly; out-of-range ordinals pass
            /// through as unnamed enum values.
            /// </summary>
            public static SerialPort_3_0_1.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent /*nullable*/ agent)
            {
                return new Settings()
                {
                    consoleBaudRate = (SerialPort_3_0_1.BaudRate)(int)json["consoleBaudRate"],
                    modemBaudRate = (SerialPort_3_0_1.BaudRate)(int)json["modemBaudRate"],
                    detectType = (SerialPort_3_0_1.DetectionType)(int)json["detectType"]
                };
            }
        };

        // -- Events --

        public class ModemEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {

            /// <summary>
            /// Base event that carries a proxy for the modem concerned; it stays null unless
            /// something fills it in.
            /// </summary>
            public /*struct*/ Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy modem = null;
            public ModemEvent() {}

            /// <summary>
            /// The "new" modifier hides the inherited typeInfo, so each event class has its own
            /// TypeInfo whose parent link builds the chain ModemAddedEvent or ModemRemovedEvent,
            /// then ModemEvent, then the idl Event.
            /// </summary>
            new public static readonly /*struct*/ TypeInfo typeInfo = new TypeInfo(
                "serial.SerialPort_3_0_1.ModemEvent:1.0.0",
                Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        };

        public class ModemAddedEvent : Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent
        {

            public ModemAddedEvent() {}

            new public static readonly /*struct*/ TypeInfo typeInfo = new TypeInfo(
                "serial.SerialPort_3_0_1.ModemAddedEvent:1.0.0",
                Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent.typeInfo);
        };

        public class ModemRemovedEvent : Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent
        {

            public ModemRemovedEvent() {}

            new public static readonly /*struct*/ TypeInfo typeInfo = new TypeInfo(
                "serial.SerialPort_3_0_1.ModemRemovedEvent:1.0.0",
                Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent.typeInfo);
        };

        // -- Method results --
        public   /*struct*/ class GetMetaDataResult
        {
            /// <summary>
            /// Each result class only wraps the decoded "_ret_" value, so the blocking and
            /// asynchronous forms can share one return shape.
            /// </summary>
            public   /*struct*/ SerialPort_3_0_1.MetaData _ret_;
            public GetMetaDataResult() {}
        }
        public   /*struct*/ class GetSettingsResult
        {
            public   /*struct*/ SerialPort_3_0_1.Settings _ret_;
            public GetSettingsResult() {}
        }
        public   /*struct*/ class SetSettingsResult
        {
            public   /*int*/ int _ret_;
            public SetSettingsResult() {}
        }
        public   /*struct*/ class GetStateResult
        {
            public   /*struct*/ SerialPort_3_0_1.State _ret_;
            public GetStateResult() {}
        }
        public   /*struct*/ class GetModemResult
        {
            public   /*struct*/ Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy _ret_;
            public GetModemResult() {}
        }

        // -- Method calls --

        public /*struct*/ SerialPort_3_0_1.GetMetaDataResult getMetaData()
        {

            // A null argument object means the call sends no parameters.
            LightJson.JsonObject jsonArgs = null;

            LightJson.JsonObject result = RpcCall(
                "getMetaData",
                jsonArgs);

            // The reply's "_ret_" member is cast to a JSON object and decoded; a cast or decode
            // exception propagates straight to the caller of this blocking form.
            return new GetMetaDataResult()
            {
                _ret_ = /*struct*/ SerialPort_3_0_1.MetaData.Decode(
                (LightJson.JsonObject)result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Convenience overload that supplies RpcCtrl.Default.
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject jsonArgs = null;

            return RpcCall(
                "getMetaData",
                jsonArgs,
                (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // The callback decodes the reply and then calls rsp inside the same try,
                        // so an exception thrown by the caller's own success handler also ends up
                        // in fail.
                        GetMetaDataResult _retObj = new GetMetaDataResult();
                        _retObj._ret_ = /*struct*/ SerialPort_3_0_1.MetaData.Decode(
                            (LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_retObj);
                    }
                    catch (Exception e)
                    {
                        // If no failure handler was passed, decode errors and handler errors are
                        // silently dropped.
                        if (fail != null) {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);
        }

        public /*struct*/ SerialPort_3_0_1.GetSettingsResult getSettings()
        {

            LightJson.JsonObject jsonArgs = null;

            // Same pattern as getMetaData, with Settings.Decode applied to "_ret_".
            LightJson.JsonObject result = RpcCall(
                "getSettings",
                jsonArgs);

            return new GetSettingsResult()
            {
                _ret_ = /*struct*/ SerialPort_3_0_1.Settings.Decode(
                (LightJson.JsonObject)result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Convenience overload that supplies RpcCtrl.Default.
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject jsonArgs = null;

            return RpcCall(
                "getSettings",
                jsonArgs,
                (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // Decoding and rsp share one try block, so either one failing is reported
                        // through fail.
                        GetSettingsResult _retObj = new GetSettingsResult();
                        _retObj._ret_ = /*struct*/ SerialPort_3_0_1.Settings.Decode(
                            (LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_retObj);
                    }
                    catch (Exception e)
                    {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);
        }

        public /*struct*/ SerialPort_3_0_1.SetSettingsResult setSettings(/*struct*/ Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.Settings settings)
        {

            LightJson.JsonObject jsonArgs = new LightJson.JsonObject();
            // Encoding happens before any request is sent, so a null settings argument throws a
            // NullReferenceException here and nothing reaches the remote side.
            jsonArgs["settings"] = settings.Encode();

            LightJson.JsonObject result = RpcCall(
                "setSettings",
                jsonArgs);

            // The integer status is returned as-is and is not turned into an exception.
            return new SetSettingsResult()
            {
                _ret_ = /*int*/ (int)result["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(/*struct*/ Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(/*struct*/ Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject jsonArgs = new LightJson.JsonObject();
            try
            {
                // Encoding is guarded here, unlike in the blocking form, so that an encoding
                // failure goes to the failure handler.
                jsonArgs["settings"] = settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null) fail(e);
                // On an encoding failure no request is made and null is returned instead of an
                // AsyncRequest, so callers must allow for a null request handle.
                return null;
            }

            return RpcCall(
                "setSettings",
                jsonArgs,
                (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        SetSettingsResult _retObj = new SetSettingsResult();
                        // The status integer passes straight through; checking it against SUCCESS
                        // or ERR_INVALID_VALUE is left to rsp.
                        _retObj._ret_ = /*int*/ (int)_result["_ret_"];
                        rsp(_retObj);
                    }
                    catch (Exception e)
                    {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);
        }

        public /*struct*/ SerialPort_3_0_1.GetStateResult getState()
        {

            LightJson.JsonObject jsonArgs = null;

            // Same pattern as getMetaData, with State.Decode applied to "_ret_".
            LightJson.JsonObject result = RpcCall(
                "getState",
                jsonArgs);

            return new GetStateResult()
            {
                _ret_ = /*struct*/ SerialPort_3_0_1.State.Decode(
                (LightJson.JsonObject)result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Convenience overload that supplies RpcCtrl.Default.
            return getState(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject jsonArgs = null;

            return RpcCall(
                "getState",
                jsonArgs,
                (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // Decoding and rsp share one try block, so either one failing is reported
                        // through fail.
                        GetStateResult _retObj = new GetStateResult();
                        _retObj._ret_ = /*struct*/ SerialPort_3_0_1.State.Decode(
                            (LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_retObj);
                    }
                    catch (Exception e)
                    {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);
        }

        public /*struct*/ SerialPort_3_0_1.GetModemResult getModem()
        {

            LightJson.JsonObject jsonArgs = null;

            // Unlike the struct getters, the reply is decoded with ObjectProxy.Decode, so the
            // result is a base proxy bound to the same agent and not a typed modem proxy.
            LightJson.JsonObject result = RpcCall(
                "getModem",
                jsonArgs);

            return new GetModemResult()
            {
                _ret_ = /*struct*/ Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode(
                (LightJson.JsonObject)result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getModem(AsyncRpcResponse<GetModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Convenience overload that supplies RpcCtrl.Default.
            return getModem(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getModem(AsyncRpcResponse<GetModemResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject jsonArgs = null;

            return RpcCall(
                "getModem",
                jsonArgs,
                (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // Decoding and rsp share one try block, so either one failing is reported
                        // through fail.
                        GetModemResult _retObj = new GetModemResult();
                        _retObj._ret_ = /*struct*/ Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode(
                            (LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_retObj);
                    }
                    catch (Exception e)
                    {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);
        }

        /// <summary>
        /// The parent is null, so this interface's TypeInfo has no base in its chain; the
        /// two-argument constructor passes this value to the base class.
        /// </summary>
        new public static readonly /*struct*/ TypeInfo typeInfo = new TypeInfo(
            "serial.SerialPort:3.0.1",
            null);

    };
};
