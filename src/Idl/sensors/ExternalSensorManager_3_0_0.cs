/*
 * Client-side proxy for a remote external sensor manager, reached over JSON-RPC through the
 * inherited RpcCall. Each remote operation comes in three forms: a blocking one that returns a
 * result holder, and two async ones, where the shorter passes RpcCtrl.Default to the longer.
 * Arguments are packed into a JsonObject, or left null when there are none. The reply's "_ret_"
 * member is decoded into Settings, MetaData, slot proxies, sensor data or an integer, then wrapped
 * in a per-method result class. Settings and MetaData carry matching Encode/Decode pairs, and
 * enums travel as their integer positions.
 */
using ExternalSensorData_3_0_0 = Com.Jalsarix.Idl.sensors.ExternalSensorData;
using System;

using System.Collections.Generic;

using System.Linq;

using Com.Jalsarix.JsonRpc;

using Com.Jalsarix.Util;


namespace Com.Jalsarix.Idl.sensors {
/// <summary>
/// Agent, resource id and RpcCall come from ObjectProxy, and the class declares no instance fields
/// of its own, so any number of proxies for the same rid can coexist.
/// </summary>
public class ExternalSensorManager_3_0_0 : ObjectProxy {

    /// Raised when parameters are not valid.
    public const int ERR_INVALID_PARAMS = 1;
    /// Raised when the requested feature is not supported.
    public const int ERR_NOT_SUPPORTED = 2;

    /// <summary>
    /// Takes an explicit TypeInfo so that StaticCast can keep the source proxy's StaticTypeInfo
    /// instead of substituting this class's typeInfo.
    /// </summary>
    public ExternalSensorManager_3_0_0(Agent agent, string rid,
        TypeInfo ti) : base(agent, rid, ti) {}

    /// <summary>
    /// Supplies the static typeInfo declared at the end of the class; as a static readonly field it
    /// is initialized before any instance is built, so its position in the file does not matter.
    /// </summary>
    public ExternalSensorManager_3_0_0(Agent agent, string rid)
        : this(agent, rid, typeInfo) {}

    /// <summary>
    /// Null in gives null out; otherwise a new proxy addresses the same agent and rid through this
    /// interface's methods, with no runtime type test against the remote object.
    /// </summary>
    public static ExternalSensorManager_3_0_0 StaticCast(ObjectProxy proxy) {
        return proxy == null
            ? null
            : new ExternalSensorManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// enum for Com::Jalsarix::Idl::sensors::ExternalSensorManager.ZCoordMode
    ///
    /// <para><dl><dd>
    /// What mode to use for the z coordinate of external sensors
    /// </dd></dl></para>
    ///
    /// </summary>
    public enum ZCoordMode {
        /// Indicates to use rackunits that start at the bottom
        RACKUNITS,
        /// Indicates to use freeform millimeter positioning
        FREEFORM
    }

    /// <summary>
    /// structure for Com::Jalsarix::Idl::sensors::ExternalSensorManager.Settings
    ///
    /// <para><dl><dd>
    /// Configurable settings of the external sensor manager
    /// </dd></dl></para>
    ///
    /// </summary>
    public class Settings : System.ICloneable {
        /// sensor z coordinate mode
        public ZCoordMode zCoordMode = ZCoordMode.RACKUNITS;
        /// deviceAltitude  
        public float deviceAltitude = 0;

        /// <summary>
        /// Defaults are RACKUNITS and an altitude of 0 as set in the field initializers, which is
        /// what an unset Settings sends through setSettings.
        /// </summary>
        public Settings() {}

        /// <summary>
        /// Both fields are value types, so this memberwise copy is fully independent of the
        /// original.
        /// </summary>
        public object Clone() {
            return new Settings(){
                zCoordMode = zCoordMode, 
                deviceAltitude = deviceAltitude
            };
        }

        /// <summary>
        /// zCoordMode is written as its enum position, RACKUNITS as 0 and FREEFORM as 1, so
        /// reordering the enum members would change the value sent to the server.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {
                ["zCoordMode"] = (int)zCoordMode, 
                ["deviceAltitude"] = deviceAltitude
            };
        }

        /// <summary>
        /// Reverses Encode by key name; the int-to-enum cast is unchecked in C#, so a received 2
        /// yields an undefined ZCoordMode value rather than an exception.
        /// </summary>
        public static Settings Decode(LightJson.JsonObject json, Agent agent) {
            return new Settings() {
                zCoordMode = (ZCoordMode)(int)json["zCoordMode"], 
                deviceAltitude = (float)json["deviceAltitude"]
            };
        }
    }

    /// <summary>
    /// structure for Com::Jalsarix::Idl::sensors::ExternalSensorManager.MetaData
    ///
    /// <para><dl><dd>
    /// A structure to transport meta data about the ESM.
    /// </dd></dl></para>
    ///
    /// </summary>
    public class MetaData : System.ICloneable {
        /// Indicates whether the device has onboard sensors.
        public bool onboardSensors = false;
        /// Number of ports on the device.
        public int portCount = 0;
        /// Indicates whether this PDU has at least one port that allows controlling power on its ports.
        public bool isPowControlled = false;

        /// <summary>
        /// Defaults are false, 0 and false, matching the field initializers.
        /// </summary>
        public MetaData() {}

        /// <summary>
        /// All three fields are value types, so the clone shares nothing with the original.
        /// </summary>
        public object Clone() {
            return new MetaData(){
                onboardSensors = onboardSensors, 
                portCount = portCount, 
                isPowControlled = isPowControlled
            };
        }

        /// <summary>
        /// Keys here must match those read in Decode, or a round trip through JSON loses the field.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {
                ["onboardSensors"] = onboardSensors, 
                ["portCount"] = portCount, 
                ["isPowControlled"] = isPowControlled
            };
        }

        /// <summary>
        /// Each value is cast to the C# type of its field, so a reply whose keys hold values of
        /// other types fails here, inside the caller's blocking call or async handler.
        /// </summary>
        public static MetaData Decode(LightJson.JsonObject json, Agent agent) {
            return new MetaData() {
                onboardSensors = (bool)json["onboardSensors"], 
                portCount = (int)json["portCount"], 
                isPowControlled = (bool)json["isPowControlled"]
            };
        }
    }

    /// <summary>
    /// enum for Com::Jalsarix::Idl::sensors::ExternalSensorManager.Events
    ///
    /// <para><dl><dd>
    /// Events of ExternalSensorManager
    /// </dd></dl></para>
    ///
    /// </summary>
    public enum Events {
        /// Indicates that ExternalSensorManager Settings were changed.
        EVT_KEY_SETTINGS_CHANGED,
        /// Indicates that an external sensor has been added.
        EVT_KEY_EXTERNALSENSOR_ADDED,
        /// Indicates that an external sensor has been removed.
        EVT_KEY_EXTERNALSENSOR_REMOVED
    }

    /// <summary>
    /// RpcCall blocks and returns the reply object; each element of its "_ret_" array is decoded as
    /// a generic ObjectProxy and then recast to a slot proxy, so the list holds live proxies, not
    /// data copies.
    /// </summary>
    public GetExternalSensorSlotsResult getExternalSensorSlots() {
        LightJson.JsonObject _params = null;
        var _ret_ = RpcCall("getExternalSensorSlots", _params);
        GetExternalSensorSlotsResult _result__ = new GetExternalSensorSlotsResult();
        // ToList runs the lazy Select once, here, so decoding errors surface inside this call and
        // later enumerations do not decode again.
        _result__._ret_ = _ret_["_ret_"].AsJsonArray.Select(_value => ExternalSensorSlot_3_0_0.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))
            ).ToList();
        return _result__;
    }

    /// <summary>
    /// Same request as the three-argument form, with default call control.
    /// </summary>
    public AsyncRequest getExternalSensorSlots(AsyncRpcResponse<GetExternalSensorSlotsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getExternalSensorSlots(rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Decoding runs in the success handler; an exception there goes to fail, or is dropped when
    /// fail is null, and failures of the call itself are handed to RpcCall's own fail argument.
    /// </summary>
    public AsyncRequest getExternalSensorSlots(AsyncRpcResponse<GetExternalSensorSlotsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return RpcCall("getExternalSensorSlots", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                GetExternalSensorSlotsResult _result__ = new GetExternalSensorSlotsResult();
                _result__._ret_ = _result["_ret_"].AsJsonArray.Select(_value => ExternalSensorSlot_3_0_0.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))
                    ).ToList();
                // rsp is called inside the try, so an exception thrown by the caller's own handler
                // is also routed to fail.
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    /// <summary>
    /// Filled only after a complete decode, so _ret_ is never a partly built list.
    /// </summary>
    public class GetExternalSensorSlotsResult {
        public IEnumerable<ExternalSensorSlot_3_0_0> _ret_;
    }
    /// <summary>
    /// Same pattern as getExternalSensorSlots, but elements go through the aliased
    /// ExternalSensorData.Decode and become plain data objects, not proxies.
    /// </summary>
    public GetDiscoveredExternalSensorsResult getDiscoveredExternalSensors() {
        LightJson.JsonObject _params = null;
        var _ret_ = RpcCall("getDiscoveredExternalSensors", _params);
        GetDiscoveredExternalSensorsResult _result__ = new GetDiscoveredExternalSensorsResult();
        _result__._ret_ = _ret_["_ret_"].AsJsonArray.Select(_value => ExternalSensorData_3_0_0.Decode((LightJson.JsonObject)_value, agent)
            ).ToList();
        return _result__;
    }

    public AsyncRequest getDiscoveredExternalSensors(AsyncRpcResponse<GetDiscoveredExternalSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getDiscoveredExternalSensors(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getDiscoveredExternalSensors(AsyncRpcResponse<GetDiscoveredExternalSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return RpcCall("getDiscoveredExternalSensors", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                GetDiscoveredExternalSensorsResult _result__ = new GetDiscoveredExternalSensorsResult();
                // As in the blocking form, ToList forces all elements to decode before rsp is
                // called.
                _result__._ret_ = _result["_ret_"].AsJsonArray.Select(_value => ExternalSensorData_3_0_0.Decode((LightJson.JsonObject)_value, agent)
                    ).ToList();
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class GetDiscoveredExternalSensorsResult {
        public IEnumerable<ExternalSensorData_3_0_0> _ret_;
    }
    /// <summary>
    /// The "_ret_" member must be a JSON object; the cast throws otherwise, and Settings.Decode
    /// then reads its two keys.
    /// </summary>
    public GetSettingsResult getSettings() {
        LightJson.JsonObject _params = null;
        var _ret_ = RpcCall("getSettings", _params);
        GetSettingsResult _result__ = new GetSettingsResult();
        _result__._ret_ = Settings.Decode((LightJson.JsonObject)_ret_["_ret_"], agent);
        return _result__;
    }

    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSettings(rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// A failing cast or decode of the reply reaches fail rather than rsp.
    /// </summary>
    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return RpcCall("getSettings", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                GetSettingsResult _result__ = new GetSettingsResult();
                _result__._ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class GetSettingsResult {
        public Settings _ret_;
    }
    /// <summary>
    /// settings.Encode() is called before any request is built, so a null settings throws here and
    /// nothing is sent; the server's reply is returned unchanged as an integer.
    /// </summary>
    public SetSettingsResult setSettings(Settings settings) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["settings"] = settings.Encode();
        var _ret_ = RpcCall("setSettings", _params);
        SetSettingsResult _result__ = new SetSettingsResult();
        _result__._ret_ = (int)_ret_["_ret_"];
        return _result__;
    }

    public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setSettings(settings, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Encoding is wrapped so that its failure reaches fail; the method then returns null with no
    /// request issued, so callers must handle a null AsyncRequest.
    /// </summary>
    public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["settings"] = settings.Encode();
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("setSettings", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                SetSettingsResult _result__ = new SetSettingsResult();
                // The integer is passed through as received, with no comparison against the ERR_
                // constants.
                _result__._ret_ = (int)_result["_ret_"];
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class SetSettingsResult {
        public int _ret_;
    }
    public GetMetaDataResult getMetaData() {
        LightJson.JsonObject _params = null;
        var _ret_ = RpcCall("getMetaData", _params);
        GetMetaDataResult _result__ = new GetMetaDataResult();
        _result__._ret_ = MetaData.Decode((LightJson.JsonObject)_ret_["_ret_"], agent);
        return _result__;
    }

    public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getMetaData(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return RpcCall("getMetaData", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                GetMetaDataResult _result__ = new GetMetaDataResult();
                _result__._ret_ = MetaData.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class GetMetaDataResult {
        public MetaData _ret_;
    }
    /// <summary>
    /// The port number and flag are sent under the keys "port" and "hasPower" with no local range
    /// check, so any int reaches the server.
    /// </summary>
    public SetPortPowerResult setPortPower(int port, bool hasPower) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["port"] = port;
        _params["hasPower"] = hasPower;
        var _ret_ = RpcCall("setPortPower", _params);
        SetPortPowerResult _result__ = new SetPortPowerResult();
        _result__._ret_ = (int)_ret_["_ret_"];
        return _result__;
    }

    public AsyncRequest setPortPower(int port, bool hasPower, AsyncRpcResponse<SetPortPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setPortPower(port, hasPower, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Mirrors the blocking form; if filling the parameters fails, fail is called and null is
    /// returned before any request.
    /// </summary>
    public AsyncRequest setPortPower(int port, bool hasPower, AsyncRpcResponse<SetPortPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["port"] = port;
            _params["hasPower"] = hasPower;
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("setPortPower", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                SetPortPowerResult _result__ = new SetPortPowerResult();
                _result__._ret_ = (int)_result["_ret_"];
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class SetPortPowerResult {
        public int _ret_;
    }
    /// <summary>
    /// Sends only the flag under "hasPower" and returns the server's integer reply.
    /// </summary>
    public SetAllPortPowerResult setAllPortPower(bool hasPower) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["hasPower"] = hasPower;
        var _ret_ = RpcCall("setAllPortPower", _params);
        SetAllPortPowerResult _result__ = new SetAllPortPowerResult();
        _result__._ret_ = (int)_ret_["_ret_"];
        return _result__;
    }

    public AsyncRequest setAllPortPower(bool hasPower, AsyncRpcResponse<SetAllPortPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setAllPortPower(hasPower, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// On success the reply's integer is wrapped and handed to rsp; on a decode failure it goes to
    /// fail.
    /// </summary>
    public AsyncRequest setAllPortPower(bool hasPower, AsyncRpcResponse<SetAllPortPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["hasPower"] = hasPower;
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("setAllPortPower", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
            try {
                SetAllPortPowerResult _result__ = new SetAllPortPowerResult();
                _result__._ret_ = (int)_result["_ret_"];
                rsp(_result__);
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
            }
        }), fail, rpcCtrl);
    }

    public class SetAllPortPowerResult {
        public int _ret_;
    }
    /// <summary>
    /// The string carries the interface name and the 3.0.0 version; the two-argument constructor
    /// passes this object to the base.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("sensors.ExternalSensorManager:3.0.0", null);
}
}
