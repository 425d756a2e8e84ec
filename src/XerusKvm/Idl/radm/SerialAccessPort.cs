/*
 * Client proxy for a serial access port object that extends AccessPort, reached through the same
 * Agent and resource id scheme as Device. It reads the port's parent device, reads and writes its
 * Settings, and reads the detected interface type. Each operation is available as a direct call
 * that decodes the "_ret_" entry of RpcCall's response, and as handler-based calls that decode
 * inside the RpcCall callback. Settings is the main payload: its Encode and Decode map enum fields
 * to integers and the exit command list to a JSON array of ExitCommandItem objects. getParent
 * turns the returned object reference into a Device through ObjectProxy.Decode and
 * Device.StaticCast.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {

using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl._event;

public class SerialAccessPort : AccessPort {

    /// <summary>
    /// Chains to AccessPort.typeInfo as its base, unlike Device, which passes null.
    /// </summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort:1.0.0", AccessPort.typeInfo);

    public SerialAccessPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti)
        : base(agent, rid, ti) { }

    public SerialAccessPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
        : this(agent, rid, typeInfo) { }

    public static SerialAccessPort StaticCast(ObjectProxy proxy)
    {
        // Same pattern as Device.StaticCast: a null proxy gives null, and otherwise the new proxy
        // keeps the source's agent, rid and StaticTypeInfo.
        return proxy == null ? null : new SerialAccessPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// All enums in this class travel as their integer values. Encode casts them to int, and the
    /// decoders cast the integer back without range checks, so an emulation value of 7 decodes to
    /// an unnamed Emulation.
    /// </summary>
    public enum Emulation
    {
        VT100 = 0,
        VT220 = 1,
        VT320 = 2,
        ANSI = 3
    };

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
        EIGHTBIT_ASCII = 9
    };

    public enum DeviceInterfaceType
    {
        DEV_IFTYPE_AUTO = 0,
        DEV_IFTYPE_DTE = 1,
        DEV_IFTYPE_DCE = 2
    };

    public enum Parity
    {
        PARITY_NONE = 0,
        PARITY_ODD = 1,
        PARITY_EVEN = 2
    };

    public enum FlowControl
    {
        FLOW_CTRL_NONE = 0,
        FLOW_CTRL_HARDWARE = 1,
        FLOW_CTRL_SOFTWARE = 2
    };

    public enum EscapeKeyModifier
    {
        NO_MODIFIER = 0,
        CONTROL = 1
    };

    /// <summary>
    /// One entry of Settings.exitCommand, pairing a command string with an integer delay under the
    /// JSON keys "command" and "delay".
    /// </summary>
    public class ExitCommandItem : System.ICloneable
    {
        public ExitCommandItem()
        {
        }

        public object Clone()
        {
            // Both fields are an immutable string and an int, so the clone is fully independent of
            // the original.
            ExitCommandItem o = new ExitCommandItem();
            o.command = this.command;
            o.delay = this.delay;
            return o;
        }

        public JsonObject Encode()
        {
            JsonObject json = new LightJson.JsonObject();
            json["command"] = this.command;
            json["delay"] = this.delay;
            return json;
        }

        public static ExitCommandItem Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            // Both keys must be present with a string and an integer respectively; the agent
            // argument is forwarded from Settings.Decode.
            ExitCommandItem o = new ExitCommandItem();
            o.command = (string)json["command"];
            o.delay = (int)json["delay"];
            return o;
        }

        public string command = "";
        public int delay = 0;
    };

    public class Settings : System.ICloneable
    {
        public Settings()
        {
        }

        public object Clone()
        {
            // Copies the fields one by one, but exitCommand is copied by reference. The clone and
            // the original therefore share the same sequence and the same ExitCommandItem objects,
            // so changing the list's contents through one shows in the other.
            Settings o = new Settings();
            o.name = this.name;
            o.emulation = this.emulation;
            o.encoding = this.encoding;
            o.devIfType = this.devIfType;
            o.baudRate = this.baudRate;
            o.parity = this.parity;
            o.flowCtrl = this.flowCtrl;
            o.stopBits = this.stopBits;
            o.txCharDelayMs = this.txCharDelayMs;
            o.txLineDelayMs = this.txLineDelayMs;
            o.breakDurationMs = this.breakDurationMs;
            o.multiWriteMode = this.multiWriteMode;
            o.alwaysActive = this.alwaysActive;
            o.escChar = this.escChar;
            o.escKeyModifier = this.escKeyModifier;
            o.exitCommand = this.exitCommand;
            o.sshDpaPort = this.sshDpaPort;
            return o;
        }

        public JsonObject Encode()
        {
            JsonObject json = new LightJson.JsonObject();
            json["name"] = this.name;
            // Enum fields are written as their numeric values: for example, Parity.PARITY_EVEN is
            // sent as 2 and FlowControl.FLOW_CTRL_HARDWARE as 1.
            json["emulation"] = (int)emulation;
            json["encoding"] = (int)encoding;
            json["devIfType"] = (int)devIfType;
            json["baudRate"] = this.baudRate;
            json["parity"] = (int)parity;
            json["flowCtrl"] = (int)flowCtrl;
            json["stopBits"] = this.stopBits;
            json["txCharDelayMs"] = this.txCharDelayMs;
            json["txLineDelayMs"] = this.txLineDelayMs;
            json["breakDurationMs"] = this.breakDurationMs;
            json["multiWriteMode"] = this.multiWriteMode;
            json["alwaysActive"] = this.alwaysActive;
            json["escChar"] = this.escChar;
            json["escKeyModifier"] = (int)escKeyModifier;
            // Each ExitCommandItem is encoded to its own object, and the sequence becomes a JSON
            // array; an empty list gives an empty array. Select rejects a null exitCommand with an
            // exception, which the async setSettings routes to fail.
            json["exitCommand"] = new JsonArray(exitCommand.Select((_value) => {
                return (JsonValue)_value.Encode();
            }));
            json["sshDpaPort"] = this.sshDpaPort;
            return json;
        }

        public static Settings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            // Reads every key that Encode writes, casting integers back to the enum types and
            // reading multiWriteMode and alwaysActive as booleans.
            Settings o = new Settings();
            o.name = (string)json["name"];
            o.emulation = (Emulation)(int)json["emulation"];
            o.encoding = (Encoding)(int)json["encoding"];
            o.devIfType = (DeviceInterfaceType)(int)json["devIfType"];
            o.baudRate = (int)json["baudRate"];
            o.parity = (Parity)(int)json["parity"];
            o.flowCtrl = (FlowControl)(int)json["flowCtrl"];
            o.stopBits = (int)json["stopBits"];
            o.txCharDelayMs = (int)json["txCharDelayMs"];
            o.txLineDelayMs = (int)json["txLineDelayMs"];
            o.breakDurationMs = (int)json["breakDurationMs"];
            o.multiWriteMode = (bool)json["multiWriteMode"];
            o.alwaysActive = (bool)json["alwaysActive"];
            o.escChar = (string)json["escChar"];
            o.escKeyModifier = (EscapeKeyModifier)(int)json["escKeyModifier"];
            // exitCommand must be a JSON array of objects. Each element is decoded with
            // ExitCommandItem.Decode into a new List, so an empty array yields an empty list.
            o.exitCommand = new System.Collections.Generic.List<ExitCommandItem>(json["exitCommand"].AsJsonArray.Select((_value) => {
                return ExitCommandItem.Decode((JsonObject)_value, agent); }));
            o.sshDpaPort = (int)json["sshDpaPort"];
            return o;
        }

        /// <summary>
        /// The defaults are zeros, empty strings, the zero member of each enum and an empty
        /// exitCommand list, so a new Settings can be encoded as it stands.
        /// </summary>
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
        /// Typed as IEnumerable so that any sequence can be assigned; Encode enumerates it through
        /// Select, so a lazy sequence is evaluated at encode time.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ExitCommandItem> exitCommand = new System.Collections.Generic.List<ExitCommandItem>();
        public int sshDpaPort = 0;
    };

    public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

        public SettingsChangedEvent()
        {
        }

        /// <summary>
        /// Both snapshots start as default Settings rather than null.
        /// </summary>
        public Settings oldSettings = new Settings();
        public Settings newSettings = new Settings();
    };

    public class DetectedInterfaceTypeChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public DetectedInterfaceTypeChangedEvent()
        {
        }

        /// <summary>
        /// Both default to DEV_IFTYPE_AUTO (0) until they are filled in.
        /// </summary>
        public DeviceInterfaceType oldIfType = DeviceInterfaceType.DEV_IFTYPE_AUTO;
        public DeviceInterfaceType newIfType = DeviceInterfaceType.DEV_IFTYPE_AUTO;
    };

    /**
     * Result of SerialAccessPort.getParent()
     */
    public class GetParentResult
    {
        public GetParentResult() { }
        public Device _ret_;
    }
    /**
     * Result of SerialAccessPort.getSettings()
     */
    public class GetSettingsResult
    {
        public GetSettingsResult() { }
        public Settings _ret_;
    }

    public SerialAccessPort.GetParentResult getParent()
    {
        JsonObject _params = null;        
        var _rsp = RpcCall("getParent", _params);
        // The "_ret_" object reference becomes a generic proxy through ObjectProxy.Decode and is
        // then re-wrapped as a Device by StaticCast; if decoding yields null, _ret_ is null.
        return new GetParentResult
        {
          _ret_ = Device.StaticCast(ObjectProxy.Decode((JsonObject)_rsp["_ret_"], agent))
        };
    }
    public SerialAccessPort.GetSettingsResult getSettings()
    {
        JsonObject _params = null;        
        var _rsp = RpcCall("getSettings", _params);
        return new GetSettingsResult
        {
          _ret_ = Settings.Decode((JsonObject)_rsp["_ret_"], agent)
        };
    }
    /**
     * Result of SerialAccessPort.setSettings()
     */
    public class SetSettingsResult
    {
        public SetSettingsResult() { }
        public int _ret_;
    }

    public SetSettingsResult setSettings(Settings settings)
    {
        JsonObject _params = new JsonObject();
        // settings is encoded before the call, so a null settings argument throws on Encode before
        // anything is sent.
        _params["settings"] = settings.Encode();
        var _rsp = RpcCall("setSettings", _params);
        // The result is the raw int from "_ret_", not converted to an enum or error code.
        return new SetSettingsResult
        {
          _ret_ = (int)_rsp["_ret_"]
        };
    }
    /**
     * Result of SerialAccessPort.getDetectedInterfaceType()
     */
    public class GetDetectedInterfaceTypeResult
    {
        public GetDetectedInterfaceTypeResult() { }
        public DeviceInterfaceType _ret_;
    }

    public SerialAccessPort.GetDetectedInterfaceTypeResult getDetectedInterfaceType()
    {
        JsonObject _params = null;        
        var _rsp = RpcCall("getDetectedInterfaceType", _params);
        // Uses the same unchecked int-to-enum cast as Settings.Decode.
        return new GetDetectedInterfaceTypeResult
        {
          _ret_ = (DeviceInterfaceType)(int)_rsp["_ret_"]
        };
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        // Overloads without an RpcCtrl delegate to the full form with RpcCtrl.Default.
        return getParent(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        // Proxy decoding and the Device cast run inside the callback. A bad reply, or an exception
        // thrown by rsp, is passed to fail, and is dropped when fail is null.
        var _asyncReq = RpcCall("getParent", _params, _result => {
            try
            {
                var _ret_ = new GetParentResult();
                _ret_._ret_ = Device.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        var _asyncReq = RpcCall("getSettings", _params, _result => {
            try
            {
                var _ret_ = new GetSettingsResult();
                _ret_._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        // Encoding runs first, in its own try block. A null settings or a null exitCommand makes
        // Encode throw; fail is then called and null is returned with no request sent, so callers
        // must allow a null handle.
        try
        {
            _params["settings"] = settings.Encode();
        }
        catch(System.Exception _e)
        {
            if (fail != null)
                fail(_e);
            return null;
        }
        // RpcCall also receives fail directly, alongside the callback's own catch for decoding and
        // rsp errors.
        var _asyncReq = RpcCall("setSettings", _params, _result => {
            try
            {
                var _ret_ = new SetSettingsResult();
                _ret_._ret_ = (int)_result["_ret_"];
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDetectedInterfaceType(AsyncRpcResponse<GetDetectedInterfaceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getDetectedInterfaceType(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDetectedInterfaceType(AsyncRpcResponse<GetDetectedInterfaceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        // Uses the same callback pattern; an out-of-range integer still decodes without error to
        // an unnamed DeviceInterfaceType.
        var _asyncReq = RpcCall("getDetectedInterfaceType", _params, _result => {
            try
            {
                var _ret_ = new GetDetectedInterfaceTypeResult();
                _ret_._ret_ = (DeviceInterfaceType)(int)_result["_ret_"];
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
}

}
