/*
 * A client-side proxy for a remote over-current protector, where every operation goes out as a
 * JSON-RPC call through the inherited RpcCall. Each remote operation comes in two forms. The
 * blocking method returns a small result wrapper. The asynchronous overloads instead pass the
 * decoded wrapper to a success callback and route errors to a failure callback. The nested
 * MetaData, Sensors and Settings types convert to and from LightJson objects. References to other
 * remote objects in a reply are rebuilt as proxies with ObjectProxy.Decode and StaticCast. The
 * agent held by this proxy is passed into every decode, so each nested proxy uses the same agent
 * as its parent.
 */
using Inlet_3_0_1 = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;

    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;
    /// <summary>
    /// Keeps no state of its own. The agent and resource id given to the constructors go straight
    /// to EDevice_1_0_1, and every method below works through the inherited RpcCall and agent.
    /// </summary>
    public class OverCurrentProtector_4_0_1 : EDevice_1_0_1 {
        /// <summary>
        /// Descriptor naming the remote interface and its version, chained to
        /// EDevice_1_0_1.typeInfo as its parent. The two-argument constructor uses it as the
        /// default.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector:4.0.1", EDevice_1_0_1.typeInfo);

        /// <summary>
        /// Lets a caller attach a type descriptor other than this class's own. StaticCast uses this
        /// to keep the descriptor already held by an existing proxy.
        /// </summary>
        public OverCurrentProtector_4_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Usual way to build the proxy directly; it tags the instance with this class's typeInfo.
        /// </summary>
        public OverCurrentProtector_4_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Rewraps an existing proxy as this type by copying its agent, rid and static type info
        /// into a new object. No remote call or type check is made, so the result is only as right
        /// as the caller's knowledge of the remote type. A null proxy yields null, so an absent
        /// reference passes through decoding as null.
        /// </summary>
        public static new OverCurrentProtector_4_0_1 StaticCast(ObjectProxy proxy) {
            return null == proxy ? null : new OverCurrentProtector_4_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Kinds of protective device. The numbers in the comments are the wire values, because
        /// MetaData writes the enum as its int and reads it back by casting. For example, FUSE
        /// travels as 3 and RCBO_4POLE as 7. An int outside 0 to 7 still casts without error and
        /// gives an enum value with no name.
        /// </summary>
        public enum Type {
            BREAKER_1POLE /* = 0 */,
            BREAKER_2POLE /* = 1 */,
            BREAKER_3POLE /* = 2 */,
            FUSE /* = 3 */,
            FUSE_PAIR /* = 4 */,
            RCBO_2POLE /* = 5 */,
            RCBO_3POLE /* = 6 */,
            RCBO_4POLE /* = 7 */
        }

        // --------------------------------------------------------------------
        // MetaData
        // --------------------------------------------------------------------
        public class MetaData : ICloneable {
            /// <summary>
            /// Fields start at these defaults and keep them until Decode or the caller overwrites
            /// them. Encode calls namePlate.Encode and rating.Encode directly, so those two must
            /// stay non-null.
            /// </summary>
            public string label = "";
            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();
            public Rating_2_0_0 rating = new Rating_2_0_0();
            public Type type = Type.BREAKER_1POLE;
            public int maxTripCnt = 0;
            public MetaData() {}
            /// <summary>
            /// Copies each field by plain assignment. If Nameplate_2_0_0 or Rating_2_0_0 are
            /// classes, the clone and the original share those objects, and a change through one
            /// shows in the other.
            /// </summary>
            public object Clone() {
                return new MetaData() {
                    label = label,
                    namePlate = namePlate,
                    rating = rating,
                    type = type,
                    maxTripCnt = maxTripCnt,
                };
            }
            /// <summary>
            /// Writes the same five keys that Decode reads, with type stored as its integer value.
            /// This keeps an encode followed by a decode symmetric.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["label"] = label,
                    ["namePlate"] = namePlate.Encode(),
                    ["rating"] = rating.Encode(),
                    ["type"] = (int)type,
                    ["maxTripCnt"] = maxTripCnt,
                };
            }
            /// <summary>
            /// Inverse of Encode. It casts each key to the expected type and converts the int back
            /// to Type. The agent is passed to the nested decoders in case they need it to build
            /// proxies.
            /// </summary>
            public static MetaData Decode(JsonObject json, Agent agent) {
                return new MetaData() {
                    label = (string) json["label"],
                    namePlate = Nameplate_2_0_0.Decode((JsonObject) json["namePlate"], agent),
                    rating = Rating_2_0_0.Decode((JsonObject) json["rating"], agent),
                    type = (Type) (int) json["type"],
                    maxTripCnt = (int) json["maxTripCnt"],
                };
            }
        }
        /// <summary>
        /// Sends no parameters (null params). The reply's _ret_ member holds the encoded MetaData.
        /// Nothing here catches errors, so failures from RpcCall or from decoding reach the caller
        /// as exceptions.
        /// </summary>
        public GetMetaDataResult getMetaData() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getMetaData", _params_);
            return new GetMetaDataResult {
                _ret_ = MetaData.Decode((JsonObject) _json_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Mirrors the reply shape, where the return value sits under the _ret_ key.
        /// </summary>
        public class GetMetaDataResult {
            public MetaData _ret_;
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Sends the request and hands back the AsyncRequest at once. The delegate runs later, when
        /// the reply arrives.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getMetaData", _params_, delegate(JsonObject _result) {
                        // Decoding and the success callback share one try block. An exception
                        // thrown by the decoder, or by rsp itself, is therefore sent to fail
                        // instead of escaping into the RPC layer.
                        try {
                            GetMetaDataResult _rsp_ = new GetMetaDataResult();
                            _rsp_._ret_ = MetaData.Decode((JsonObject) _result["_ret_"], agent);
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            // The null-conditional call allows callers to pass no failure handler;
                            // in that case the exception is simply dropped.
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }

        // --------------------------------------------------------------------
        // Sensors
        // --------------------------------------------------------------------
        public class Sensors : ICloneable {
            /// <summary>
            /// Each field is either a proxy to a remote sensor or null. Encode writes a null field
            /// as JSON null, so any subset of these sensors can be absent.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_5 trip = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 peakCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 maximumCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 apparentEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 lineFrequency = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 residualCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 residualACCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 residualDCCurrent = null;
            public ResidualCurrentStateSensor_2_0_5 residualCurrentStatus = null;
            public Sensors() {}
            /// <summary>
            /// Copies the references, so the clone points at the same proxy objects rather than new
            /// ones.
            /// </summary>
            public object Clone() {
                return new Sensors() {
                    trip = trip,
                    voltage = voltage,
                    current = current,
                    peakCurrent = peakCurrent,
                    maximumCurrent = maximumCurrent,
                    activePower = activePower,
                    reactivePower = reactivePower,
                    apparentPower = apparentPower,
                    powerFactor = powerFactor,
                    displacementPowerFactor = displacementPowerFactor,
                    crestFactor = crestFactor,
                    activeEnergy = activeEnergy,
                    apparentEnergy = apparentEnergy,
                    phaseAngle = phaseAngle,
                    lineFrequency = lineFrequency,
                    residualCurrent = residualCurrent,
                    residualACCurrent = residualACCurrent,
                    residualDCCurrent = residualDCCurrent,
                    residualCurrentStatus = residualCurrentStatus,
                };
            }
            /// <summary>
            /// Writes every one of the nineteen keys even when its sensor is null, using JSON null
            /// for absent ones. The object therefore always has the same shape.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["trip"] = null != trip ? trip.Encode() : JsonValue.Null,
                    ["voltage"] = null != voltage ? voltage.Encode() : JsonValue.Null,
                    ["current"] = null != current ? current.Encode() : JsonValue.Null,
                    ["peakCurrent"] = null != peakCurrent ? peakCurrent.Encode() : JsonValue.Null,
                    ["maximumCurrent"] = null != maximumCurrent ? maximumCurrent.Encode() : JsonValue.Null,
                    ["activePower"] = null != activePower ? activePower.Encode() : JsonValue.Null,
                    ["reactivePower"] = null != reactivePower ? reactivePower.Encode() : JsonValue.Null,
                    ["apparentPower"] = null != apparentPower ? apparentPower.Encode() : JsonValue.Null,
                    ["powerFactor"] = null != powerFactor ? powerFactor.Encode() : JsonValue.Null,
                    ["displacementPowerFactor"] = null != displacementPowerFactor ? displacementPowerFactor.Encode() : JsonValue.Null,
                    ["crestFactor"] = null != crestFactor ? crestFactor.Encode() : JsonValue.Null,
                    ["activeEnergy"] = null != activeEnergy ? activeEnergy.Encode() : JsonValue.Null,
                    ["apparentEnergy"] = null != apparentEnergy ? apparentEnergy.Encode() : JsonValue.Null,
                    ["phaseAngle"] = null != phaseAngle ? phaseAngle.Encode() : JsonValue.Null,
                    ["lineFrequency"] = null != lineFrequency ? lineFrequency.Encode() : JsonValue.Null,
                    ["residualCurrent"] = null != residualCurrent ? residualCurrent.Encode() : JsonValue.Null,
                    ["residualACCurrent"] = null != residualACCurrent ? residualACCurrent.Encode() : JsonValue.Null,
                    ["residualDCCurrent"] = null != residualDCCurrent ? residualDCCurrent.Encode() : JsonValue.Null,
                    ["residualCurrentStatus"] = null != residualCurrentStatus ? residualCurrentStatus.Encode() : JsonValue.Null,
                };
            }
            /// <summary>
            /// Rebuilds each sensor in two steps. ObjectProxy.Decode reads the reference with the
            /// given agent, then the field type's StaticCast retypes it without asking the device.
            /// The proxy's type therefore comes from the field declaration, not from the reply.
            /// </summary>
            public static Sensors Decode(JsonObject json, Agent agent) {
                return new Sensors() {
                    trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_5.StaticCast(ObjectProxy.Decode((JsonObject) json["trip"], agent)),
                    voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["voltage"], agent)),
                    current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["current"], agent)),
                    peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["peakCurrent"], agent)),
                    maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["maximumCurrent"], agent)),
                    activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["activePower"], agent)),
                    reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["reactivePower"], agent)),
                    apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["apparentPower"], agent)),
                    powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["powerFactor"], agent)),
                    displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["displacementPowerFactor"], agent)),
                    crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["crestFactor"], agent)),
                    activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["activeEnergy"], agent)),
                    apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["apparentEnergy"], agent)),
                    phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["phaseAngle"], agent)),
                    lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["lineFrequency"], agent)),
                    residualCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["residualCurrent"], agent)),
                    residualACCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["residualACCurrent"], agent)),
                    residualDCCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.StaticCast(ObjectProxy.Decode((JsonObject) json["residualDCCurrent"], agent)),
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_5.StaticCast(ObjectProxy.Decode((JsonObject) json["residualCurrentStatus"], agent)),
                };
            }
        }
        /// <summary>
        /// Mirrors the reply shape; _ret_ holds sensor proxies, not readings.
        /// </summary>
        public class GetSensorsResult {
            public Sensors _ret_;
        }
        /// <summary>
        /// Blocking fetch of the whole sensor set in one call. Any failure in the call or in
        /// decoding is thrown to the caller.
        /// </summary>
        public GetSensorsResult getSensors() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getSensors", _params_);
            return new GetSensorsResult {
                _ret_ = Sensors.Decode((JsonObject) _json_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getSensors", _params_, delegate(JsonObject _result) {
                        // Decoding and the rsp call sit in one try, so a failure in either one
                        // goes to fail.
                        try {
                            GetSensorsResult _rsp_ = new GetSensorsResult();
                            _rsp_._ret_ = Sensors.Decode((JsonObject) _result["_ret_"], agent);
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }
        /// <summary>
        /// Mirrors the reply, whose _ret_ is a JSON array of pole objects.
        /// </summary>
        public class GetPolesResult {
            /// <summary>
            /// Declared as IEnumerable but always filled with a List. Callers can enumerate it many
            /// times without decoding it again.
            /// </summary>
            public IEnumerable<DoublePole_8_0_0> _ret_;
        }
        /// <summary>
        /// Decodes each array element into a DoublePole_8_0_0, keeping reply order. For example, a
        /// reply holding three objects yields a list of three, and an empty array yields an empty
        /// list.
        /// </summary>
        public GetPolesResult getPoles() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getPoles", _params_);
            return new GetPolesResult {
                _ret_ = new List<DoublePole_8_0_0>(((JsonArray) _json_["_ret_"]).Select(_value => DoublePole_8_0_0.Decode((JsonObject) _value, agent)))
            };
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getPoles", _params_, delegate(JsonObject _result) {
                        try {
                            GetPolesResult _rsp_ = new GetPolesResult();
                            // Wrapping the Select in a List forces decoding to run now. A bare
                            // Select would be deferred, so a bad element would fail later, while
                            // the caller enumerates, outside this try block and never reaching
                            // fail.
                            _rsp_._ret_ = new List<DoublePole_8_0_0>(((JsonArray) _result["_ret_"]).Select(_value => DoublePole_8_0_0.Decode((JsonObject) _value, agent)));
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }
        /// <summary>
        /// Mirrors the reply, whose _ret_ is an object reference.
        /// </summary>
        public class GetInletResult {
            public Inlet_3_0_1 _ret_;
        }
        /// <summary>
        /// The reply holds a remote reference. It is decoded into a proxy with this proxy's agent
        /// and retyped through Inlet_3_0_1.StaticCast.
        /// </summary>
        public GetInletResult getInlet() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getInlet", _params_);
            return new GetInletResult {
                _ret_ = Inlet_3_0_1.StaticCast(ObjectProxy.Decode((JsonObject) _json_["_ret_"], agent))
            };
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInlet(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getInlet", _params_, delegate(JsonObject _result) {
                        try {
                            GetInletResult _rsp_ = new GetInletResult();
                            // Decodes the reference inside the try, so a malformed reply goes to
                            // fail.
                            _rsp_._ret_ = Inlet_3_0_1.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], agent));
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }
        /// <summary>
        /// Mirrors the reply, whose _ret_ is a reference to an object of this same proxy class.
        /// </summary>
        public class GetOCPResult {
            public OverCurrentProtector_4_0_1 _ret_;
        }
        /// <summary>
        /// Decodes the returned reference and wraps it through this class's own StaticCast. The
        /// result is a separate proxy object, even when it names a remote object this code already
        /// holds.
        /// </summary>
        public GetOCPResult getOCP() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getOCP", _params_);
            return new GetOCPResult {
                _ret_ = OverCurrentProtector_4_0_1.StaticCast(ObjectProxy.Decode((JsonObject) _json_["_ret_"], agent))
            };
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getOCP(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getOCP", _params_, delegate(JsonObject _result) {
                        try {
                            GetOCPResult _rsp_ = new GetOCPResult();
                            // Decodes the reference inside the try, so a malformed reply goes to
                            // fail.
                            _rsp_._ret_ = OverCurrentProtector_4_0_1.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], agent));
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }

        // --------------------------------------------------------------------
        // Settings
        // --------------------------------------------------------------------
        public class Settings : ICloneable {
            /// <summary>
            /// The only field. setSettings sends it and getSettings returns it; it defaults to the
            /// empty string.
            /// </summary>
            public string name = "";
            public Settings() {}
            /// <summary>
            /// The only field is an immutable string, so this copy is fully independent of the
            /// original.
            /// </summary>
            public object Clone() {
                return new Settings() {
                    name = name,
                };
            }
            /// <summary>
            /// Produces the same single key that Decode reads.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["name"] = name,
                };
            }
            /// <summary>
            /// Reads the name key back into a new instance.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent) {
                return new Settings() {
                    name = (string) json["name"],
                };
            }
        }
        /// <summary>
        /// Event carrying the settings as they were before and after a change. Its typeInfo hides
        /// the parent's with new, so the event's own descriptor, chained to UserEvent's, is found
        /// through this type.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static readonly new TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_4_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

            /// <summary>
            /// Both sides start as empty Settings rather than null, so reading oldSettings.name or
            /// newSettings.name on a fresh event does not throw.
            /// </summary>
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
            public SettingsChangedEvent() {}
        }
        public class GetSettingsResult {
            public Settings _ret_;
        }
        /// <summary>
        /// Sends no parameters and decodes _ret_ into a new Settings object. The caller gets a copy
        /// that is not linked to the device.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params_ = null;
            JsonObject _json_ = RpcCall("getSettings", _params_);
            return new GetSettingsResult {
                _ret_ = Settings.Decode((JsonObject) _json_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;
            return RpcCall("getSettings", _params_, delegate(JsonObject _result) {
                        try {
                            GetSettingsResult _rsp_ = new GetSettingsResult();
                            // Decoding runs inside the try, so a malformed reply reaches fail.
                            _rsp_._ret_ = Settings.Decode((JsonObject) _result["_ret_"], agent);
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }
        /// <summary>
        /// Mirrors the reply, whose _ret_ is an integer.
        /// </summary>
        public class SetSettingsResult {
            /// <summary>
            /// Integer returned by the device for this request. This proxy passes it through
            /// without interpreting it.
            /// </summary>
            public int _ret_;
        }
        /// <summary>
        /// Encodes the argument before anything is sent. A null settings throws
        /// NullReferenceException here, so no request goes out.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings) {
            JsonObject _params_ = new JsonObject {
                ["settings"] = settings.Encode(),
            };
            JsonObject _json_ = RpcCall("setSettings", _params_);
            return new SetSettingsResult {
                _ret_ = (int) _json_["_ret_"]
            };
        }
        /// <summary>
        /// Same as the four-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Unlike the blocking form, encoding happens inside a guard, so a bad argument is
            // reported through fail rather than thrown.
            JsonObject _params_ = new JsonObject();
            try {
                _params_["settings"] = settings.Encode();
            }
            catch (Exception e) {
                // After reporting the encoding error, the method returns null instead of a request
                // handle. Callers that keep the AsyncRequest must allow for null.
                fail?.Invoke(e);
                return null;
            }
            return RpcCall("setSettings", _params_, delegate(JsonObject _result) {
                        try {
                            SetSettingsResult _rsp_ = new SetSettingsResult();
                            // The reply's _ret_ is cast to int inside the try. A reply without a
                            // usable integer therefore ends up in fail rather than being thrown.
                            _rsp_._ret_ = (int) _result["_ret_"];
                            rsp(_rsp_);
                        }
                        catch (Exception e) {
                            fail?.Invoke(e);
                        }
                    }, fail, rpcCtrl);
        }
    }
}
