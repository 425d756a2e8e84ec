/*
 * Wraps two remote objects, a device and its serial access port, as client proxies that turn each
 * method into a named remote call through the base proxy's RpcCall. Every remote method comes in a
 * blocking form that returns a small result class, and in two callback forms, the shorter of which
 * forwards with RpcCtrl.Default. Arguments travel as a JsonObject, or as null when a method takes
 * none, and each answer is read from its "_ret_" entry and decoded into enums, strings, ints,
 * nested structures or proxies. Nested structures convert to and from JSON through paired Encode
 * and Decode methods, while the event classes only carry fields plus a TypeInfo chained to their
 * parent type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <summary>
    /// Proxy for a remote device named by the agent and resource id it is built with; its getters
    /// and setName all go through RpcCall on the base proxy.
    /// </summary>
    public class Device : ObjectProxy
    {
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NOT_SUPPORTED = 2;

        /// <summary>
        /// Takes the type information explicitly, which StaticCast relies on to keep the type info
        /// of the proxy it converts.
        /// </summary>
        public Device(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Supplies the static typeInfo of this class, so a proxy built this way carries the
        /// radm.Device type info.
        /// </summary>
        public Device(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Re-wraps any proxy as a Device by copying its agent, rid and StaticTypeInfo into a new
        /// object, without checking the remote type; a null proxy yields null. The new modifier
        /// hides an inherited StaticCast.
        /// </summary>
        public static new Device StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new Device(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }


        /// <summary>
        /// Device description sent as a flat JSON object with eight strings and one int; strings
        /// start empty and idx starts at zero, so a fresh instance has no null fields to encode.
        /// </summary>
        public class Metadata : ICloneable
        {
            public string serialNumber = "";
            public string product = "";
            public string model = "";
            public string fwVersion = "";
            public string hwVersion = "";
            public string macAddress = "";
            public string privilegeArg = "";
            public string uid = "";
            public int idx = 0;

            public Metadata()
            {
            }

            /// <summary>
            /// Builds a new instance field by field; since every field is a string or an int, the
            /// copy shares nothing mutable with the source.
            /// </summary>
            public object Clone()
            {
                return new Metadata
                {
                    serialNumber = serialNumber,
                    product = product,
                    model = model,
                    fwVersion = fwVersion,
                    hwVersion = hwVersion,
                    macAddress = macAddress,
                    privilegeArg = privilegeArg,
                    uid = uid,
                    idx = idx
                };
            }

            /// <summary>
            /// Writes each field under its own name, so these keys must stay identical to the ones
            /// Decode reads for a round trip to give back the same values.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject
                {
                    { "serialNumber", serialNumber },
                    { "product", product },
                    { "model", model },
                    { "fwVersion", fwVersion },
                    { "hwVersion", hwVersion },
                    { "macAddress", macAddress },
                    { "privilegeArg", privilegeArg },
                    { "uid", uid },
                    { "idx", idx }
                };
            }

            /// <summary>
            /// Reads back each key written by Encode, using an explicit JsonValue cast to string or
            /// int per field.
            /// </summary>
            public static Metadata Decode(JsonObject json, Agent agent)
            {
                return new Metadata
                {
                    serialNumber = (string)json["serialNumber"],
                    product = (string)json["product"],
                    model = (string)json["model"],
                    fwVersion = (string)json["fwVersion"],
                    hwVersion = (string)json["hwVersion"],
                    macAddress = (string)json["macAddress"],
                    privilegeArg = (string)json["privilegeArg"],
                    uid = (string)json["uid"],
                    idx = (int)json["idx"]
                };
            }
        }

        /// <summary>
        /// Exchanged by its integer value, so ACTIVE travels as 2 and INACTIVE as 1.
        /// </summary>
        public enum State
        {
            UNKNOWN = 0,
            INACTIVE = 1,
            ACTIVE = 2,
        }


        /// <summary>
        /// Holds the decoded answer of getState in _ret_, the same key the response uses.
        /// </summary>
        public class GetStateResult
        {
            public State _ret_;

            public GetStateResult()
            {
            }
        }

        /// <summary>
        /// Sends getState with no arguments and blocks on RpcCall; the "_ret_" number is cast to
        /// State without a range check, so a value with no named member, such as 5, becomes
        /// (State)5 rather than failing.
        /// </summary>
        public GetStateResult getState()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getState", _args_);

            // The object initializer decodes before the result exists, so a failed cast throws out
            // of the method and no partial result is returned.
            return new GetStateResult
            {
                _ret_ = (State)(int)_ret_["_ret_"],
            };
        }

        /// <summary>
        /// Callback form using RpcCtrl.Default; rsp receives the decoded result and fail receives
        /// any error.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Starts the call and returns the AsyncRequest from RpcCall; decoding happens in the
        /// success lambda, and fail is also handed to RpcCall for failures it reports itself.
        /// </summary>
        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getState", _args_, (_result) =>
            {
                try
                {
                    var result = new GetStateResult();
                    result._ret_ = (State)(int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    // The catch covers decode errors and also exceptions thrown by rsp itself, so
                    // a throwing success handler ends up in fail; when fail is null the exception
                    // is dropped.
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Result wrapper for getMetadata; _ret_ holds the decoded Metadata.
        /// </summary>
        public class GetMetadataResult
        {
            public Metadata _ret_;

            public GetMetadataResult()
            {
            }
        }

        /// <summary>
        /// The "_ret_" value is cast to JsonObject before Metadata.Decode reads its nine keys, so
        /// the answer has to be a JSON object.
        /// </summary>
        public GetMetadataResult getMetadata()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getMetadata", _args_);

            return new GetMetadataResult
            {
                _ret_ = Metadata.Decode((JsonObject)_ret_["_ret_"], agent),
            };
        }

        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetadata(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same flow as the other callback forms, with Metadata.Decode applied inside the try so a
        /// malformed object reaches fail.
        /// </summary>
        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getMetadata", _args_, (_result) =>
            {
                try
                {
                    var result = new GetMetadataResult();
                    result._ret_ = Metadata.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Result wrapper for getName holding the name string.
        /// </summary>
        public class GetNameResult
        {
            public string _ret_;

            public GetNameResult()
            {
            }
        }

        /// <summary>
        /// Blocking call with no arguments; the "_ret_" entry is cast straight to string.
        /// </summary>
        public GetNameResult getName()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getName", _args_);

            return new GetNameResult
            {
                _ret_ = (string)_ret_["_ret_"],
            };
        }

        public AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getName(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form of getName; as with getState, both cast errors and exceptions from rsp are
        /// passed to fail.
        /// </summary>
        public AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getName", _args_, (_result) =>
            {
                try
                {
                    var result = new GetNameResult();
                    result._ret_ = (string)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Result of setName; _ret_ is the integer the remote side returns for the rename.
        /// </summary>
        public class SetNameResult
        {
            public int _ret_;

            public SetNameResult()
            {
            }
        }

        /// <summary>
        /// Sends the new name as the single argument object {"name": name} and blocks for the
        /// integer answer.
        /// </summary>
        public SetNameResult setName(
            string name)
        {
            JsonObject _args_ = new JsonObject
            {
                { "name", name },
            };
            var _ret_ = RpcCall("setName", _args_);

            return new SetNameResult
            {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        public AsyncRequest setName(
            string name,
            AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setName(
                name, 
                rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Builds the argument object inside its own try before the call, so an error while setting
        /// the "name" key is reported through fail.
        /// </summary>
        public AsyncRequest setName(
            string name,
            AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["name"] = name;
            }
            catch (Exception e)
            {
                if (fail != null)
                    fail(e);
                    return null;
            }

            // The success lambda reads "_ret_" as an int and hands a SetNameResult to rsp.
            return RpcCall("setName", _args_, (_result) =>
            {
                try
                {
                    var result = new SetNameResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Type info of the device interface, registered as "radm.Device:1.0.0" with a null parent,
        /// so no base type info is chained, unlike SerialAccessPort, whose entry points at
        /// AccessPort's.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.Device:1.0.0",
            null);

        /// <summary>
        /// Event carrying the old and new device name, both starting empty; it derives from
        /// UserEvent.
        /// </summary>
        public class NameChangedEvent : Idl._event.UserEvent
        {
            public string oldName = "";
            public string newName = "";

            public NameChangedEvent()
            {
            }

            /// <summary>
            /// Hides the inherited typeInfo so this event type reports its own name, with
            /// UserEvent's info as parent.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("radm.Device.NameChangedEvent:1.0.0",
                Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Event carrying the old and new State plus a name; it derives from Idl.idl.Event rather
        /// than UserEvent, and both states start as UNKNOWN.
        /// </summary>
        public class StateChangedEvent : Idl.idl.Event
        {
            public State oldState = State.UNKNOWN;
            public State newState = State.UNKNOWN;
            public string name = "";

            public StateChangedEvent()
            {
            }

            /// <summary>
            /// Type info of this event, chained to Idl.idl.Event's info.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("radm.Device.StateChangedEvent:1.0.0",
                Idl.idl.Event.typeInfo);
        }
    }

    /// <summary>
    /// Proxy for a serial access port, derived from the AccessPort proxy; it reads its parent
    /// device, its settings and the detected interface type, and writes settings.
    /// </summary>
    public class SerialAccessPort : Idl.radm.AccessPort
    {
        public SerialAccessPort(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public SerialAccessPort(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Same conversion as Device.StaticCast: a new SerialAccessPort with the given proxy's
        /// agent, rid and StaticTypeInfo, or null for null.
        /// </summary>
        public static new SerialAccessPort StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new SerialAccessPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }


        /// <summary>
        /// One entry of the exit command list in Settings, pairing a command string with an integer
        /// delay that default to empty and zero.
        /// </summary>
        public class ExitCommandItem : ICloneable
        {
            public string command = "";
            public int delay = 0;

            public ExitCommandItem()
            {
            }

            public object Clone()
            {
                return new ExitCommandItem
                {
                    command = command,
                    delay = delay
                };
            }

            /// <summary>
            /// Produces a two-key object; for example command "logout" with delay 500 becomes
            /// {"command": "logout", "delay": 500}.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject
                {
                    { "command", command },
                    { "delay", delay }
                };
            }

            /// <summary>
            /// Inverse of Encode, reading the same two keys and casting them to string and int.
            /// </summary>
            public static ExitCommandItem Decode(JsonObject json, Agent agent)
            {
                return new ExitCommandItem
                {
                    command = (string)json["command"],
                    delay = (int)json["delay"]
                };
            }
        }

        /// <summary>
        /// Used both for Settings.devIfType and as the answer of getDetectedInterfaceType, in each
        /// case sent as its integer value.
        /// </summary>
        public enum DeviceInterfaceType
        {
            DEV_IFTYPE_AUTO = 0,
            DEV_IFTYPE_DTE = 1,
            DEV_IFTYPE_DCE = 2,
        }

        public enum Emulation
        {
            VT100 = 0,
            VT220 = 1,
            VT320 = 2,
            ANSI = 3,
        }

        /// <summary>
        /// Sent as its integer value, so UTF_8 travels as 4 and EIGHTBIT_ASCII as 9.
        /// </summary>
        public enum Encoding
        {
            DEFAULT = 0,
            US_ASCII = 1,
            ISO_8859_1 = 2,
            ISO_8859_15 = 3,
            UTF_8 = 4,
            SHIFT_JIS = 5,
            EUC_JP = 6,
            EUC_CN = 7,
            EUC_KR = 8,
            EIGHTBIT_ASCII = 9,
        }

        public enum EscapeKeyModifier
        {
            NO_MODIFIER = 0,
            CONTROL = 1,
        }

        public enum FlowControl
        {
            FLOW_CTRL_NONE = 0,
            FLOW_CTRL_HARDWARE = 1,
            FLOW_CTRL_SOFTWARE = 2,
        }

        public enum Parity
        {
            PARITY_NONE = 0,
            PARITY_ODD = 1,
            PARITY_EVEN = 2,
        }

        /// <summary>
        /// Full serial port configuration exchanged by getSettings, setSettings and
        /// SettingsChangedEvent; enums default to their zero members and numbers to zero.
        /// </summary>
        public class Settings : ICloneable
        {
            public string name = "";
            public Emulation emulation = Emulation.VT100;
            public Encoding encoding = Encoding.DEFAULT;
            public DeviceInterfaceType devIfType = DeviceInterfaceType.DEV_IFTYPE_AUTO;
            public int baudRate = 0;
            public Parity parity = Parity.PARITY_NONE;
            public FlowControl flowCtrl = FlowControl.FLOW_CTRL_NONE;
            public int stopBits = 0;
            public int txCharDelayMs = 0;
            public int txLineDelayMs = 0;
            public int breakDurationMs = 0;
            public bool multiWriteMode = false;
            public bool alwaysActive = false;
            public string escChar = "";
            public EscapeKeyModifier escKeyModifier = EscapeKeyModifier.NO_MODIFIER;
            /// <summary>
            /// Declared as IEnumerable, so callers may assign any sequence; Encode enumerates it
            /// once to build the JSON array, and Decode stores a List.
            /// </summary>
            public IEnumerable<ExitCommandItem> exitCommand = new List<ExitCommandItem>();
            public int sshDpaPort = 0;

            public Settings()
            {
            }

            /// <summary>
            /// Copies each field value into a new Settings by plain assignment.
            /// </summary>
            public object Clone()
            {
                return new Settings
                {
                    name = name,
                    emulation = emulation,
                    encoding = encoding,
                    devIfType = devIfType,
                    baudRate = baudRate,
                    parity = parity,
                    flowCtrl = flowCtrl,
                    stopBits = stopBits,
                    txCharDelayMs = txCharDelayMs,
                    txLineDelayMs = txLineDelayMs,
                    breakDurationMs = breakDurationMs,
                    multiWriteMode = multiWriteMode,
                    alwaysActive = alwaysActive,
                    escChar = escChar,
                    escKeyModifier = escKeyModifier,
                    exitCommand = exitCommand,
                    sshDpaPort = sshDpaPort
                };
            }

            /// <summary>
            /// Enum fields are written as their int values and exitCommand as a JsonArray of
            /// encoded items; for example PARITY_EVEN becomes 2, and an empty exitCommand becomes
            /// an empty array.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject
                {
                    { "name", name },
                    { "emulation", (int)emulation },
                    { "encoding", (int)encoding },
                    { "devIfType", (int)devIfType },
                    { "baudRate", baudRate },
                    { "parity", (int)parity },
                    { "flowCtrl", (int)flowCtrl },
                    { "stopBits", stopBits },
                    { "txCharDelayMs", txCharDelayMs },
                    { "txLineDelayMs", txLineDelayMs },
                    { "breakDurationMs", breakDurationMs },
                    { "multiWriteMode", multiWriteMode },
                    { "alwaysActive", alwaysActive },
                    { "escChar", escChar },
                    { "escKeyModifier", (int)escKeyModifier },
                    { "exitCommand", new JsonArray( from _value in exitCommand select (JsonValue)_value.Encode() ) },
                    { "sshDpaPort", sshDpaPort }
                };
            }

            /// <summary>
            /// Casts each integer back to its enum without range checks, so an unnamed value such
            /// as encoding 12 is kept as (Encoding)12; exitCommand is read as a JSON array whose
            /// elements are cast to JsonObject and decoded one by one into a new List.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent)
            {
                return new Settings
                {
                    name = (string)json["name"],
                    emulation = (Emulation)(int)json["emulation"],
                    encoding = (Encoding)(int)json["encoding"],
                    devIfType = (DeviceInterfaceType)(int)json["devIfType"],
                    baudRate = (int)json["baudRate"],
                    parity = (Parity)(int)json["parity"],
                    flowCtrl = (FlowControl)(int)json["flowCtrl"],
                    stopBits = (int)json["stopBits"],
                    txCharDelayMs = (int)json["txCharDelayMs"],
                    txLineDelayMs = (int)json["txLineDelayMs"],
                    breakDurationMs = (int)json["breakDurationMs"],
                    multiWriteMode = (bool)json["multiWriteMode"],
                    alwaysActive = (bool)json["alwaysActive"],
                    escChar = (string)json["escChar"],
                    escKeyModifier = (EscapeKeyModifier)(int)json["escKeyModifier"],
                    exitCommand = new List<ExitCommandItem>(from _value in json["exitCommand"].AsJsonArray select ExitCommandItem.Decode((JsonObject)_value, agent)),
                    sshDpaPort = (int)json["sshDpaPort"]
                };
            }
        }


        /// <summary>
        /// Result of getParent, holding the parent as a Device proxy.
        /// </summary>
        public class GetParentResult
        {
            public Idl.radm.Device _ret_;

            public GetParentResult()
            {
            }
        }

        /// <summary>
        /// Decodes the "_ret_" object into a generic ObjectProxy and re-wraps it with
        /// Device.StaticCast, which keeps that proxy's agent, rid and type info; a null from
        /// ObjectProxy.Decode stays null.
        /// </summary>
        public GetParentResult getParent()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getParent", _args_);

            return new GetParentResult
            {
                _ret_ = Idl.radm.Device.StaticCast(ObjectProxy.Decode((JsonObject)_ret_["_ret_"], agent)),
            };
        }

        public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getParent(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getParent", _args_, (_result) =>
            {
                try
                {
                    var result = new GetParentResult();
                    // Same two-step decode as the blocking form, placed inside the try so errors
                    // reach fail.
                    result._ret_ = Idl.radm.Device.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Result of getSettings.
        /// </summary>
        public class GetSettingsResult
        {
            public Settings _ret_;

            public GetSettingsResult()
            {
            }
        }

        /// <summary>
        /// Blocking call returning the port's full Settings, decoded from the "_ret_" object.
        /// </summary>
        public GetSettingsResult getSettings()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getSettings", _args_);

            return new GetSettingsResult
            {
                _ret_ = Settings.Decode((JsonObject)_ret_["_ret_"], agent),
            };
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getSettings", _args_, (_result) =>
            {
                try
                {
                    var result = new GetSettingsResult();
                    result._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        public class SetSettingsResult
        {
            public int _ret_;

            public SetSettingsResult()
            {
            }
        }

        /// <summary>
        /// Sends the whole settings object encoded under the "settings" key; a null settings throws
        /// NullReferenceException from Encode before RpcCall is reached.
        /// </summary>
        public SetSettingsResult setSettings(
            Settings settings)
        {
            JsonObject _args_ = new JsonObject
            {
                { "settings", settings.Encode() },
            };
            var _ret_ = RpcCall("setSettings", _args_);

            return new SetSettingsResult
            {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        public AsyncRequest setSettings(
            Settings settings,
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(
                settings, 
                rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setSettings(
            Settings settings,
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Encodes the settings before starting the call; an exception from Encode, including
            // the one for null settings, is passed to fail.
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["settings"] = settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null)
                    fail(e);
                    return null;
            }

            return RpcCall("setSettings", _args_, (_result) =>
            {
                try
                {
                    var result = new SetSettingsResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Result of getDetectedInterfaceType.
        /// </summary>
        public class GetDetectedInterfaceTypeResult
        {
            public DeviceInterfaceType _ret_;

            public GetDetectedInterfaceTypeResult()
            {
            }
        }

        /// <summary>
        /// Returns the interface type the port reports as detected, cast from its integer without a
        /// range check.
        /// </summary>
        public GetDetectedInterfaceTypeResult getDetectedInterfaceType()
        {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getDetectedInterfaceType", _args_);

            return new GetDetectedInterfaceTypeResult
            {
                _ret_ = (DeviceInterfaceType)(int)_ret_["_ret_"],
            };
        }

        public AsyncRequest getDetectedInterfaceType(AsyncRpcResponse<GetDetectedInterfaceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDetectedInterfaceType(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getDetectedInterfaceType(AsyncRpcResponse<GetDetectedInterfaceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;

            return RpcCall("getDetectedInterfaceType", _args_, (_result) =>
            {
                try
                {
                    var result = new GetDetectedInterfaceTypeResult();
                    // Same integer-to-enum cast as the blocking form, so an unnamed value passes
                    // through as a numeric enum.
                    result._ret_ = (DeviceInterfaceType)(int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// Type info of the serial port interface, chained to AccessPort's type info as its parent.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort:1.0.0",
            Idl.radm.AccessPort.typeInfo);

        /// <summary>
        /// Event with the settings before and after a change; both start as fresh default Settings
        /// rather than null.
        /// </summary>
        public class SettingsChangedEvent : Idl._event.UserEvent
        {
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();

            public SettingsChangedEvent()
            {
            }

            public static new readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort.SettingsChangedEvent:1.0.0",
                Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Event with the old and new detected interface type, both defaulting to AUTO; it chains
        /// to Idl.idl.Event, not UserEvent.
        /// </summary>
        public class DetectedInterfaceTypeChangedEvent : Idl.idl.Event
        {
            public DeviceInterfaceType oldIfType = DeviceInterfaceType.DEV_IFTYPE_AUTO;
            public DeviceInterfaceType newIfType = DeviceInterfaceType.DEV_IFTYPE_AUTO;

            public DetectedInterfaceTypeChangedEvent()
            {
            }

            public static new readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent:1.0.0",
                Idl.idl.Event.typeInfo);
        }
    }
}
