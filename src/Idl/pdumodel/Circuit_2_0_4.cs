using Pole_12_0_0 = Com.Jalsarix.Idl.pdumodel.Pole_2_0_0;
/*
 * Wraps one remote circuit object in a proxy. Each method sends a named remote call and turns the
 * "_ret_" member of the reply into a typed result holder. The nested Config, Sensors, PoleSettings
 * and Settings classes each pair an Encode to JsonObject with a static Decode from it, and the
 * proxy methods use them both to read replies and to build the setSettings argument. Every call
 * comes as a blocking method that returns the decoded result and as asynchronous overloads that
 * decode inside a callback and send any exception to a failure handler. Pole and sensor values
 * come back as further proxies decoded with the same agent this proxy holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl._event;
using Com.Jalsarix.Idl.sensors;

namespace Com.Jalsarix.Idl.pdumodel {
    public class Circuit_2_0_4 : ObjectProxy {
        /// <summary>
        /// Type descriptor that the two-argument constructor gives each proxy; its parent is null,
        /// so no base type is chained to it.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Circuit:2.0.4", null);
        public const int ERR_INVALID_PARAM = 1;
        public const int ERR_METER_CHANNEL_BUSY = 2;
        /// <summary>
        /// Fixed placement and wiring kind of the circuit; this proxy only decodes it, in
        /// getConfig, and never sends it.
        /// </summary>
        public class Config : ICloneable {
            public int position = 0;
            public Circuit_2_0_4.Type type = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Type.ONE_PHASE_LN;

            public Config() {
            }

            public object Clone() {
                Circuit_2_0_4.Config cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config();
                cfg.position = position;
                cfg.type = type;
                return cfg;
            }

            /// <summary>
            /// Writes both fields as integers, the enum by its number, so position 3 with
            /// THREE_PHASE gives {"position":3,"type":3}.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["position"] = position;
                json["type"] = (int)type;
                return json;
            }

            /// <summary>
            /// Both keys must be present in the object. The type number is cast straight to the
            /// enum, so a number outside 0 to 3 is kept as an unnamed enum value and not rejected.
            /// </summary>
            public static Circuit_2_0_4.Config Decode(JsonObject json, Agent agent) {
                Circuit_2_0_4.Config value = new Circuit_2_0_4.Config();
                value.position = (int)json["position"];
                value.type = (Circuit_2_0_4.Type)(int)json["type"];
                return value;
            }
        }

        /// <summary>
        /// The circuit's measurement sensors, each held as a numeric sensor proxy or as null when
        /// the circuit has no such sensor.
        /// </summary>
        public class Sensors : ICloneable {
            public NumericSensor_4_0_9 current = null;
            public NumericSensor_4_0_9 activePower = null;
            public NumericSensor_4_0_9 reactivePower = null;
            public NumericSensor_4_0_9 apparentPower = null;
            public NumericSensor_4_0_9 powerFactor = null;
            public NumericSensor_4_0_9 phaseAngle = null;
            public NumericSensor_4_0_9 displacementPowerFactor = null;
            public NumericSensor_4_0_9 activeEnergy = null;
            public NumericSensor_4_0_9 unbalancedCurrent = null;
            public NumericSensor_4_0_9 crestFactor = null;
            public NumericSensor_4_0_9 activePowerDemand = null;

            public Sensors() {
            }

            /// <summary>
            /// Copies references only, so the clone points at the same sensor proxies as the
            /// original and no remote object is duplicated.
            /// </summary>
            public object Clone() {
                Circuit_2_0_4.Sensors obj = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Sensors();
                obj.current = current;
                obj.activePower = activePower;
                obj.reactivePower = reactivePower;
                obj.apparentPower = apparentPower;
                obj.powerFactor = powerFactor;
                obj.phaseAngle = phaseAngle;
                obj.displacementPowerFactor = displacementPowerFactor;
                obj.activeEnergy = activeEnergy;
                obj.unbalancedCurrent = unbalancedCurrent;
                obj.crestFactor = crestFactor;
                obj.activePowerDemand = activePowerDemand;
                return obj;
            }

            /// <summary>
            /// Each field is written under its own name: a null sensor as JSON null, a present one
            /// as whatever its proxy Encode returns, so all eleven keys are always present.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["current"] = (current != null) ? (JsonValue)(current.Encode()) : JsonValue.Null;
                json["activePower"] = (activePower != null) ? (JsonValue)(activePower.Encode()) : JsonValue.Null;
                json["reactivePower"] = (reactivePower != null) ? (JsonValue)(reactivePower.Encode()) : JsonValue.Null;
                json["apparentPower"] = (apparentPower != null) ? (JsonValue)(apparentPower.Encode()) : JsonValue.Null;
                json["powerFactor"] = (powerFactor != null) ? (JsonValue)(powerFactor.Encode()) : JsonValue.Null;
                json["phaseAngle"] = (phaseAngle != null) ? (JsonValue)(phaseAngle.Encode()) : JsonValue.Null;
                json["displacementPowerFactor"] = (displacementPowerFactor != null) ? (JsonValue)(displacementPowerFactor.Encode()) : JsonValue.Null;
                json["activeEnergy"] = (activeEnergy != null) ? (JsonValue)(activeEnergy.Encode()) : JsonValue.Null;
                json["unbalancedCurrent"] = (unbalancedCurrent != null) ? (JsonValue)(unbalancedCurrent.Encode()) : JsonValue.Null;
                json["crestFactor"] = (crestFactor != null) ? (JsonValue)(crestFactor.Encode()) : JsonValue.Null;
                json["activePowerDemand"] = (activePowerDemand != null) ? (JsonValue)(activePowerDemand.Encode()) : JsonValue.Null;
                return json;
            }

            /// <summary>
            /// Every key is read as a JsonObject and decoded into a generic proxy with the agent.
            /// That proxy is then passed through NumericSensor_4_0_9.StaticCast so the field is
            /// typed as a numeric sensor proxy.
            /// </summary>
            public static Circuit_2_0_4.Sensors Decode(JsonObject json, Agent agent) {
                Circuit_2_0_4.Sensors obj = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Sensors();
                obj.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["current"], agent));
                obj.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activePower"], agent));
                obj.reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["reactivePower"], agent));
                obj.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentPower"], agent));
                obj.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerFactor"], agent));
                obj.phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["phaseAngle"], agent));
                obj.displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["displacementPowerFactor"], agent));
                obj.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activeEnergy"], agent));
                obj.unbalancedCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedCurrent"], agent));
                obj.crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["crestFactor"], agent));
                obj.activePowerDemand = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activePowerDemand"], agent));
                return obj;
            }
        }

        /// <summary>
        /// Assigns one pole of the circuit to a power line and a meter channel; a new instance
        /// starts on L1 and channel 0.
        /// </summary>
        public class PoleSettings : ICloneable {
            public PowerLine_3_0_0 line = PowerLine_3_0_0.L1;
            public int meterChannel = 0;

            public PoleSettings() {
            }

            public object Clone() {
                Circuit_2_0_4.PoleSettings cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.PoleSettings();
                cfg.line = line;
                cfg.meterChannel = meterChannel;
                return cfg;
            }

            /// <summary>
            /// The line is written as its enum number and the channel as a plain integer, matching
            /// what Decode reads back.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["line"] = (int)line;
                json["meterChannel"] = meterChannel;
                return json;
            }

            public static Circuit_2_0_4.PoleSettings Decode(JsonObject json, Agent agent) {
                Circuit_2_0_4.PoleSettings value = new Circuit_2_0_4.PoleSettings();
                // The line number is cast back to the enum without a range check, the same way
                // Config.Decode treats the circuit type.
                value.line = (PowerLine_3_0_0)(int)json["line"];
                value.meterChannel = (int)json["meterChannel"];
                return value;
            }
        }

        /// <summary>
        /// Editable circuit settings, read by getSettings and sent as the only argument of
        /// setSettings.
        /// </summary>
        public class Settings : ICloneable {
            public string name = "";
            public int rating = 0;
            public int ctRating = 0;
            public IEnumerable<Circuit_2_0_4.PoleSettings> poleSettings = new List<Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.PoleSettings>();

            public Settings() {
            }

            /// <summary>
            /// The name, rating and ctRating are copied, but poleSettings is the same collection
            /// object. Changing a PoleSettings element through the clone therefore changes it in
            /// the original too.
            /// </summary>
            public object Clone() {
                Circuit_2_0_4.Settings cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings();
                cfg.name = name;
                cfg.rating = rating;
                cfg.ctRating = ctRating;
                cfg.poleSettings = poleSettings;
                return cfg;
            }

            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["name"] = name;
                json["rating"] = rating;
                json["ctRating"] = ctRating;
                // Each pole entry is encoded in sequence order into one JSON array, and
                // poleSettings must not be null because Select throws ArgumentNullException on a
                // null source. For example, name "A", rating 16, ctRating 0 and one pole on
                // channel 0 give
                // {"name":"A","rating":16,"ctRating":0,"poleSettings":[{"line":n,"meterChannel":0}]},
                // where n is that pole's line number.
                json["poleSettings"] = new JsonArray(this.poleSettings.Select(_value => (JsonValue)_value.Encode()));
                return json;
            }

            public static Circuit_2_0_4.Settings Decode(JsonObject json, Agent agent) {
                Circuit_2_0_4.Settings value = new Circuit_2_0_4.Settings();
                value.name = (string)json["name"];
                value.rating = (int)json["rating"];
                value.ctRating = (int)json["ctRating"];
                // Wrapping the lazy Select in a new List makes every element decode now. A
                // malformed pole entry therefore throws from this Decode and not later when the
                // list is read. An empty JSON array gives an empty list.
                value.poleSettings = new List<Circuit_2_0_4.PoleSettings>(json["poleSettings"].AsJsonArray.Select(_value => Circuit_2_0_4.PoleSettings.Decode((JsonObject)_value, agent)));
                return value;
            }
        }


        /// <summary>
        /// Event carrying the settings before and after a change. Both start as fresh default
        /// Settings, so neither is null right after construction.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Chains this event's descriptor to UserEvent's, so the event is typed as a kind of
            /// UserEvent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Circuit_2_0_4.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Circuit_2_0_4.Settings oldSettings = new Circuit_2_0_4.Settings();
            public Circuit_2_0_4.Settings newSettings = new Circuit_2_0_4.Settings();

            public SettingsChangedEvent() {
            }
        }


        /// <summary>
        /// Wiring kind of the circuit, carried in JSON as its integer value.
        /// </summary>
        public enum Type {
            ONE_PHASE_LN = 0,
            ONE_PHASE_LL = 1,
            ONE_PHASE_LLN = 2,
            THREE_PHASE = 3,
        }
        /// <summary>
        /// Result holders: each keeps the decoded "_ret_" member of one reply, and setSettings'
        /// holder keeps a plain integer.
        /// </summary>
        public class GetConfigResult {
            public Circuit_2_0_4.Config _ret_;

        }
        public class GetSensorsResult {
            public Circuit_2_0_4.Sensors _ret_;

        }
        public class GetPolesResult {
            public IEnumerable< Pole_12_0_0> _ret_;

        }
        public class GetSettingsResult {
            public Circuit_2_0_4.Settings _ret_;

        }
        public class SetSettingsResult {
            public int _ret_;

        }
        /// <summary>
        /// Binds the proxy to an agent and a remote object id under an explicit type descriptor.
        /// The two-argument form below passes this class's typeInfo.
        /// </summary>
        public Circuit_2_0_4(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        public Circuit_2_0_4(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Builds a new proxy from the source's agent, id and StaticTypeInfo without any remote
        /// call. The result keeps the source's descriptor rather than this class's typeInfo, and a
        /// null source gives null.
        /// </summary>
        public static Circuit_2_0_4 StaticCast (ObjectProxy proxy) {
            return proxy == null ? null : new Circuit_2_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Sends "getConfig" with no arguments and waits for the reply. Its "_ret_" member is cast
        /// to a JsonObject and decoded through Config.Decode, and a decoding exception propagates
        /// to the caller.
        /// </summary>
        public Circuit_2_0_4.GetConfigResult getConfig() {
            JsonObject argsIn = null;
            JsonObject _result = this.RpcCall("getConfig", argsIn);
            Circuit_2_0_4.GetConfigResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetConfigResult();
            result._ret_ = Circuit_2_0_4.Config.Decode((JsonObject)_result["_ret_"], agent);
            return result;
        }

        /// <summary>
        /// Shorthand for the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getConfig(AsyncRpcResponse<Circuit_2_0_4.GetConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getConfig(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The callback decodes the reply and calls rsp inside one try block. An exception thrown
        /// by rsp itself therefore also reaches fail, and when fail is null such exceptions are
        /// dropped. The AsyncRequest returned is the one RpcCall gives back.
        /// </summary>
        public AsyncRequest getConfig(AsyncRpcResponse<Circuit_2_0_4.GetConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject argsIn = null;
            return this.RpcCall("getConfig", argsIn, delegate(JsonObject _result) {
                try {
                    Circuit_2_0_4.GetConfigResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetConfigResult();
                    result._ret_ = Circuit_2_0_4.Config.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                } catch(Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking read of the sensor set. Each sensor proxy is decoded from the reply by
        /// Sensors.Decode with this proxy's agent.
        /// </summary>
        public Circuit_2_0_4.GetSensorsResult getSensors() {
            JsonObject argsIn = null;
            JsonObject _result = this.RpcCall("getSensors", argsIn);
            Circuit_2_0_4.GetSensorsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetSensorsResult();
            result._ret_ = Circuit_2_0_4.Sensors.Decode((JsonObject)_result["_ret_"], agent);
            return result;
        }

        /// <summary>
        /// Shorthand for the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<Circuit_2_0_4.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same flow as the asynchronous getConfig, decoding through Sensors.Decode inside the
        /// callback's try block.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<Circuit_2_0_4.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject argsIn = null;
            return this.RpcCall("getSensors", argsIn, delegate(JsonObject _result) {
                try {
                    Circuit_2_0_4.GetSensorsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetSensorsResult();
                    result._ret_ = Circuit_2_0_4.Sensors.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                } catch(Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Each array element of "_ret_" is cast to a JsonObject and decoded to a pole proxy with
        /// the agent. The new List enumerates the Select at once, so every pole is decoded before
        /// this method returns, and an empty array gives an empty list.
        /// </summary>
        public Circuit_2_0_4.GetPolesResult getPoles() {
            JsonObject argsIn = null;
            JsonObject _result = this.RpcCall("getPoles", argsIn);
            Circuit_2_0_4.GetPolesResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetPolesResult();
            result._ret_ = new List<Pole_12_0_0>(_result["_ret_"].AsJsonArray.Select(_value => Pole_12_0_0.Decode((JsonObject)_value, agent)));
            return result;
        }

        /// <summary>
        /// Shorthand for the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<Circuit_2_0_4.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same element-by-element decoding as the blocking getPoles, done inside the callback's
        /// try block so that a bad element reaches fail and does not escape the callback.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<Circuit_2_0_4.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject argsIn = null;
            return this.RpcCall("getPoles", argsIn, delegate(JsonObject _result) {
                try {
                    Circuit_2_0_4.GetPolesResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetPolesResult();
                    result._ret_ = new List<Pole_12_0_0>(_result["_ret_"].AsJsonArray.Select(_value => Pole_12_0_0.Decode((JsonObject)_value, agent)));
                    rsp(result);
                } catch(Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking read of the editable settings. The returned poleSettings is a new List built by
        /// Settings.Decode, so it shares nothing with earlier results.
        /// </summary>
        public Circuit_2_0_4.GetSettingsResult getSettings() {
            JsonObject argsIn = null;
            JsonObject _result = this.RpcCall("getSettings", argsIn);
            Circuit_2_0_4.GetSettingsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetSettingsResult();
            result._ret_ = Circuit_2_0_4.Settings.Decode((JsonObject)_result["_ret_"], agent);
            return result;
        }

        /// <summary>
        /// Shorthand for the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<Circuit_2_0_4.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same flow as the asynchronous getConfig, decoding through Settings.Decode.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<Circuit_2_0_4.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject argsIn = null;
            return this.RpcCall("getSettings", argsIn, delegate(JsonObject _result) {
                try {
                    Circuit_2_0_4.GetSettingsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.GetSettingsResult();
                    result._ret_ = Circuit_2_0_4.Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                } catch(Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The settings are encoded into the single "settings" argument before the call. A null
        /// settings or a null poleSettings therefore throws here, before anything is sent. The
        /// reply's "_ret_" is read as an integer.
        /// </summary>
        public Circuit_2_0_4.SetSettingsResult setSettings(Circuit_2_0_4.Settings settings) {
            JsonObject argsIn = new JsonObject();
            argsIn["settings"] = (JsonValue)(settings.Encode());
            JsonObject _result = this.RpcCall("setSettings", argsIn);
            Circuit_2_0_4.SetSettingsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.SetSettingsResult();
            result._ret_ = (int)_result["_ret_"];
            return result;
        }

        /// <summary>
        /// Shorthand for the four-argument overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings(Circuit_2_0_4.Settings settings, AsyncRpcResponse<Circuit_2_0_4.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setSettings(Circuit_2_0_4.Settings settings, AsyncRpcResponse<Circuit_2_0_4.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject argsIn = new JsonObject();
            try {
                // Encoding runs on the calling thread before the request is made, and any
                // exception it throws is handed to fail.
                argsIn["settings"] = (JsonValue)(settings.Encode());
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            // The callback casts the reply's "_ret_" to an integer, wraps it and passes it to rsp.
            // An exception from that cast or from rsp goes to fail when fail is set.
            return this.RpcCall("setSettings", argsIn, delegate(JsonObject _result) {
                try {
                    Circuit_2_0_4.SetSettingsResult result = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.SetSettingsResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                } catch(Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
