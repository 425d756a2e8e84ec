/*
 * Client-side proxy for a remote over-current protector, reached by JSON-RPC through an Agent and
 * a resource id. The nested MetaData, Sensors and Settings classes each turn themselves into
 * LightJson objects with Encode and are rebuilt by a static Decode. The RPC methods use those
 * Decode methods on the "_ret_" member of every reply. Each remote call has a blocking form that
 * returns a result wrapper and two asynchronous forms, the shorter of which fills in
 * RpcCtrl.Default; the asynchronous callback decodes the reply, hands it to the success handler
 * and routes any exception to the failure handler. Object references in replies, such as sensors,
 * the inlet or another protector, become typed proxies through ObjectProxy.Decode followed by a
 * StaticCast.
 */
using Inlet_3_0_3 = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl._event;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Calls go out through RpcCall, inherited from EDevice_1_0_1; this class declares no instance
    /// fields of its own.
    /// </summary>
    public class OverCurrentProtector_4_0_3 : EDevice_1_0_1 {
        /// <summary>
        /// Type descriptor passed to the base class by the two-argument constructor, chained to
        /// EDevice_1_0_1.typeInfo as its parent.
        /// </summary>
        public static readonly TypeInfo typeInfo = 
            new TypeInfo("pdumodel.OverCurrentProtector:4.0.3", EDevice_1_0_1.typeInfo);

        /// <summary>
        /// Takes the descriptor explicitly so StaticCast can keep the descriptor carried by an
        /// existing proxy instead of this class's own.
        /// </summary>
        public OverCurrentProtector_4_0_3(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti) {}

        /// <summary>
        /// Uses this class's own typeInfo for a known resource id.
        /// </summary>
        public OverCurrentProtector_4_0_3(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Plain value record describing the protector; MetaData.Decode fills it from getMetaData
        /// replies.
        /// </summary>
        public class MetaData :  ICloneable {
            public string label = "";
            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();
            public Rating_2_0_0 rating = new Rating_2_0_0();
            /// <summary>
            /// Defaults to BREAKER_1POLE, the member with wire value 0.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Type type = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Type.BREAKER_1POLE;
            public int maxTripCnt = 0;

            /// <summary>
            /// Copies each of the five fields by plain assignment; Clone is not called on namePlate
            /// or rating themselves.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData {
                      label = label, 
                      namePlate = namePlate, 
                      rating = rating, 
                      type = type, 
                      maxTripCnt = maxTripCnt
                    };
            }

            /// <summary>
            /// Writes the enum as its integer, so a FUSE protector is sent as "type": 3. namePlate
            /// and rating are delegated to their own Encode. The key names must match what Decode
            /// reads.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    {"label", (LightJson.JsonValue)label},
                    {"namePlate", namePlate.Encode()},
                    {"rating", rating.Encode()},
                    {"type", (LightJson.JsonValue)(int)type},
                    {"maxTripCnt", (LightJson.JsonValue)maxTripCnt}
                };
            }

            /// <summary>
            /// Reads the same five keys that Encode writes and passes the agent through to the
            /// nested decoders. The type field goes through an int cast into the enum, which C#
            /// does not range-check, so a value such as 9 produces an unnamed Type value rather
            /// than an error.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData {
                    label = (string)json["label"], 
                    namePlate = Nameplate_2_0_0.Decode((LightJson.JsonObject)json["namePlate"], agent), 
                    rating = Rating_2_0_0.Decode((LightJson.JsonObject)json["rating"], agent), 
                    type = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Type)(int)json["type"], 
                    maxTripCnt = (int)json["maxTripCnt"]};
            }
        }

        /// <summary>
        /// Holds proxies for the sensors attached to the protector; any field may stay null, and
        /// Encode writes such a field as JSON null.
        /// </summary>
        public class Sensors :  ICloneable {
            /// <summary>
            /// trip uses a state sensor type, while the measured quantities below use
            /// NumericSensor_4_0_8.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 trip = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 peakCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 maximumCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 apparentEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 lineFrequency = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 residualCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 residualACCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 residualDCCurrent = null;
            /// <summary>
            /// Typed as ResidualCurrentStateSensor_2_0_7 rather than as a sensor from the sensors
            /// namespace, so Decode narrows it with that type's StaticCast.
            /// </summary>
            public ResidualCurrentStateSensor_2_0_7 residualCurrentStatus = null;

            /// <summary>
            /// The copy shares the same sensor proxy objects with the original; only the holder
            /// object is new.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors {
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
                      residualCurrentStatus = residualCurrentStatus
                    };
            }

            /// <summary>
            /// Each sensor is written as its own encoded form, or as JSON null when the field is
            /// null, so all nineteen keys are present in every output.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    {"trip", ((trip != null) ? trip.Encode() : LightJson.JsonValue.Null)},
                    {"voltage", ((voltage != null) ? voltage.Encode() : LightJson.JsonValue.Null)},
                    {"current", ((current != null) ? current.Encode() : LightJson.JsonValue.Null)},
                    {"peakCurrent", ((peakCurrent != null) ? peakCurrent.Encode() : LightJson.JsonValue.Null)},
                    {"maximumCurrent", ((maximumCurrent != null) ? maximumCurrent.Encode() : LightJson.JsonValue.Null)},
                    {"activePower", ((activePower != null) ? activePower.Encode() : LightJson.JsonValue.Null)},
                    {"reactivePower", ((reactivePower != null) ? reactivePower.Encode() : LightJson.JsonValue.Null)},
                    {"apparentPower", ((apparentPower != null) ? apparentPower.Encode() : LightJson.JsonValue.Null)},
                    {"powerFactor", ((powerFactor != null) ? powerFactor.Encode() : LightJson.JsonValue.Null)},
                    {"displacementPowerFactor", ((displacementPowerFactor != null) ? displacementPowerFactor.Encode() : LightJson.JsonValue.Null)},
                    {"crestFactor", ((crestFactor != null) ? crestFactor.Encode() : LightJson.JsonValue.Null)},
                    {"activeEnergy", ((activeEnergy != null) ? activeEnergy.Encode() : LightJson.JsonValue.Null)},
                    {"apparentEnergy", ((apparentEnergy != null) ? apparentEnergy.Encode() : LightJson.JsonValue.Null)},
                    {"phaseAngle", ((phaseAngle != null) ? phaseAngle.Encode() : LightJson.JsonValue.Null)},
                    {"lineFrequency", ((lineFrequency != null) ? lineFrequency.Encode() : LightJson.JsonValue.Null)},
                    {"residualCurrent", ((residualCurrent != null) ? residualCurrent.Encode() : LightJson.JsonValue.Null)},
                    {"residualACCurrent", ((residualACCurrent != null) ? residualACCurrent.Encode() : LightJson.JsonValue.Null)},
                    {"residualDCCurrent", ((residualDCCurrent != null) ? residualDCCurrent.Encode() : LightJson.JsonValue.Null)},
                    {"residualCurrentStatus", ((residualCurrentStatus != null) ? residualCurrentStatus.Encode() : LightJson.JsonValue.Null)}
                };
            }

            /// <summary>
            /// For every key, the JSON object is decoded into a generic ObjectProxy bound to the
            /// given agent and then narrowed with the matching type's StaticCast into a typed proxy
            /// for that sensor. The keys read are exactly the nineteen that Encode writes.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors {
                    trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["trip"], agent)), 
                    voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["voltage"], agent)), 
                    current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["current"], agent)), 
                    peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["peakCurrent"], agent)), 
                    maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["maximumCurrent"], agent)), 
                    activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activePower"], agent)), 
                    reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["reactivePower"], agent)), 
                    apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentPower"], agent)), 
                    powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["powerFactor"], agent)), 
                    displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["displacementPowerFactor"], agent)), 
                    crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["crestFactor"], agent)), 
                    activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activeEnergy"], agent)), 
                    apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentEnergy"], agent)), 
                    phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["phaseAngle"], agent)), 
                    lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["lineFrequency"], agent)), 
                    residualCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrent"], agent)), 
                    residualACCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualACCurrent"], agent)), 
                    residualDCCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualDCCurrent"], agent)), 
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrentStatus"], agent))
                    };
            }
        }
        /// <summary>
        /// Settings a client may change; getSettings returns them and setSettings sends them back.
        /// </summary>
        public class Settings :  ICloneable {
            public string name = "";

            /// <summary>
            /// Copies the name; since strings are immutable, the copy cannot be affected through
            /// the original.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings {
                      name = name
                    };
            }

            /// <summary>
            /// Encodes the single "name" key, which setSettings places under its "settings"
            /// parameter.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    {"name", (LightJson.JsonValue)name}
                };
            }

            /// <summary>
            /// Reads back the "name" key written by Encode.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings {
                    name = (string)json["name"]
                    };
            }
        }

        /// <summary>
        /// Event payload carrying the settings before and after a change, derived from UserEvent.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Chained to UserEvent.typeInfo, so the event's descriptor has the user event
            /// descriptor as its parent.
            /// </summary>
            public static readonly TypeInfo typeInfo = 
                new TypeInfo("pdumodel.OverCurrentProtector_4_0_3.SettingsChangedEvent:1.0.0", UserEvent.typeInfo); 
            public SettingsChangedEvent() {}
            /// <summary>
            /// Both settings fields start as fresh default Settings, so a newly built event has
            /// neither oldSettings nor newSettings null.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings oldSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings();
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings newSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings();
        }

        /// <summary>
        /// Wraps an untyped proxy in this class using the proxy's agent, resource id and static
        /// type descriptor. A null proxy gives null rather than an exception.
        /// </summary>
        public static OverCurrentProtector_4_0_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new OverCurrentProtector_4_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The integer values are what MetaData sends and reads on the wire, so renumbering members
        /// changes the meaning of exchanged data.
        /// </summary>
        public enum Type {
            BREAKER_1POLE = 0,
            BREAKER_2POLE = 1,
            BREAKER_3POLE = 2,
            FUSE = 3,
            FUSE_PAIR = 4,
            RCBO_2POLE = 5,
            RCBO_3POLE = 6,
            RCBO_4POLE = 7
        }

        /// <summary>
        /// Wrapper for the reply of getMetaData; _ret_ mirrors the "_ret_" key of the JSON reply.
        /// </summary>
        public class GetMetaDataResult {
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData _ret_;
        }

        /// <summary>
        /// Blocking call: sends getMetaData with no parameters, takes the reply object from RpcCall
        /// and decodes its "_ret_" member into MetaData.
        /// </summary>
        public GetMetaDataResult getMetaData() {
            // The parameterless calls all pass a null parameter object to RpcCall.
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getMetaData", _params);
            return new GetMetaDataResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        /// <summary>
        /// Forwards to the three-argument form with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns the AsyncRequest from RpcCall without waiting; the lambda handles the reply.
        /// fail is given both to RpcCall and to the lambda.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getMetaData", _params, (LightJson.JsonObject _result) => {
            // The try covers both decoding and the call to rsp, so an exception thrown by the
            // success handler itself also ends up in fail.
            try {
                GetMetaDataResult result = new GetMetaDataResult();
                result._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.MetaData.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch(Exception e) {
                // With no failure handler, the exception is dropped and no handler hears of it.
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// Wrapper for getSensors; _ret_ holds the decoded Sensors.
        /// </summary>
        public class GetSensorsResult {
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors _ret_;
        }

        /// <summary>
        /// Blocking form: the reply's "_ret_" object is decoded by Sensors.Decode into nineteen
        /// sensor fields.
        /// </summary>
        public GetSensorsResult getSensors() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getSensors", _params);
            return new GetSensorsResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Follows the asynchronous getMetaData pattern, with Sensors.Decode inside the try so
        /// decoding errors reach fail.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getSensors", _params, (LightJson.JsonObject _result) => {
            try {
                GetSensorsResult result = new GetSensorsResult();
                result._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Sensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// _ret_ is exposed as IEnumerable, but both getPoles forms fill it with a List.
        /// </summary>
        public class GetPolesResult {
            //array of DoublePole matching <DoublePole_10_0_0>
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.DoublePole_10_0_0> _ret_;
        }

        /// <summary>
        /// Blocking form: reads "_ret_" as a JSON array and decodes each element with
        /// DoublePole_10_0_0.Decode, keeping the array's order. An array of two objects gives a
        /// list of two poles; an empty array gives an empty list.
        /// </summary>
        public GetPolesResult getPoles() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getPoles", _params);
            // Copying the query into a List runs every decode now, instead of deferring it until
            // the caller enumerates.
            return new GetPolesResult() {
                _ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_10_0_0>
                         (from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.pdumodel.DoublePole_10_0_0.Decode((LightJson.JsonObject)_value, agent))
                };
        }

        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same flow as the other asynchronous calls, with the array decode as the step that may
        /// throw.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getPoles", _params, (LightJson.JsonObject _result) => {
            try {
                GetPolesResult result = new GetPolesResult();
                // Building the List here forces each element to be decoded inside the try; a lazy
                // query would decode later, outside it, and a bad element would then not reach
                // fail.
                result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_10_0_0>
                         (from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.pdumodel.DoublePole_10_0_0.Decode((LightJson.JsonObject)_value, agent));
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// _ret_ has the type named by the Inlet_3_0_3 alias in the using directives.
        /// </summary>
        public class GetInletResult {
            public Inlet_3_0_3 _ret_;
        }

        /// <summary>
        /// Blocking form: the reply's "_ret_" object is turned into an ObjectProxy and narrowed
        /// with Inlet_3_0_3.StaticCast.
        /// </summary>
        public GetInletResult getInlet() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getInlet", _params);
            return new GetInletResult() {
                _ret_ = Inlet_3_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], agent))};
        }

        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getInlet(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form; the proxy decode and cast happen inside the try, so an exception from
        /// either reaches fail.
        /// </summary>
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getInlet", _params, (LightJson.JsonObject _result) => {
            try {
                GetInletResult result = new GetInletResult();
                result._ret_ = Inlet_3_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// getOCP returns another proxy of this same class.
        /// </summary>
        public class GetOCPResult {
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3 _ret_;
        }

        /// <summary>
        /// Blocking form: decodes "_ret_" into an ObjectProxy and wraps it with this class's
        /// StaticCast, which yields null for a null proxy.
        /// </summary>
        public GetOCPResult getOCP() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getOCP", _params);
            return new GetOCPResult() {
                _ret_ = OverCurrentProtector_4_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], agent))};
        }

        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getOCP(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form with the same shape as getInlet's.
        /// </summary>
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getOCP", _params, (LightJson.JsonObject _result) => {
            try {
                GetOCPResult result = new GetOCPResult();
                result._ret_ = OverCurrentProtector_4_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// Wrapper for getSettings.
        /// </summary>
        public class GetSettingsResult {
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings _ret_;
        }

        /// <summary>
        /// Blocking form: decodes the reply's "_ret_" with Settings.Decode.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getSettings", _params);
            return new GetSettingsResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form following the shared pattern.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _async = RpcCall("getSettings", _params, (LightJson.JsonObject _result) => {
            try {
                GetSettingsResult result = new GetSettingsResult();
                result._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            return _async;
        }

        /// <summary>
        /// _ret_ is the integer the remote side returns for setSettings; the client passes it on
        /// without interpreting it.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }

        /// <summary>
        /// Unlike the getters, this blocking form sends a parameter object with the encoded
        /// settings under the "settings" key, and reads "_ret_" as an int.
        /// </summary>
        public SetSettingsResult setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings settings) {
            JsonObject _params = new LightJson.JsonObject();
            // A null settings argument throws here, before any request goes out.
            _params["settings"] = (LightJson.JsonValue)settings.Encode();
            JsonObject _ret = RpcCall("setSettings", _params);
            return new SetSettingsResult() {
                _ret_ = (int)_ret["_ret_"]};
        }

        /// <summary>
        /// Forwards with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Encoding happens before RpcCall and inside its own try, so a failure to build the
        /// parameters is reported through fail without sending anything.
        /// </summary>
        public AsyncRequest setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_3.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new LightJson.JsonObject();
            try {
                _params["settings"] = (LightJson.JsonValue)settings.Encode();
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                // Returning null here means callers of this overload must allow for a missing
                // AsyncRequest when encoding failed.
                return null;
            }
            AsyncRequest _async = RpcCall("setSettings", _params, (LightJson.JsonObject _result) => {
            try {
                SetSettingsResult result = new SetSettingsResult();
                // Reads the integer result the same way as the blocking form, but inside the try.
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
            }
            }, fail, rpcCtrl);
            // Handle for the pending request; null only on the encoding-failure path above.
            return _async;
        }
    }
}
