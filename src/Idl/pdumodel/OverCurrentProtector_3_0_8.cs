/*
 * Client-side proxy for a remote over-current protector, reached through JSON-RPC calls made via
 * the Agent held by the base EDevice. Each remote operation comes in three forms. The blocking
 * form calls RpcCall and decodes the response's "_ret_" entry into a small result holder. One
 * asynchronous form passes RpcCtrl.Default to the other, which takes an explicit RpcCtrl and does
 * the same decoding in a callback. The nested MetaData, Sensors and Settings classes convert
 * between fields and JSON objects, and their Encode and Decode use the same key names. Object
 * references in responses become typed proxies through ObjectProxy.Decode followed by the expected
 * type's StaticCast.
 */
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
namespace Com.Jalsarix.Idl.pdumodel
{
    using System;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;
    using System.Collections.Generic;
    using System.Linq;
    using Jalsarix = Com.Jalsarix.Idl;

    /// <summary>
    /// PDU OverCurrentProtector.
    /// </summary>
    public class OverCurrentProtector_3_0_8 : Jalsarix.pdumodel.EDevice
    {


        /// <summary>
        /// Passes the given TypeInfo straight to the base, so a proxy re-wrapped by StaticCast
        /// keeps the static type information of the proxy it came from.
        /// </summary>
        public OverCurrentProtector_3_0_8(Agent agent, string rid, TypeInfo ti)
             : base(agent, rid, ti){}

        /// <summary>
        /// Uses this class's own typeInfo, so a proxy built from just an agent and rid is typed as
        /// this protector version.
        /// </summary>
        public OverCurrentProtector_3_0_8(Agent agent, string rid)
            : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Re-wraps an existing proxy's Agent, Rid and StaticTypeInfo in a new instance of this
        /// class. A null proxy gives null, which lets getOCP return null when the response holds no
        /// object.
        /// </summary>
        public static new OverCurrentProtector_3_0_8 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new OverCurrentProtector_3_0_8(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The name string carries the type's version and links to EDevice's typeInfo as its
        /// parent; "new" hides the inherited static field, so code that refers to the type through
        /// EDevice sees the parent's value instead.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector:3.0.8", Jalsarix.pdumodel.EDevice.typeInfo);

        /// <summary>
        /// Fixed description of the protector returned by getMetaData; it has no setter on this
        /// proxy.
        /// </summary>
        public class MetaData : System.ICloneable
        {
            public string label = "";

            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();

            public Rating_2_0_0 rating = new Rating_2_0_0();

            /// <summary>
            /// The default is the enum's zero value, so a fresh MetaData encodes "type" as 0.
            /// </summary>
            public OverCurrentProtector_3_0_8.Type type = OverCurrentProtector_3_0_8.Type.BREAKER_1POLE;

            public int maxTripCnt = 0;

            public MetaData() {}

            /// <summary>
            /// Shallow copy: the clone shares the same namePlate and rating objects, so changing a
            /// field inside either one is seen through both copies; only label, type and maxTripCnt
            /// are independent.
            /// </summary>
            public object Clone()
            {
                return new MetaData
                {
                    label = label,
                    namePlate = namePlate,
                    rating = rating,
                    type = type,
                    maxTripCnt = maxTripCnt
                }

                ;
            }

            /// <summary>
            /// Writes type as its integer value, for example FUSE becomes 3. Nested nameplate and
            /// rating are encoded by their own classes, so a null namePlate or rating here throws a
            /// NullReferenceException.
            /// </summary>
            public LightJson.JsonObject Encode() 
            {
                return new LightJson.JsonObject {
                    {"label", label}, 
                    {"namePlate", namePlate.Encode()}, 
                    {"rating", rating.Encode()}, 
                    {"type", (int)type}, 
                    {"maxTripCnt", maxTripCnt}, 
                }

                ;
            }

            /// <summary>
            /// Reads each key with an explicit cast, so a missing or wrongly typed entry makes the
            /// cast fail and Decode throws. The integer for type is cast without a range check, so
            /// 9 would yield an enum value with no name. The agent is passed on to the nested
            /// decoders.
            /// </summary>
            public static MetaData Decode(LightJson.JsonObject json, Agent agent)
            {
                return new MetaData
                {
                    label = (string)json["label"], 
                    namePlate = Nameplate_2_0_0.Decode((LightJson.JsonObject)json["namePlate"], agent), 
                    rating = Rating_2_0_0.Decode((LightJson.JsonObject)json["rating"], agent), 
                    type = (OverCurrentProtector_3_0_8.Type)(int)json["type"], 
                    maxTripCnt = (int)json["maxTripCnt"], 
                }

                ;
            }
        }
        /// <summary>
        /// The integer values are what Encode writes and Decode reads, so reordering or renumbering
        /// members changes the meaning of data on the wire.
        /// </summary>
        public enum Type : int
        {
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
        /// Proxies to the individual sensors of this protector; any of them can be null when the
        /// device reports none for that measurement.
        /// </summary>
        public class Sensors : System.ICloneable
        {
            public Jalsarix.sensors.StateSensor_4_0_4 trip = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 voltage = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 current = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 peakCurrent = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 maximumCurrent = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 activePower = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 reactivePower = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 apparentPower = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 powerFactor = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 displacementPowerFactor = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 crestFactor = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 activeEnergy = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 apparentEnergy = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 phaseAngle = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 lineFrequency = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 residualCurrent = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 residualACCurrent = null;

            public Jalsarix.sensors.NumericSensor_4_0_4 residualDCCurrent = null;

            public ResidualCurrentStateSensor_2_0_4 residualCurrentStatus = null;

            public Sensors() {}

            /// <summary>
            /// Copies references only: the clone and the original point at the same sensor proxy
            /// objects, and a null stays null.
            /// </summary>
            public object Clone()
            {
                return new Sensors
                {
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
                }

                ;
            }

            /// <summary>
            /// All 19 keys are always written, with JSON null for any sensor that is not set, so
            /// the object always has the same shape whichever sensors are present.
            /// </summary>
            public LightJson.JsonObject Encode() 
            {
                return new LightJson.JsonObject {
                    {"trip", trip != null ? trip.Encode() : LightJson.JsonValue.Null}, 
                    {"voltage", voltage != null ? voltage.Encode() : LightJson.JsonValue.Null}, 
                    {"current", current != null ? current.Encode() : LightJson.JsonValue.Null}, 
                    {"peakCurrent", peakCurrent != null ? peakCurrent.Encode() : LightJson.JsonValue.Null}, 
                    {"maximumCurrent", maximumCurrent != null ? maximumCurrent.Encode() : LightJson.JsonValue.Null}, 
                    {"activePower", activePower != null ? activePower.Encode() : LightJson.JsonValue.Null}, 
                    {"reactivePower", reactivePower != null ? reactivePower.Encode() : LightJson.JsonValue.Null}, 
                    {"apparentPower", apparentPower != null ? apparentPower.Encode() : LightJson.JsonValue.Null}, 
                    {"powerFactor", powerFactor != null ? powerFactor.Encode() : LightJson.JsonValue.Null}, 
                    {"displacementPowerFactor", displacementPowerFactor != null ? displacementPowerFactor.Encode() : LightJson.JsonValue.Null}, 
                    {"crestFactor", crestFactor != null ? crestFactor.Encode() : LightJson.JsonValue.Null}, 
                    {"activeEnergy", activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null}, 
                    {"apparentEnergy", apparentEnergy != null ? apparentEnergy.Encode() : LightJson.JsonValue.Null}, 
                    {"phaseAngle", phaseAngle != null ? phaseAngle.Encode() : LightJson.JsonValue.Null}, 
                    {"lineFrequency", lineFrequency != null ? lineFrequency.Encode() : LightJson.JsonValue.Null}, 
                    {"residualCurrent", residualCurrent != null ? residualCurrent.Encode() : LightJson.JsonValue.Null}, 
                    {"residualACCurrent", residualACCurrent != null ? residualACCurrent.Encode() : LightJson.JsonValue.Null}, 
                    {"residualDCCurrent", residualDCCurrent != null ? residualDCCurrent.Encode() : LightJson.JsonValue.Null}, 
                    {"residualCurrentStatus", residualCurrentStatus != null ? residualCurrentStatus.Encode() : LightJson.JsonValue.Null}, 
                }

                ;
            }

            /// <summary>
            /// Each key goes through ObjectProxy.Decode and then the StaticCast of its expected
            /// sensor type. Trip and residualCurrentStatus use state-sensor types, and the rest use
            /// the numeric sensor type. Key names match those written by Encode.
            /// </summary>
            public static Sensors Decode(LightJson.JsonObject json, Agent agent)
            {
                return new Sensors
                {
                    trip = Jalsarix.sensors.StateSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["trip"], agent)), 
                    voltage = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["voltage"], agent)), 
                    current = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["current"], agent)), 
                    peakCurrent = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["peakCurrent"], agent)), 
                    maximumCurrent = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["maximumCurrent"], agent)), 
                    activePower = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["activePower"], agent)), 
                    reactivePower = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["reactivePower"], agent)), 
                    apparentPower = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["apparentPower"], agent)), 
                    powerFactor = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["powerFactor"], agent)), 
                    displacementPowerFactor = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["displacementPowerFactor"], agent)), 
                    crestFactor = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["crestFactor"], agent)), 
                    activeEnergy = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["activeEnergy"], agent)), 
                    apparentEnergy = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["apparentEnergy"], agent)), 
                    phaseAngle = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["phaseAngle"], agent)), 
                    lineFrequency = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["lineFrequency"], agent)), 
                    residualCurrent = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrent"], agent)), 
                    residualACCurrent = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["residualACCurrent"], agent)), 
                    residualDCCurrent = Jalsarix.sensors.NumericSensor_4_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["residualDCCurrent"], agent)), 
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_4.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrentStatus"], agent)), 
                }

                ;
            }
        }
        /// <summary>
        /// The only part of the protector that this proxy can change, through setSettings.
        /// </summary>
        public class Settings : System.ICloneable
        {
            public string name = "";

            public Settings() {}

            /// <summary>
            /// Copying the string reference is enough here, because strings are immutable, so the
            /// clone cannot affect the original.
            /// </summary>
            public object Clone()
            {
                return new Settings
                {
                    name = name
                }

                ;
            }

            public LightJson.JsonObject Encode() 
            {
                return new LightJson.JsonObject {
                    {"name", name}, 
                }

                ;
            }

            /// <summary>
            /// Throws from the cast if "name" is absent or not a string.
            /// </summary>
            public static Settings Decode(LightJson.JsonObject json, Agent agent)
            {
                return new Settings
                {
                    name = (string)json["name"], 
                }

                ;
            }
        }
        /// <summary>
        /// Event object holding the settings before and after a change; its typeInfo hides
        /// UserEvent's and links to it as the parent.
        /// </summary>
        public class SettingsChangedEvent : Jalsarix._event.UserEvent
        {

            public readonly static new TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_3_0_8.SettingsChangedEvent:1.0.0", 
                                                                        Jalsarix._event.UserEvent.typeInfo);

            /// <summary>
            /// Both settings start as fresh Settings with an empty name rather than null.
            /// </summary>
            public Settings oldSettings = new Settings();

            public Settings newSettings = new Settings();

            public SettingsChangedEvent() {}
        }
        /// <summary>
        /// Sends no parameters (null params) and blocks until RpcCall returns the response object,
        /// whose "_ret_" entry is decoded as MetaData with this proxy's agent.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetMetaDataResult getMetaData()
        {
            JsonObject _params = null;
            var __result = RpcCall("getMetaData", _params);
            var _result = new GetMetaDataResult();
                                   _result._ret_ = OverCurrentProtector_3_0_8.MetaData.Decode((JsonObject)__result["_ret_"], agent);
            return _result;
        }
        /// <summary>
        /// Holder for the decoded return value; each operation has one of these so the blocking and
        /// async forms return the same shape.
        /// </summary>
        public class GetMetaDataResult
        {
            public OverCurrentProtector_3_0_8.MetaData _ret_;

            public GetMetaDataResult ()
            {
            }
        }
        /// <summary>
        /// Convenience overload; the call goes out with default RPC control.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The lambda runs when a response arrives. It decodes "_ret_" and then calls rsp inside
        /// the same try, so an exception from decoding or from rsp itself is sent to fail. If fail
        /// is null, the exception is dropped. Fail is also handed to RpcCall itself.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getMetaData", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetMetaDataResult();                    __result._ret_ = OverCurrentProtector_3_0_8.MetaData.Decode((JsonObject)_result["_ret_"], agent);
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// Same flow as getMetaData, but "_ret_" is decoded as a Sensors object whose entries are
        /// proxies.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetSensorsResult getSensors()
        {
            JsonObject _params = null;
            var __result = RpcCall("getSensors", _params);
            var _result = new GetSensorsResult();
                                   _result._ret_ = OverCurrentProtector_3_0_8.Sensors.Decode((JsonObject)__result["_ret_"], agent);
            return _result;
        }
        /// <summary>
        /// Holds the Sensors decoded from "_ret_"; individual sensors inside it may be null.
        /// </summary>
        public class GetSensorsResult
        {
            public OverCurrentProtector_3_0_8.Sensors _ret_;

            public GetSensorsResult ()
            {
            }
        }
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async form of getSensors; decoding of all 19 proxies happens inside the try, so a
        /// malformed entry reaches fail rather than escaping.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getSensors", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetSensorsResult();                    __result._ret_ = OverCurrentProtector_3_0_8.Sensors.Decode((JsonObject)_result["_ret_"], agent);
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// "_ret_" must be a JSON array; each element is decoded as a DoublePole. Wrapping the lazy
        /// Select in a new List runs every decode now, so errors surface inside this call. An empty
        /// array gives an empty list.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetPolesResult getPoles()
        {
            JsonObject _params = null;
            var __result = RpcCall("getPoles", _params);
            var _result = new GetPolesResult();
                                   _result._ret_ = new List<DoublePole_6_0_0>(__result["_ret_"].AsJsonArray.Select<JsonValue, DoublePole_6_0_0>(_value => DoublePole_6_0_0.Decode((JsonObject)_value, agent)));
            return _result;
        }
        /// <summary>
        /// Exposed as IEnumerable, but the value assigned is always an already-filled List.
        /// </summary>
        public class GetPolesResult
        {
            public IEnumerable<DoublePole_6_0_0> _ret_;

            public GetPolesResult ()
            {
            }
        }
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Building the List inside the try matters here: with a lazy sequence, decode errors would
        /// occur later, when rsp or its caller enumerates, and would not reach fail from this
        /// callback.
        /// </summary>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getPoles", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetPolesResult();                    __result._ret_ = new List<DoublePole_6_0_0>(_result["_ret_"].AsJsonArray.Select<JsonValue, DoublePole_6_0_0>(_value => DoublePole_6_0_0.Decode((JsonObject)_value, agent)));
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// "_ret_" is an object reference, turned into an Inlet proxy bound to this proxy's agent.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetInletResult getInlet()
        {
            JsonObject _params = null;
            var __result = RpcCall("getInlet", _params);
            var _result = new GetInletResult();
                                   _result._ret_ = Inlet_2_0_7.StaticCast(ObjectProxy.Decode((JsonObject)__result["_ret_"], agent));
            return _result;
        }
        public class GetInletResult
        {
            public Inlet_2_0_7 _ret_;

            public GetInletResult ()
            {
            }
        }
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInlet(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async form of getInlet; the Inlet proxy is built before rsp is called.
        /// </summary>
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getInlet", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetInletResult();                    __result._ret_ = Inlet_2_0_7.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// Returns a proxy of this same class for the object the device names in "_ret_", using
        /// this class's StaticCast, which maps a null proxy to null.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetOCPResult getOCP()
        {
            JsonObject _params = null;
            var __result = RpcCall("getOCP", _params);
            var _result = new GetOCPResult();
                                   _result._ret_ = OverCurrentProtector_3_0_8.StaticCast(ObjectProxy.Decode((JsonObject)__result["_ret_"], agent));
            return _result;
        }
        public class GetOCPResult
        {
            public OverCurrentProtector_3_0_8 _ret_;

            public GetOCPResult ()
            {
            }
        }
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getOCP(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async form of getOCP, with the same decode-then-rsp order inside the try.
        /// </summary>
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getOCP", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetOCPResult();                    __result._ret_ = OverCurrentProtector_3_0_8.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// Reads back the current Settings; the result is a new object, not linked to any Settings
        /// passed earlier to setSettings.
        /// </summary>
        public OverCurrentProtector_3_0_8.GetSettingsResult getSettings()
        {
            JsonObject _params = null;
            var __result = RpcCall("getSettings", _params);
            var _result = new GetSettingsResult();
                                   _result._ret_ = OverCurrentProtector_3_0_8.Settings.Decode((JsonObject)__result["_ret_"], agent);
            return _result;
        }
        public class GetSettingsResult
        {
            public OverCurrentProtector_3_0_8.Settings _ret_;

            public GetSettingsResult ()
            {
            }
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Async form of getSettings.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getSettings", _params, (JsonObject _result) => {
                    try {
                        var __result = new GetSettingsResult();                    __result._ret_ = OverCurrentProtector_3_0_8.Settings.Decode((JsonObject)_result["_ret_"], agent);
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }

        /// <summary>
        /// Sends the encoded settings under the "settings" key and returns the integer in "_ret_".
        /// A null settings argument throws before any request is sent.
        /// </summary>
        public OverCurrentProtector_3_0_8.SetSettingsResult setSettings(OverCurrentProtector_3_0_8.Settings settings)
        {
            JsonObject _params = new JsonObject();
                       _params["settings"] = (JsonValue)settings.Encode();
            var __result = RpcCall("setSettings", _params);
            var _result = new SetSettingsResult();
                                   _result._ret_ = (int)__result["_ret_"];
            return _result;
        }
        /// <summary>
        /// Holds the integer from "_ret_"; this code does not interpret the value.
        /// </summary>
        public class SetSettingsResult
        {
            public int _ret_;

            public SetSettingsResult ()
            {
            }
        }
        public AsyncRequest setSettings(OverCurrentProtector_3_0_8.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Encoding happens before the request is sent. If it throws, for example because settings
        /// is null, fail gets the exception and null is returned instead of an AsyncRequest, so
        /// callers must handle a null return.
        /// </summary>
        public AsyncRequest setSettings(OverCurrentProtector_3_0_8.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try {
                       _params["settings"] = (JsonValue)settings.Encode();
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setSettings", _params, (JsonObject _result) => {
                    try {
                        // The cast throws if "_ret_" is not a number, and the catch below sends
                        // that exception to fail.
                        var __result = new SetSettingsResult();                    __result._ret_ = (int)_result["_ret_"];
                        rsp(__result);
                    }
                    catch (Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                } , fail, rpcCtrl);
        }
    }
}
