/*
 * Client-side proxy for a remote inlet object reached over JSON-RPC. Each public method sends a
 * named call through the inherited RpcCall and decodes the "_ret_" field of the reply into a small
 * result class. The nested MetaData, Sensors and Settings classes carry the structured values, and
 * each has Encode and Decode to and from LightJson objects; Decode takes the Agent so that nested
 * objects and sensor proxies can be rebuilt against the same connection. Every call comes in three
 * forms: a blocking one, an asynchronous one taking success and failure handlers, and an
 * asynchronous one that also takes an RpcCtrl. The two aliases at the top bind the names
 * Pole_12_0_0 and Nameplate_2_0_0 to Pole_2_0_0 and Nameplate, so every use of those names below
 * means those types.
 */
using Pole_12_0_0 = Com.Jalsarix.Idl.pdumodel.Pole_2_0_0;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Typed wrapper around a remote object identified by an agent and a resource id (rid). It
    /// holds no state of its own beyond what EDevice_1_0_1 keeps, so any number of wrappers for the
    /// same rid can exist side by side, and each call goes straight to the remote side.
    /// </summary>
    public class Inlet_3_0_4 : EDevice_1_0_1 {
        /// <summary>
        /// Lets a caller or StaticCast attach an arbitrary TypeInfo. This is how a wrapper keeps
        /// the type reported by an existing proxy instead of the fixed Inlet type.
        /// </summary>
        public Inlet_3_0_4(Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti)
        {
        }
        
        /// <summary>
        /// The usual way to build a wrapper when the rid is known. It passes this class's own
        /// static typeInfo, which a static field initializer has already set before any instance is
        /// created.
        /// </summary>
        public Inlet_3_0_4(Agent agent, string rid) 
            : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Rewraps an existing proxy as an Inlet_3_0_4 without any remote call and without checking
        /// the proxy's type. A null proxy yields null, which lets decoders pass absent object
        /// references straight through. The new modifier hides the base class's StaticCast, so the
        /// method that runs depends on the static type used at the call site.
        /// </summary>
        new public static Inlet_3_0_4 StaticCast(ObjectProxy proxy){ 
            // The proxy's StaticTypeInfo is carried over rather than replaced with
            // Inlet_3_0_4.typeInfo, so a wrapper made from a proxy of a derived type still reports
            // that derived type.
            return proxy == null ? null : new Inlet_3_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Type descriptor naming the remote interface and version, chained to
        /// EDevice_1_0_1.typeInfo as its parent so the type hierarchy can be walked upward.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet:3.0.4", EDevice_1_0_1.typeInfo);

        /// <summary>
        /// Fixed description of the inlet as returned by getMetaData. The wire keys in Encode and
        /// Decode match the field names exactly, and the two methods write and read the same six
        /// keys.
        /// </summary>
        public class MetaData : System.ICloneable {
            public string label = "";
            public string plugType = "";
            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();
            public Rating_2_0_0 rating = new Rating_2_0_0();
            public bool hasWaveformSupport = false;
            public bool isDC = false;
            
            public MetaData() {}
            
            /// <summary>
            /// Copies every field into a new instance. The two strings and two booleans end up
            /// independent, while namePlate and rating are assigned as they stand, so whether the
            /// clone shares them with the original depends on whether those types are classes or
            /// structs.
            /// </summary>
            public object Clone() {
                return new MetaData {
                    label = this.label,
                    plugType = this.plugType,
                    namePlate = this.namePlate,
                    rating = this.rating,
                    hasWaveformSupport = this.hasWaveformSupport,
                    isDC = this.isDC
                };
            }
            
            /// <summary>
            /// Calls Encode on namePlate and rating without a null check, so both must be set
            /// before encoding. The defaults from the field initializers satisfy this.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["label"] = label, 
                    ["plugType"] = plugType, 
                    ["namePlate"] = namePlate.Encode(), 
                    ["rating"] = rating.Encode(), 
                    ["hasWaveformSupport"] = hasWaveformSupport, 
                    ["isDC"] = isDC
                };
            }
            
            /// <summary>
            /// Reads each of the six keys and casts it to the field type, and hands the nested
            /// objects to their own Decode methods together with the agent. Any cast that does not
            /// match the JSON value's kind throws, which the async callers below catch and route to
            /// their failure handler.
            /// </summary>
            public static MetaData Decode(JsonObject json, Agent agent) {
                return new MetaData {
                    label = (string)json["label"], 
                    plugType = (string)json["plugType"], 
                    namePlate = Nameplate_2_0_0.Decode((JsonObject)json["namePlate"], 
                                                       agent), 
                    rating = Rating_2_0_0.Decode((JsonObject)json["rating"], 
                        agent), 
                    hasWaveformSupport = (bool)json["hasWaveformSupport"], 
                    isDC = (bool)json["isDC"]
                };
            }
        }

        /// <summary>
        /// Set of remote sensor references belonging to the inlet. Each field is an object proxy
        /// rather than a reading, so a value is obtained by a further call on that sensor. Any
        /// field may be null when the inlet has no such sensor, and Encode and Decode both cover
        /// all 25 keys.
        /// </summary>
        public class Sensors : System.ICloneable {
            /// <summary>
            /// All fields start as null, so a freshly built Sensors describes an inlet with no
            /// sensors until Decode fills it.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 peakCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualACCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualDCCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 unbalancedCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 unbalancedLineLineCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 unbalancedVoltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 unbalancedLineLineVoltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 lineFrequency = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltageThd = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 currentThd = null;
            /// <summary>
            /// The last three fields use state sensor types instead of NumericSensor_4_0_9. Decode
            /// must cast them through their own StaticCast methods, not the numeric one.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 powerQuality = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 surgeProtectorStatus = null;
            /// <summary>
            /// The only field whose type lives in this namespace and not in the sensors namespace.
            /// </summary>
            public ResidualCurrentStateSensor_2_0_8 residualCurrentStatus = null;
            
            public Sensors() {}
            
            /// <summary>
            /// Copies references only. The clone points to the same sensor proxy objects, so it is
            /// cheap and still reaches the same remote sensors.
            /// </summary>
            public object Clone() {
                return new Sensors {
                    voltage = this.voltage, 
                    current = this.current, 
                    peakCurrent = this.peakCurrent, 
                    residualCurrent = this.residualCurrent, 
                    residualACCurrent = this.residualACCurrent, 
                    residualDCCurrent = this.residualDCCurrent, 
                    activePower = this.activePower, 
                    reactivePower = this.reactivePower, 
                    apparentPower = this.apparentPower, 
                    powerFactor = this.powerFactor, 
                    displacementPowerFactor = this.displacementPowerFactor, 
                    activeEnergy = this.activeEnergy, 
                    apparentEnergy = this.apparentEnergy, 
                    unbalancedCurrent = this.unbalancedCurrent, 
                    unbalancedLineLineCurrent = this.unbalancedLineLineCurrent, 
                    unbalancedVoltage = this.unbalancedVoltage, 
                    unbalancedLineLineVoltage = this.unbalancedLineLineVoltage, 
                    lineFrequency = this.lineFrequency, 
                    phaseAngle = this.phaseAngle, 
                    crestFactor = this.crestFactor, 
                    voltageThd = this.voltageThd, 
                    currentThd = this.currentThd, 
                    powerQuality = this.powerQuality, 
                    surgeProtectorStatus = this.surgeProtectorStatus, 
                    residualCurrentStatus = this.residualCurrentStatus
                };
            }
            
            /// <summary>
            /// Writes each sensor as its own encoded form, or as JsonValue.Null when the field is
            /// null, so the output always holds all 25 keys. For example, an inlet with only
            /// voltage and current set yields two encoded objects and 23 explicit nulls.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["voltage"] = (voltage != null) ? voltage.Encode() : LightJson.JsonValue.Null, 
                    ["current"] = (current != null) ? current.Encode() : LightJson.JsonValue.Null, 
                    ["peakCurrent"] = (peakCurrent != null) ? peakCurrent.Encode() : LightJson.JsonValue.Null, 
                    ["residualCurrent"] = (residualCurrent !=
                                           null)
                                              ? residualCurrent.Encode()
                                              : LightJson.JsonValue.Null, 
                    ["residualACCurrent"] = (residualACCurrent !=
                                             null)
                                                ? residualACCurrent.Encode()
                                                : LightJson.JsonValue.Null, 
                    ["residualDCCurrent"] = (residualDCCurrent !=
                                             null)
                                                ? residualDCCurrent.Encode()
                                                : LightJson.JsonValue.Null, 
                    ["activePower"] = (activePower != null) ? activePower.Encode() : LightJson.JsonValue.Null, 
                    ["reactivePower"] = (reactivePower !=
                                         null)
                                            ? reactivePower.Encode()
                                            : LightJson.JsonValue.Null, 
                    ["apparentPower"] = (apparentPower !=
                                         null)
                                            ? apparentPower.Encode()
                                            : LightJson.JsonValue.Null, 
                    ["powerFactor"] = (powerFactor != null) ? powerFactor.Encode() : LightJson.JsonValue.Null, 
                    ["displacementPowerFactor"] = (displacementPowerFactor !=
                                                   null)
                                                      ? displacementPowerFactor.Encode()
                                                      : LightJson.JsonValue.Null, 
                    ["activeEnergy"] = (activeEnergy != null) ? activeEnergy.Encode() : LightJson.JsonValue.Null, 
                    ["apparentEnergy"] = (apparentEnergy !=
                                          null)
                                             ? apparentEnergy.Encode()
                                             : LightJson.JsonValue.Null, 
                    ["unbalancedCurrent"] = (unbalancedCurrent !=
                                             null)
                                                ? unbalancedCurrent.Encode()
                                                : LightJson.JsonValue.Null, 
                    ["unbalancedLineLineCurrent"] = (unbalancedLineLineCurrent !=
                                                     null)
                                                        ? unbalancedLineLineCurrent.Encode()
                                                        : LightJson.JsonValue.Null, 
                    ["unbalancedVoltage"] = (unbalancedVoltage !=
                                             null)
                                                ? unbalancedVoltage.Encode()
                                                : LightJson.JsonValue.Null, 
                    ["unbalancedLineLineVoltage"] = (unbalancedLineLineVoltage !=
                                                     null)
                                                        ? unbalancedLineLineVoltage.Encode()
                                                        : LightJson.JsonValue.Null, 
                    ["lineFrequency"] = (lineFrequency !=
                                         null)
                                            ? lineFrequency.Encode()
                                            : LightJson.JsonValue.Null, 
                    ["phaseAngle"] = (phaseAngle != null) ? phaseAngle.Encode() : LightJson.JsonValue.Null, 
                    ["crestFactor"] = (crestFactor != null) ? crestFactor.Encode() : LightJson.JsonValue.Null, 
                    ["voltageThd"] = (voltageThd != null) ? voltageThd.Encode() : LightJson.JsonValue.Null, 
                    ["currentThd"] = (currentThd != null) ? currentThd.Encode() : LightJson.JsonValue.Null, 
                    ["powerQuality"] = (powerQuality !=
                                        null)
                                           ? powerQuality.Encode()
                                           : LightJson.JsonValue.Null, 
                    ["surgeProtectorStatus"] = (surgeProtectorStatus !=
                                                null)
                                                   ? surgeProtectorStatus.Encode()
                                                   : LightJson.JsonValue.Null, 
                    ["residualCurrentStatus"] = (residualCurrentStatus !=
                                                 null)
                                                    ? residualCurrentStatus.Encode()
                                                    : LightJson.JsonValue.Null
                };
            }
            
            /// <summary>
            /// Rebuilds each sensor by decoding the generic object reference with
            /// ObjectProxy.Decode and then narrowing it to the sensor type with that type's
            /// StaticCast. When adding a sensor, the key string, the field and the StaticCast type
            /// must all match the field declaration, and Encode needs the same key.
            /// </summary>
            public static Sensors Decode(JsonObject json, Agent agent) {
                return new Sensors {
                    voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["voltage"], 
                                                                                                                             agent)), 
                    current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["current"], 
                                                                                                                             agent)), 
                    peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["peakCurrent"], 
                                                                                                                                 agent)), 
                    residualCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualCurrent"], 
                                                                                                                                    agent)), 
                    residualACCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualACCurrent"], 
                                                                                                                                      agent)), 
                    residualDCCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualDCCurrent"], 
                                                                                                                                      agent)), 
                    activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activePower"], 
                                                                                                                               agent)), 
                    reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["reactivePower"], 
                                                                                                                                  agent)), 
                    apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentPower"], 
                                                                                                                                  agent)), 
                    powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerFactor"], 
                                                                                                                                agent)), 
                    displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["displacementPowerFactor"], 
                                                                                                                                           agent)), 
                    activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activeEnergy"], 
                                                                                                                                 agent)), 
                    apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentEnergy"], 
                                                                                                                                   agent)), 
                    unbalancedCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedCurrent"], 
                                                                                                                                      agent)), 
                    unbalancedLineLineCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedLineLineCurrent"], 
                                                                                                                                             agent)), 
                    unbalancedVoltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedVoltage"], 
                                                                                                                                       agent)), 
                    unbalancedLineLineVoltage =
                        Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["unbalancedLineLineVoltage"], 
                                                                                                                      agent)), 
                    lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["lineFrequency"], 
                                                                                                                                  agent)), 
                    phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["phaseAngle"], 
                                                                                                                               agent)), 
                    crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["crestFactor"], 
                                                                                                                                agent)), 
                    voltageThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["voltageThd"], 
                                                                                                                               agent)), 
                    currentThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["currentThd"], 
                                                                                                                               agent)), 
                    powerQuality = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerQuality"], 
                                                                                                                              agent)), 
                    surgeProtectorStatus = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["surgeProtectorStatus"], 
                                                                                                                                        agent)), 
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["residualCurrentStatus"], 
                                                                                                                               agent))
                };
            }
        }

        /// <summary>
        /// Writable part of the inlet's configuration. It currently holds only the name, sent by
        /// setSettings and returned by getSettings.
        /// </summary>
        public class Settings : System.ICloneable {
            public string name = "";
            
            public Settings() {}
            
            /// <summary>
            /// Strings are immutable, so this copy is fully independent of the original.
            /// </summary>
            public object Clone() {
                return new Settings {name = this.name};
            }
            
            public JsonObject Encode() {
                return new JsonObject {["name"] = name};
            }
            
            /// <summary>
            /// Casts the "name" value to string. A non-string value there makes the cast throw.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent) {
                return new Settings {name = (string)json["name"]};
            }
        }

        /// <summary>
        /// Event type for a settings change, carrying both the previous and the new Settings. Its
        /// typeInfo hides the one inherited from UserEvent so that the event reports its own type
        /// name, chained to UserEvent.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_3_0_4.SettingsChangedEvent:1.0.0", 
                                                                        Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Both settings fields default to empty Settings objects instead of null, so code
            /// reading an event that was never filled sees a name of "" and not a null reference.
            /// </summary>
            public Inlet_3_0_4.Settings oldSettings = new Inlet_3_0_4.Settings();
            
            public Inlet_3_0_4.Settings newSettings = new Inlet_3_0_4.Settings();
        }

        /// <summary>
        /// Event type for a change of the inlet's enabled state. Like SettingsChangedEvent, it
        /// hides the inherited typeInfo with its own.
        /// </summary>
        public class EnableStateChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_3_0_4.EnableStateChangedEvent:1.0.0", 
                                                                        Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// The new enabled state after the change. It defaults to false until the event is
            /// filled.
            /// </summary>
            public bool enabled = false;
        }

        /// <summary>
        /// Each remote call below returns one of these holders. _ret_ carries the decoded return
        /// value, and the field name matches the "_ret_" key read from the reply.
        /// </summary>
        public class GetMetaDataResult {
            public MetaData _ret_;
        }

        /// <summary>
        /// Blocking call. RpcCall returns the reply object, and any error it raises, including a
        /// decode failure in the return statement, reaches the caller directly.
        /// </summary>
        public GetMetaDataResult getMetaData() {
            JsonObject _argsStruct = null;
            // A null argument object is passed for calls that take no parameters, and not an empty
            // JsonObject.
            JsonObject _resp = RpcCall("getMetaData", _argsStruct);
            
            // The reply's "_ret_" must be a JSON object. Casting anything else throws before a
            // result is built.
            return new GetMetaDataResult{_ret_ = MetaData.Decode((JsonObject)_resp["_ret_"], agent)};
        }

        /// <summary>
        /// Shorthand that forwards to the three-argument overload with RpcCtrl.Default. All the
        /// two-handler async methods below follow the same pattern.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Starts the call without waiting and returns the AsyncRequest handle from RpcCall. The
        /// success lambda runs when the reply arrives. The failure handler is also passed to
        /// RpcCall, separate from the one used inside the lambda.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            // Decoding happens inside the callback, so a malformed reply is reported through fail
            // instead of being thrown to the code that started the request.
            AsyncRequest request = RpcCall("getMetaData", _argsStruct, (JsonObject _result) => {
                try {
                    GetMetaDataResult _outVal = new GetMetaDataResult();
                    _outVal._ret_ = MetaData.Decode((JsonObject)_result["_ret_"], agent);
                    // rsp is called inside the try, so an exception thrown by the caller's own
                    // success handler is also caught and passed to fail.
                    rsp(_outVal);}
                catch(Exception ex) {
                    // With a null failure handler, any exception from decoding or from rsp is
                    // swallowed and nothing signals the error.
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            // The handle comes back before the reply arrives, so the result is seen only through
            // rsp or fail.
            return request;
        }

        /// <summary>
        /// Holder for the decoded Sensors set returned by getSensors.
        /// </summary>
        public class GetSensorsResult {
            public Sensors _ret_;
        }

        /// <summary>
        /// Blocking fetch of all sensor references. It costs one remote call, but reading any
        /// sensor's value takes further calls on the returned proxies.
        /// </summary>
        public GetSensorsResult getSensors() {
            JsonObject _argsStruct = null;
            JsonObject _resp = RpcCall("getSensors", _argsStruct);
            
            // Sensors.Decode rebuilds each proxy with this object's agent, so the returned sensors
            // use the same connection as this inlet.
            return new GetSensorsResult{_ret_ = Sensors.Decode((JsonObject)_resp["_ret_"], agent)};
        }

        /// <summary>
        /// Forwards to the overload below with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, 
                                       AsyncRpcResponse.FailureHandler fail) {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same callback structure as the async getMetaData, with Sensors.Decode as the decoding
        /// step.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, 
                                       AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            AsyncRequest request = RpcCall("getSensors", _argsStruct, (JsonObject _result) => {
                try {
                    GetSensorsResult _outVal = new GetSensorsResult();
                    // Exceptions from narrowing any of the 25 sensor references are caught below
                    // and sent to fail.
                    _outVal._ret_ = Sensors.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Holder for the list of poles returned by getPoles.
        /// </summary>
        public class GetPolesResult {
            /// <summary>
            /// Typed as IEnumerable, but both getPoles variants store a fully built List, so
            /// enumerating it makes no further remote call and runs no more decoding.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Pole_12_0_0> _ret_;
        }

        /// <summary>
        /// Blocking fetch of all poles as one array in the reply.
        /// </summary>
        public GetPolesResult getPoles() {
            JsonObject _argsStruct = null;
            JsonObject _resp = RpcCall("getPoles", _argsStruct);
            
            // The reply array is enumerated as JsonValue items, each item is cast to a JsonObject
            // and decoded as a pole, and ToList forces all decoding at once. A three-element array
            // yields a list of three poles, and an empty array yields an empty list. A non-array
            // "_ret_" or a non-object element throws here.
            return new GetPolesResult{_ret_ = System.Linq.Enumerable.Select((System.Collections.Generic.IEnumerable<JsonValue>)_resp["_ret_"].AsJsonArray, (JsonValue _value) => Pole_12_0_0.Decode((JsonObject)_value, agent)).ToList()};
        }

        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, 
                                     AsyncRpcResponse.FailureHandler fail) {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same callback structure as the other async calls, with element-by-element array
        /// decoding.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, 
                                     AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            AsyncRequest request = RpcCall("getPoles", _argsStruct, (JsonObject _result) => {
                try {
                    GetPolesResult _outVal = new GetPolesResult();
                    // ToList is what keeps decoding inside the try. Select alone is lazy, so
                    // without ToList a bad element would throw later, when the caller enumerates
                    // the result outside this handler, and fail would never see the error.
                    _outVal._ret_ = System.Linq.Enumerable.Select((System.Collections.Generic.IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, (JsonValue _value) => Pole_12_0_0.Decode((JsonObject)_value, agent)).ToList();
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Holder for the list of metered line pairs returned by getLinePairs.
        /// </summary>
        public class GetLinePairsResult {
            public System.Collections.Generic.IEnumerable<MeteredLinePair_5_0_0> _ret_;
        }

        /// <summary>
        /// Blocking fetch of the inlet's line pairs. It follows the same decode pattern as
        /// getPoles, with MeteredLinePair_5_0_0 as the element type.
        /// </summary>
        public GetLinePairsResult getLinePairs() {
            JsonObject _argsStruct = null;
            JsonObject _resp = RpcCall("getLinePairs", _argsStruct);
            
            // Each array element is decoded with this agent and the result is built into a list at
            // once. An empty array gives an empty list.
            return new GetLinePairsResult{_ret_ = System.Linq.Enumerable.Select((System.Collections.Generic.IEnumerable<JsonValue>)_resp["_ret_"].AsJsonArray, (JsonValue _value) => MeteredLinePair_5_0_0.Decode((JsonObject)_value, agent)).ToList()};
        }

        public AsyncRequest getLinePairs(AsyncRpcResponse<GetLinePairsResult>.SuccessHandler rsp, 
                                         AsyncRpcResponse.FailureHandler fail) {
            return getLinePairs(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async counterpart of getLinePairs. Decode errors and errors from rsp both reach fail
        /// when fail is non-null.
        /// </summary>
        public AsyncRequest getLinePairs(AsyncRpcResponse<GetLinePairsResult>.SuccessHandler rsp, 
                                         AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            AsyncRequest request = RpcCall("getLinePairs", _argsStruct, (JsonObject _result) => {
                try {
                    GetLinePairsResult _outVal = new GetLinePairsResult();
                    // ToList again forces every element to be decoded while the exception handler
                    // is active.
                    _outVal._ret_ = System.Linq.Enumerable.Select((System.Collections.Generic.IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, (JsonValue _value) => MeteredLinePair_5_0_0.Decode((JsonObject)_value, agent)).ToList();
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Holder for the current Settings returned by getSettings.
        /// </summary>
        public class GetSettingsResult {
            public Settings _ret_;
        }

        /// <summary>
        /// Blocking read of the writable settings. The returned object is a new instance, so
        /// changing it has no effect until it is sent back with setSettings.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _argsStruct = null;
            JsonObject _resp = RpcCall("getSettings", _argsStruct);
            
            return new GetSettingsResult{_ret_ = Settings.Decode((JsonObject)_resp["_ret_"], agent)};
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async counterpart of getSettings, decoding the reply with Settings.Decode inside the
        /// callback's try.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            AsyncRequest request = RpcCall("getSettings", _argsStruct, (JsonObject _result) => {
                try {
                    GetSettingsResult _outVal = new GetSettingsResult();
                    _outVal._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Holder for the integer returned by setSettings. The reply's "_ret_" must be numeric for
        /// the cast to succeed.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }

        /// <summary>
        /// Blocking write of the settings. Encoding happens before any call is sent, so a null
        /// settings argument throws NullReferenceException here and nothing reaches the remote
        /// side.
        /// </summary>
        public SetSettingsResult setSettings(Inlet_3_0_4.Settings settings) {
            JsonObject _argsStruct = new JsonObject();
            // The parameter is sent under the key "settings", which must match the remote method's
            // parameter name.
            _argsStruct["settings"] = settings.Encode();
            JsonObject _resp = RpcCall("setSettings", _argsStruct);
            
            // The integer is passed back unchanged, and interpreting it is left to the caller.
            return new SetSettingsResult{_ret_ = (int)_resp["_ret_"]};
        }

        public AsyncRequest setSettings(Inlet_3_0_4.Settings settings, 
                                        AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async write of the settings. Unlike the getters, it can fail before sending.
        /// </summary>
        public AsyncRequest setSettings(Inlet_3_0_4.Settings settings, 
                                        AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, 
                                        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = new JsonObject();
            // If encoding throws, for example on a null settings argument, fail is called and the
            // method returns null instead of an AsyncRequest, and no request is sent. Callers must
            // allow for a null handle.
            try{_argsStruct["settings"] = settings.Encode();}catch(Exception ex){if(fail != null) fail(ex); return null;}
            AsyncRequest request = RpcCall("setSettings", _argsStruct, (JsonObject _result) => {
                try {
                    SetSettingsResult _outVal = new SetSettingsResult();
                    // The reply's "_ret_" is cast to int inside the try, so a non-numeric value
                    // ends up in fail.
                    _outVal._ret_ = (int)_result["_ret_"];
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Empty result type for a call that returns nothing. It exists so that every call has the
        /// same shape of result.
        /// </summary>
        public class SetEnabledResult {
        }

        /// <summary>
        /// Blocking call that switches the inlet's enabled state, sending the flag under the key
        /// "enabled".
        /// </summary>
        public SetEnabledResult setEnabled(bool enabled) {
            JsonObject _argsStruct = new JsonObject();
            _argsStruct["enabled"] = enabled;
            // Any failure raised by RpcCall reaches the caller from this line. The reply itself
            // carries nothing that needs decoding.
            JsonObject _resp = RpcCall("setEnabled", _argsStruct);
            
            // A new empty result is returned only after RpcCall has come back without throwing.
            return new SetEnabledResult();
        }

        public AsyncRequest setEnabled(bool enabled, 
                                       AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, 
                                       AsyncRpcResponse.FailureHandler fail) {
            return setEnabled(enabled, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async counterpart of setEnabled. It uses the same guard before sending and the same
        /// callback structure as setSettings.
        /// </summary>
        public AsyncRequest setEnabled(bool enabled, 
                                       AsyncRpcResponse<SetEnabledResult>.SuccessHandler rsp, 
                                       AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = new JsonObject();
            // If building the argument throws, fail is called and null is returned without sending
            // anything, the same contract as the async setSettings.
            try{_argsStruct["enabled"] = enabled;}catch(Exception ex){if(fail != null) fail(ex); return null;}
            AsyncRequest request = RpcCall("setEnabled", _argsStruct, (JsonObject _result) => {
                try {
                    // Nothing is read from the reply, so the only exception this try can catch
                    // comes from the caller's rsp handler.
                    SetEnabledResult _outVal = new SetEnabledResult();
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Holder for the boolean returned by isEnabled.
        /// </summary>
        public class IsEnabledResult {
            public bool _ret_;
        }

        /// <summary>
        /// Blocking query of the enabled state, which setEnabled changes. Each call asks the remote
        /// side again, because nothing is cached.
        /// </summary>
        public IsEnabledResult isEnabled() {
            JsonObject _argsStruct = null;
            JsonObject _resp = RpcCall("isEnabled", _argsStruct);
            
            // The reply's "_ret_" must be a JSON boolean. Any other kind makes the cast throw to
            // the caller.
            return new IsEnabledResult{_ret_ = (bool)_resp["_ret_"]};
        }

        public AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, 
                                      AsyncRpcResponse.FailureHandler fail) {
            return isEnabled(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async query of the enabled state. A cast failure on the reply, or an exception from rsp,
        /// is passed to fail when fail is non-null.
        /// </summary>
        public AsyncRequest isEnabled(AsyncRpcResponse<IsEnabledResult>.SuccessHandler rsp, 
                                      AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsStruct = null;
            AsyncRequest request = RpcCall("isEnabled", _argsStruct, (JsonObject _result) => {
                try {
                    IsEnabledResult _outVal = new IsEnabledResult();
                    // The boolean cast happens inside the try, so a malformed reply is reported
                    // through fail and rsp is not called.
                    _outVal._ret_ = (bool)_result["_ret_"];
                    rsp(_outVal);}
                catch(Exception ex) {
                    if(fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
            return request;
        }
    }
}
