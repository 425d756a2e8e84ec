/*
 * Client-side proxy for a remote inlet object reached over JSON-RPC. Each method sends a named
 * call through the inherited RpcCall, using the agent and resource id given at construction. It
 * then decodes the reply's "_ret_" member into a small per-call result class. Nested MetaData,
 * Sensors and Settings classes carry data both ways: Encode builds JSON, and static Decode
 * rebuilds objects, with the agent passed along so that embedded object references become proxies
 * bound to the same connection. Every call has a blocking form and a callback form, and the
 * callback forms decode inside a try block so that failures reach the failure handler.
 */
using Pole_7_0_0 = Com.Jalsarix.Idl.pdumodel.Pole_2_0_0;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LightJson;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Declares no instance fields of its own; the agent, rid and type descriptor are handed to the
    /// EDevice base constructor and used by RpcCall.
    /// </summary>
    public class Inlet_2_0_7 : EDevice {
        public Inlet_2_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Supplies this class's static typeInfo as the type descriptor, whereas StaticCast keeps
        /// the descriptor carried by the proxy it converts.
        /// </summary>
        public Inlet_2_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) { }
        /// <summary>
        /// Re-wraps an existing proxy's Agent, Rid and StaticTypeInfo as an inlet; a null proxy
        /// gives null rather than throwing.
        /// </summary>
        public static new Inlet_2_0_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new Inlet_2_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Type descriptor with this interface's name and version string, chained to
        /// EDevice.typeInfo as its parent; the two-argument constructor depends on it.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet:2.0.7", EDevice.typeInfo);
        /// <summary>
        /// Descriptive data returned by getMetaData; the defaults are empty strings, fresh
        /// nameplate and rating objects and isDC false.
        /// </summary>
        public class MetaData : System.ICloneable {
            public string label = "";
            public string plugType = "";
            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();
            public Rating_2_0_0 rating = new Rating_2_0_0();
            public bool isDC = false;
            public MetaData() { }
            /// <summary>
            /// Shallow copy: label, plugType and isDC are copied by value, but namePlate and rating
            /// are the same object instances as in the original, so changing a field inside either
            /// shows in both copies.
            /// </summary>
            public object Clone() {
                return new MetaData {
                    label = label,
                    plugType = plugType,
                    namePlate = namePlate,
                    rating = rating,
                    isDC = isDC,
                };
            }
            /// <summary>
            /// Writes all five fields under their own names and delegates the nested nameplate and
            /// rating to their own Encode; a null namePlate or rating throws here because neither
            /// is checked.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject {
                    ["label"] = label, 
                    ["plugType"] = plugType, 
                    ["namePlate"] = namePlate.Encode(), 
                    ["rating"] = rating.Encode(), 
                    ["isDC"] = isDC, 
                };
            }
            /// <summary>
            /// Reads the same five keys back, casting the nested values to JsonObject and decoding
            /// them with the same agent.
            /// </summary>
            public static MetaData Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new MetaData {
                    label = (string)json["label"],
                    plugType = (string)json["plugType"],
                    namePlate = Nameplate_2_0_0.Decode((JsonObject)json["namePlate"], agent),
                    rating = Rating_2_0_0.Decode((JsonObject)json["rating"], agent),
                    isDC = (bool)json["isDC"],
                };
            }
        }
        /// <summary>
        /// References to the inlet's sensor objects, each a typed proxy or null: twenty slots, of
        /// which seventeen are numeric sensors, two are state sensors and one is a residual-current
        /// state sensor.
        /// </summary>
        public class Sensors : System.ICloneable {
            public Idl.sensors.NumericSensor_4_0_4 voltage = null;
            public Idl.sensors.NumericSensor_4_0_4 current = null;
            public Idl.sensors.NumericSensor_4_0_4 peakCurrent = null;
            public Idl.sensors.NumericSensor_4_0_4 residualCurrent = null;
            public Idl.sensors.NumericSensor_4_0_4 residualACCurrent = null;
            public Idl.sensors.NumericSensor_4_0_4 residualDCCurrent = null;
            public Idl.sensors.NumericSensor_4_0_4 activePower = null;
            public Idl.sensors.NumericSensor_4_0_4 reactivePower = null;
            public Idl.sensors.NumericSensor_4_0_4 apparentPower = null;
            public Idl.sensors.NumericSensor_4_0_4 powerFactor = null;
            public Idl.sensors.NumericSensor_4_0_4 displacementPowerFactor = null;
            public Idl.sensors.NumericSensor_4_0_4 activeEnergy = null;
            public Idl.sensors.NumericSensor_4_0_4 apparentEnergy = null;
            public Idl.sensors.NumericSensor_4_0_4 unbalancedCurrent = null;
            public Idl.sensors.NumericSensor_4_0_4 lineFrequency = null;
            public Idl.sensors.NumericSensor_4_0_4 phaseAngle = null;
            public Idl.sensors.NumericSensor_4_0_4 crestFactor = null;
            public Idl.sensors.StateSensor_4_0_4 powerQuality = null;
            public Idl.sensors.StateSensor_4_0_4 surgeProtectorStatus = null;
            public ResidualCurrentStateSensor_2_0_4 residualCurrentStatus = null;
            public Sensors() { }
            /// <summary>
            /// Copies references only, so both copies point at the same sensor proxy objects.
            /// </summary>
            public object Clone() {
                return new Sensors {
                    voltage = voltage,
                    current = current,
                    peakCurrent = peakCurrent,
                    residualCurrent = residualCurrent,
                    residualACCurrent = residualACCurrent,
                    residualDCCurrent = residualDCCurrent,
                    activePower = activePower,
                    reactivePower = reactivePower,
                    apparentPower = apparentPower,
                    powerFactor = powerFactor,
                    displacementPowerFactor = displacementPowerFactor,
                    activeEnergy = activeEnergy,
                    apparentEnergy = apparentEnergy,
                    unbalancedCurrent = unbalancedCurrent,
                    lineFrequency = lineFrequency,
                    phaseAngle = phaseAngle,
                    crestFactor = crestFactor,
                    powerQuality = powerQuality,
                    surgeProtectorStatus = surgeProtectorStatus,
                    residualCurrentStatus = residualCurrentStatus,
                };
            }
            /// <summary>
            /// A null slot is written as JSON null rather than omitted, so all twenty keys are
            /// always present; for example, a Sensors with only voltage set encodes to voltage's
            /// reference plus nineteen null entries.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject {
                    ["voltage"] = voltage != null ? voltage.Encode() : JsonValue.Null, 
                    ["current"] = current != null ? current.Encode() : JsonValue.Null, 
                    ["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : JsonValue.Null, 
                    ["residualCurrent"] = residualCurrent != null ? residualCurrent.Encode() : JsonValue.Null, 
                    ["residualACCurrent"] = residualACCurrent != null ? residualACCurrent.Encode() : JsonValue.Null, 
                    ["residualDCCurrent"] = residualDCCurrent != null ? residualDCCurrent.Encode() : JsonValue.Null, 
                    ["activePower"] = activePower != null ? activePower.Encode() : JsonValue.Null, 
                    ["reactivePower"] = reactivePower != null ? reactivePower.Encode() : JsonValue.Null, 
                    ["apparentPower"] = apparentPower != null ? apparentPower.Encode() : JsonValue.Null, 
                    ["powerFactor"] = powerFactor != null ? powerFactor.Encode() : JsonValue.Null, 
                    ["displacementPowerFactor"] = displacementPowerFactor != null ? displacementPowerFactor.Encode() : JsonValue.Null, 
                    ["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : JsonValue.Null, 
                    ["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : JsonValue.Null, 
                    ["unbalancedCurrent"] = unbalancedCurrent != null ? unbalancedCurrent.Encode() : JsonValue.Null, 
                    ["lineFrequency"] = lineFrequency != null ? lineFrequency.Encode() : JsonValue.Null, 
                    ["phaseAngle"] = phaseAngle != null ? phaseAngle.Encode() : JsonValue.Null, 
                    ["crestFactor"] = crestFactor != null ? crestFactor.Encode() : JsonValue.Null, 
                    ["powerQuality"] = powerQuality != null ? powerQuality.Encode() : JsonValue.Null, 
                    ["surgeProtectorStatus"] = surgeProtectorStatus != null ? surgeProtectorStatus.Encode() : JsonValue.Null, 
                    ["residualCurrentStatus"] = residualCurrentStatus != null ? residualCurrentStatus.Encode() : JsonValue.Null, 
                };
            }
            /// <summary>
            /// Each key is cast to JsonObject, turned into a generic proxy by ObjectProxy.Decode
            /// with this agent, then narrowed by the matching sensor class's StaticCast, so every
            /// filled slot is a typed proxy sharing this inlet's connection.
            /// </summary>
            public static Sensors Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Sensors {
                    voltage = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["voltage"], agent)),
                    current = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["current"], agent)),
                    peakCurrent = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["peakCurrent"], agent)),
                    residualCurrent = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualCurrent"], agent)),
                    residualACCurrent = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualACCurrent"], agent)),
                    residualDCCurrent = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualDCCurrent"], agent)),
                    activePower = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activePower"], agent)),
                    reactivePower = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["reactivePower"], agent)),
                    apparentPower = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentPower"], agent)),
                    powerFactor = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerFactor"], agent)),
                    displacementPowerFactor = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["displacementPowerFactor"], agent)),
                    activeEnergy = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activeEnergy"], agent)),
                    apparentEnergy = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentEnergy"], agent)),
                    unbalancedCurrent = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedCurrent"], agent)),
                    lineFrequency = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["lineFrequency"], agent)),
                    phaseAngle = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["phaseAngle"], agent)),
                    crestFactor = Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["crestFactor"], agent)),
                    powerQuality = Idl.sensors.StateSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerQuality"], agent)),
                    surgeProtectorStatus = Idl.sensors.StateSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["surgeProtectorStatus"], agent)),
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualCurrentStatus"], agent)),
                };
            }
        }
        /// <summary>
        /// User-changeable part of the inlet, holding only a name; it is sent by setSettings and
        /// returned by getSettings.
        /// </summary>
        public class Settings : System.ICloneable {
            public string name = "";
            public Settings() { }
            /// <summary>
            /// name is a string, so the copy shares nothing mutable with the original.
            /// </summary>
            public object Clone() {
                return new Settings {
                    name = name,
                };
            }
            public JsonObject Encode()
            {
                return new JsonObject {
                    ["name"] = name, 
                };
            }
            /// <summary>
            /// Reads only the "name" key.
            /// </summary>
            public static Settings Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Settings {
                    name = (string)json["name"],
                };
            }
        }
        /// <summary>
        /// Event carrying the settings before and after a change; both default to new Settings
        /// objects with empty names until filled.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
            public SettingsChangedEvent() {}
            /// <summary>
            /// Hides the UserEvent descriptor with this event's own name and version, chained to
            /// UserEvent.typeInfo as parent.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_2_0_7.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Event carrying the new enable state, defaulting to false.
        /// </summary>
        public class EnableStateChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public bool enabled = false;
            public EnableStateChangedEvent() {}
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_2_0_7.EnableStateChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Wrapper for getMetaData's reply; _ret_ stays null until a call fills it.
        /// </summary>
        public class GetMetaDataResult {
            public MetaData _ret_;
            public GetMetaDataResult() { }
        }
        /// <summary>
        /// Sends getMetaData with null params and decodes "_ret_" on the calling thread; there is
        /// no try here, so a decoding exception goes straight to the caller.
        /// </summary>
        public GetMetaDataResult getMetaData() {
            JsonObject _params = null;
            var _result = RpcCall("getMetaData", _params);
            return new GetMetaDataResult {
                _ret_ = MetaData.Decode((JsonObject)_result["_ret_"], agent),
            };
        }
        /// <summary>
        /// Callback form that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getMetaData(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            // fail is passed on to RpcCall as well as used by the success handler below.
            return RpcCall("getMetaData", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                // Anything thrown while decoding, or by rsp itself since it runs inside this try,
                // is handed to fail; when fail is null the exception is dropped silently.
                try {
                    var _out = new GetMetaDataResult {
                        _ret_ = MetaData.Decode((JsonObject)_result["_ret_"], agent),
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        public class GetSensorsResult {
            public Sensors _ret_;
            public GetSensorsResult() { }
        }
        /// <summary>
        /// Returns a Sensors whose slots are proxies decoded from the reply; this call reads
        /// references only, not sensor readings.
        /// </summary>
        public GetSensorsResult getSensors() {
            JsonObject _params = null;
            var _result = RpcCall("getSensors", _params);
            return new GetSensorsResult {
                _ret_ = Sensors.Decode((JsonObject)_result["_ret_"], agent),
            };
        }
        public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getSensors(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSensors", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                // Same decode-then-callback pattern as getMetaData, with exceptions from decoding
                // or rsp routed to fail.
                try {
                    var _out = new GetSensorsResult {
                        _ret_ = Sensors.Decode((JsonObject)_result["_ret_"], agent),
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// _ret_ is declared as IEnumerable but is always filled with a List.
        /// </summary>
        public class GetPolesResult {
            public IEnumerable<Pole_7_0_0> _ret_;
            public GetPolesResult() { }
        }
        public GetPolesResult getPoles() {
            JsonObject _params = null;
            var _result = RpcCall("getPoles", _params);
            // The reply array is decoded element by element into Pole_7_0_0 objects, and ToList
            // runs that decoding now, so a malformed element fails this call rather than a later
            // enumeration; a three-element array gives a three-item list, and an empty array gives
            // an empty list.
            return new GetPolesResult {
                _ret_ = ((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray).Select(_value => Pole_7_0_0.Decode((JsonObject)_value, agent)).ToList(),
            };
        }
        public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getPoles(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getPoles", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                try {
                    // ToList keeps pole decoding inside this try, so a malformed pole reaches
                    // fail; a lazy sequence would only fail when rsp's consumer enumerated it,
                    // outside the try.
                    var _out = new GetPolesResult {
                        _ret_ = ((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray).Select(_value => Pole_7_0_0.Decode((JsonObject)_value, agent)).ToList(),
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        public class GetSettingsResult {
            public Settings _ret_;
            public GetSettingsResult() { }
        }
        /// <summary>
        /// Blocking fetch of the current settings, decoded from "_ret_".
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params = null;
            var _result = RpcCall("getSettings", _params);
            return new GetSettingsResult {
                _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent),
            };
        }
        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getSettings(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSettings", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                try {
                    var _out = new GetSettingsResult {
                        _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent),
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Holds the int returned by setSettings, passed through unchanged.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
            public SetSettingsResult() { }
        }
        /// <summary>
        /// Encodes settings before the call, so a null settings throws NullReferenceException
        /// before anything is sent.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings) {
            var _params = new JsonObject {
                ["settings"] = settings.Encode(), 
            };
            var _result = RpcCall("setSettings", _params);
            return new SetSettingsResult {
                _ret_ = (int)_result["_ret_"],
            };
        }
        public Com.Jalsarix.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return setSettings(settings, rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject {};
            // Encoding runs up front in its own try. On failure, fail receives the exception and
            // the method returns null without calling RpcCall, so callers of this overload must
            // allow for a null AsyncRequest.
            try {
                _params["settings"] = settings.Encode();
            } catch(Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setSettings", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                try {
                    var _out = new SetSettingsResult {
                        _ret_ = (int)_result["_ret_"],
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Empty, because setEnabled returns nothing beyond success or failure.
        /// </summary>
        public class SetEnabledResult {
            public SetEnabledResult() { }
        }
        /// <summary>
        /// Sends the flag under the key "enabled"; the reply body is not read.
        /// </summary>
        public SetEnabledResult setEnabled(bool enabled) {
            var _params = new JsonObject {
                ["enabled"] = enabled, 
            };
            var _result = RpcCall("setEnabled", _params);
            return new SetEnabledResult {
            };
        }
        public Com.Jalsarix.Util.AsyncRequest setEnabled(bool enabled, AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return setEnabled(enabled, rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest setEnabled(bool enabled, AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject {};
            // Same guarded parameter step as setSettings: on an exception, fail is called and null
            // is returned with no request sent.
            try {
                _params["enabled"] = enabled;
            } catch(Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setEnabled", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                try {
                    // rsp receives an empty result object, whose arrival is the only sign of
                    // success.
                    var _out = new SetEnabledResult {
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
        public class IsEnabledResult {
            public bool _ret_;
            public IsEnabledResult() { }
        }
        /// <summary>
        /// Blocking query whose "_ret_" is cast to bool.
        /// </summary>
        public IsEnabledResult isEnabled() {
            JsonObject _params = null;
            var _result = RpcCall("isEnabled", _params);
            return new IsEnabledResult {
                _ret_ = (bool)_result["_ret_"],
            };
        }
        public Com.Jalsarix.Util.AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return isEnabled(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            // Decodes the bool in the handler, so a non-boolean reply reaches fail rather than
            // rsp.
            return RpcCall("isEnabled", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                try {
                    var _out = new IsEnabledResult {
                        _ret_ = (bool)_result["_ret_"],
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
    }
}
