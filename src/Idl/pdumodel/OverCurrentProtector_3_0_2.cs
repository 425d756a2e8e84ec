/*
 * Wraps one remote over-current protector object, identified by an agent and a resource id, and
 * turns each of its remote methods into a blocking call and a callback call. Each blocking method
 * sends a method name with a JSON parameter object through RpcCall, then decodes the "_ret_"
 * member of the reply into a small result class. The callback variants send the same request and
 * decode the same member inside a try block. They hand the result to the success handler and any
 * exception to the failure handler. The nested MetaData, Sensors and Settings classes do the JSON
 * encoding and decoding for these calls, and sensor and inlet references come back as further
 * proxies built on the same agent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Every method here uses the agent, the rid and RpcCall inherited from EDevice; this class
    /// adds only the interface-specific calls and the versioned type name.
    /// </summary>
    public class OverCurrentProtector_3_0_2 : Com.Jalsarix.Idl.pdumodel.EDevice {
        /// <summary>
        /// Takes the type info explicitly so that StaticCast can carry over the type info of the
        /// proxy it converts instead of using this class's own.
        /// </summary>
        public OverCurrentProtector_3_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Tags the proxy with this interface's static typeInfo. That field is initialized before
        /// any instance constructor can run, so the value passed is never null here.
        /// </summary>
        public OverCurrentProtector_3_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Rewraps an existing proxy as this interface by copying its agent, rid and StaticTypeInfo
        /// into a new instance. A null proxy gives null, so decoded null references pass straight
        /// through. The code here makes no remote call and does not check the remote object's type.
        /// </summary>
        public new static OverCurrentProtector_3_0_2 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new OverCurrentProtector_3_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Names this interface and version "pdumodel.OverCurrentProtector:3.0.2" and links it to
        /// EDevice's type info as its parent. The new modifier hides the base class field, so
        /// EDevice.typeInfo and this field are different objects.
        /// </summary>
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OverCurrentProtector:3.0.2", Com.Jalsarix.Idl.pdumodel.EDevice.typeInfo);

        /// <summary>
        /// Values are exchanged as each member's zero-based position, not its name: MetaData.Encode
        /// writes FUSE as 3.0 and RCBO_4POLE as 7.0, and Decode maps 3 back to FUSE. Inserting or
        /// reordering members therefore changes the numbers exchanged with the remote side.
        /// </summary>
        public enum Type {
            BREAKER_1POLE,
            BREAKER_2POLE,
            BREAKER_3POLE,
            FUSE,
            FUSE_PAIR,
            RCBO_2POLE,
            RCBO_3POLE,
            RCBO_4POLE,
        }

        /// <summary>
        /// Read-only description of the protector, returned by getMetaData; this client decodes it
        /// from replies, and Encode exists as well.
        /// </summary>
        public class MetaData : System.ICloneable {
            /// <summary>
            /// Every field starts with a non-null default, so a MetaData that was never decoded can
            /// still be encoded without a null check.
            /// </summary>
            public string label = "";
            public Com.Jalsarix.Idl.pdumodel.Nameplate namePlate = new Com.Jalsarix.Idl.pdumodel.Nameplate();
            public Com.Jalsarix.Idl.pdumodel.Rating_2_0_0 rating = new Com.Jalsarix.Idl.pdumodel.Rating_2_0_0();
            /// <summary>
            /// Defaults to BREAKER_1POLE, the member with value 0, until Decode overwrites it.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Type type = Type.BREAKER_1POLE;
            /// <summary>
            /// Starts at 0 and is later taken straight from the JSON number, with no range check in
            /// this class.
            /// </summary>
            public int maxTripCnt = 0;
            public MetaData() { }
            /// <summary>
            /// Builds a new instance field by field. label and type are copied as values, while
            /// namePlate and rating are assigned as they stand and are not cloned by this method.
            /// </summary>
            public object Clone() {
                Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.MetaData result = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.MetaData();
                result.label = this.label;
                result.namePlate = this.namePlate;
                result.rating = this.rating;
                result.type = this.type;
                result.maxTripCnt = this.maxTripCnt;
                return result;
            }

            /// <summary>
            /// Always writes all five keys. namePlate and rating have Encode called on them
            /// unconditionally, so a null in either throws NullReferenceException.
            /// </summary>
            public LightJson.JsonObject Encode() {
                JsonObject _json_ = new JsonObject();
                _json_["label"] = label;
                _json_["namePlate"] = namePlate.Encode();
                _json_["rating"] = rating.Encode();
                // The enum is cast to int and then to double so that it is stored as a JSON
                // number; for RCBO_2POLE this writes 5.0.
                _json_["type"] = (double)((int)type);
                _json_["maxTripCnt"] = maxTripCnt;
                return _json_;
            }
            /// <summary>
            /// Reads every key unconditionally and hands the nested objects to Nameplate.Decode and
            /// Rating.Decode with the same agent. The fields decoded directly here do not use the
            /// agent.
            /// </summary>
            public static OverCurrentProtector_3_0_2.MetaData Decode(LightJson.JsonObject _json_, Com.Jalsarix.JsonRpc.Agent agent)
            {
                var result = new OverCurrentProtector_3_0_2.MetaData();
                result.label = (string)_json_["label"];
                result.namePlate = Com.Jalsarix.Idl.pdumodel.Nameplate.Decode(_json_["namePlate"].AsJsonObject, agent);
                result.rating = Com.Jalsarix.Idl.pdumodel.Rating_2_0_0.Decode(_json_["rating"].AsJsonObject, agent);
                // The JSON number is narrowed to int and cast to the enum. C# does no range check
                // on such a cast, so a number outside 0 to 7 yields an unnamed Type value rather
                // than an error.
                result.type = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Type)(int)_json_["type"];
                result.maxTripCnt = (int)_json_["maxTripCnt"];
                return result;
            }
        }

        /// <summary>
        /// Holds references to remote sensor proxies rather than measured numbers; reading a value
        /// means calling the matching sensor. Any field may be null, and Encode and Decode both
        /// handle that per field.
        /// </summary>
        public class Sensors : System.ICloneable {

            /**
             * Tripped status sensor.
             */
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_2 trip = null;

            /**
             * The Voltage Sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 voltage = null;

            /**
             * The Current Sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 current = null;

            /**
             * The PeakCurrent Sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 peakCurrent = null;

            /**
             * The Maximum Current Sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 maximumCurrent = null;

            /**
             * True power.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 activePower = null;

            /**
             * Reactive power.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 reactivePower = null;

            /**
             * Root mean square of the active power consumed.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 apparentPower = null;

            /**
             * Power factor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 powerFactor = null;

            /**
             * Displacement power factor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 displacementPowerFactor = null;

            /**
             * Accumulated consumed active energy.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 activeEnergy = null;

            /**
             * Accumulated consumed apparent energy.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 apparentEnergy = null;

            /**
             * Phase angle sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 phaseAngle = null;

            /**
             * Line frequency measurement.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2 lineFrequency = null;
            public Sensors() { }
            /// <summary>
            /// Copies each sensor reference into a new Sensors object; the sensor proxies
            /// themselves are not cloned here.
            /// </summary>
            public object Clone() {
                Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Sensors result = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Sensors();
                result.trip = this.trip;
                result.voltage = this.voltage;
                result.current = this.current;
                result.peakCurrent = this.peakCurrent;
                result.maximumCurrent = this.maximumCurrent;
                result.activePower = this.activePower;
                result.reactivePower = this.reactivePower;
                result.apparentPower = this.apparentPower;
                result.powerFactor = this.powerFactor;
                result.displacementPowerFactor = this.displacementPowerFactor;
                result.activeEnergy = this.activeEnergy;
                result.apparentEnergy = this.apparentEnergy;
                result.phaseAngle = this.phaseAngle;
                result.lineFrequency = this.lineFrequency;
                return result;
            }

            /// <summary>
            /// Writes all fourteen keys every time. A missing sensor is written as JSON null, so
            /// the receiver sees an explicit null rather than an absent key.
            /// </summary>
            public LightJson.JsonObject Encode() {
                JsonObject _json_ = new JsonObject();
                // trip is the only state sensor; the other thirteen fields share the numeric
                // sensor type and are encoded the same way.
                _json_["trip"] = trip == null ? JsonValue.Null : trip.Encode();
                _json_["voltage"] = voltage == null ? JsonValue.Null : voltage.Encode();
                _json_["current"] = current == null ? JsonValue.Null : current.Encode();
                _json_["peakCurrent"] = peakCurrent == null ? JsonValue.Null : peakCurrent.Encode();
                _json_["maximumCurrent"] = maximumCurrent == null ? JsonValue.Null : maximumCurrent.Encode();
                _json_["activePower"] = activePower == null ? JsonValue.Null : activePower.Encode();
                _json_["reactivePower"] = reactivePower == null ? JsonValue.Null : reactivePower.Encode();
                _json_["apparentPower"] = apparentPower == null ? JsonValue.Null : apparentPower.Encode();
                _json_["powerFactor"] = powerFactor == null ? JsonValue.Null : powerFactor.Encode();
                _json_["displacementPowerFactor"] = displacementPowerFactor == null ? JsonValue.Null : displacementPowerFactor.Encode();
                _json_["activeEnergy"] = activeEnergy == null ? JsonValue.Null : activeEnergy.Encode();
                _json_["apparentEnergy"] = apparentEnergy == null ? JsonValue.Null : apparentEnergy.Encode();
                _json_["phaseAngle"] = phaseAngle == null ? JsonValue.Null : phaseAngle.Encode();
                _json_["lineFrequency"] = lineFrequency == null ? JsonValue.Null : lineFrequency.Encode();
                return _json_;
            }
            /// <summary>
            /// Each field goes through ObjectProxy.Decode and then the sensor type's StaticCast,
            /// which produces a proxy that uses the same agent as this reply.
            /// </summary>
            public static OverCurrentProtector_3_0_2.Sensors Decode(LightJson.JsonObject _json_, Com.Jalsarix.JsonRpc.Agent agent)
            {
                var result = new OverCurrentProtector_3_0_2.Sensors();
                // The tripped status is decoded as StateSensor_4_0_2, unlike every other entry. A
                // change to this sensor's type must be matched here, in Encode and in the field
                // declaration.
                result.trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["trip"], agent));
                result.voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["voltage"], agent));
                result.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["current"], agent));
                result.peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["peakCurrent"], agent));
                result.maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["maximumCurrent"], agent));
                result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["activePower"], agent));
                result.reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["reactivePower"], agent));
                result.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["apparentPower"], agent));
                result.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["powerFactor"], agent));
                result.displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["displacementPowerFactor"], agent));
                result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["activeEnergy"], agent));
                result.apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["apparentEnergy"], agent));
                result.phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["phaseAngle"], agent));
                result.lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_json_["lineFrequency"], agent));
                return result;
            }
        }

        /// <summary>
        /// The protector's only writable data. Its single field is name, so setSettings replaces
        /// exactly that value.
        /// </summary>
        public class Settings : System.ICloneable {
            public string name = "";
            public Settings() { }
            /// <summary>
            /// Returns a new Settings with the same name string; strings are immutable in C#, so
            /// the copy cannot be changed through the original.
            /// </summary>
            public object Clone() {
                Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings result = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings();
                result.name = this.name;
                return result;
            }

            /// <summary>
            /// Writes just the "name" key; setSettings places this object under its "settings"
            /// parameter.
            /// </summary>
            public LightJson.JsonObject Encode() {
                JsonObject _json_ = new JsonObject();
                _json_["name"] = name;
                return _json_;
            }
            /// <summary>
            /// Reads "name" from the JSON object; the agent parameter is not used here.
            /// </summary>
            public static OverCurrentProtector_3_0_2.Settings Decode(LightJson.JsonObject _json_, Com.Jalsarix.JsonRpc.Agent agent)
            {
                var result = new OverCurrentProtector_3_0_2.Settings();
                result.name = (string)_json_["name"];
                return result;
            }
        }

        /**
         * Params sent to an event observer.
         *
         * @param target IFace which originated the event.
         * @param type Event type.
         * @param time Time when event occured.
         * @param agent Agent that sent this event.
         */
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {

            /**
             * Old settings.
             */
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings oldSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings();

            /**
             * New settings.
             */
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings newSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings();

            /// <summary>
            /// oldSettings and newSettings start as empty Settings objects, so a newly constructed
            /// event never carries null settings.
            /// </summary>
            public SettingsChangedEvent() { }

            /// <summary>
            /// The event is versioned separately from the protector interface, as
            /// "...SettingsChangedEvent:1.0.0", with UserEvent's type info as its parent. The new
            /// modifier hides the inherited field.
            /// </summary>
            public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /**
 * Retrieves meta data of an Over-Current Protector.
 *
 * @return {@code _ret_} An object containing all read-only data.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult getMetaData() {
    // getMetaData takes no arguments, so the parameter object passed to RpcCall is null rather
    // than an empty JSON object.
    LightJson.JsonObject _params_ = null;
    // Nothing in this method catches exceptions, so any exception from RpcCall or from decoding
    // reaches the caller directly.
    LightJson.JsonObject _result_ = RpcCall("getMetaData", _params_);
    // The reply's "_ret_" member is decoded into MetaData and wrapped in GetMetaDataResult, the
    // same wrapper type the callback form delivers.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.MetaData.Decode(_result_["_ret_"], agent)
            };
}

/// <summary>
/// Holds the decoded reply, so the blocking and callback forms of getMetaData share one result
/// type.
/// </summary>
public class GetMetaDataResult {
    public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.MetaData _ret_;
}

/// <summary>
/// Shorthand for the three-argument form that sends the request with RpcCtrl.Default.
/// </summary>
public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getMetaData(rsp, fail, RpcCtrl.Default); 
}

/// <summary>
/// Returns the AsyncRequest from RpcCall at once; the delegate runs later with the reply's JSON
/// object.
/// </summary>
public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    return RpcCall("getMetaData", _params_, delegate(LightJson.JsonObject _result_) {

        // The try covers both decoding and the rsp call, so an exception thrown by the caller's
        // own success handler is also routed to fail.
        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetMetaDataResult();
            _ret_._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.MetaData.Decode(_result_["_ret_"], agent);

        rsp(
            _ret_);
        } catch (Exception ex) {
            // When fail is null, an exception caught here is swallowed and neither handler hears
            // of it. fail is also passed to RpcCall separately, for failures outside this
            // delegate.
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Retrieve status of this OCP.
 *
 * @return {@code _ret_} Sensor values.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult getSensors() {
    LightJson.JsonObject _params_ = null;
    LightJson.JsonObject _result_ = RpcCall("getSensors", _params_);
    // The result holds proxies only; this call reads no sensor value, and each sensor must be
    // queried on its own afterwards.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Sensors.Decode(_result_["_ret_"], agent)
            };
}

public class GetSensorsResult {
    public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Sensors _ret_;
}

public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getSensors(rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    // Decoding builds up to fourteen sensor proxies from the reply before rsp sees the result.
    return RpcCall("getSensors", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSensorsResult();
            // A malformed sensor entry throws during Decode inside the try, so it reaches fail and
            // rsp is not called.
            _ret_._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Sensors.Decode(_result_["_ret_"], agent);

        rsp(
            _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Retrieve poles.
 *
 * @return {@code _ret_} A list of poles.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult getPoles() {
    LightJson.JsonObject _params_ = null;
    LightJson.JsonObject _result_ = RpcCall("getPoles", _params_);
    // Each element of the JSON array is decoded with DoublePole_4_0_1.Decode and copied into a
    // List, so decoding happens here. Without the List, Select would defer decoding until the
    // caller enumerates the result. An empty array gives an empty list.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult() {
                _ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1>(Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1>(_result_["_ret_"].AsJsonArray, _value => Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1.Decode(_value, agent)))
            };
}

/// <summary>
/// Declared as IEnumerable, but both getPoles forms fill it with a List, so it can be enumerated
/// repeatedly without decoding again.
/// </summary>
public class GetPolesResult {
    public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1> _ret_;
}

public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getPoles(rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    return RpcCall("getPoles", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetPolesResult();
            // The List again forces decoding inside the try. A bad pole element is therefore
            // reported to fail rather than surfacing later, when code in rsp enumerates the
            // result.
            _ret_._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1>(Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1>(_result_["_ret_"].AsJsonArray, _value => Com.Jalsarix.Idl.pdumodel.DoublePole_4_0_1.Decode(_value, agent)));

        rsp(
            _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Retrieve {@code Inlet} which this OCP is connected to.
 *
 * @return {@code _ret_} Inlet which this OCP is connected to.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult getInlet() {
    LightJson.JsonObject _params_ = null;
    LightJson.JsonObject _result_ = RpcCall("getInlet", _params_);
    // The reply holds a reference to another remote object; ObjectProxy.Decode makes a generic
    // proxy from it, and Inlet_2_0_7.StaticCast gives it the inlet interface on the same agent.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult() {
                _ret_ = Inlet_2_0_7.StaticCast(JsonRpc.ObjectProxy.Decode(_result_["_ret_"], agent))
            };
}

public class GetInletResult {
    public Com.Jalsarix.Idl.pdumodel.Inlet_2_0_7 _ret_;
}

public Com.Jalsarix.Util.AsyncRequest getInlet(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getInlet(rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest getInlet(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    return RpcCall("getInlet", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetInletResult();
            // Uses the same two-step decoding as the blocking getInlet, inside the try so that a
            // conversion failure goes to fail.
            _ret_._ret_ = Inlet_2_0_7.StaticCast(JsonRpc.ObjectProxy.Decode(_result_["_ret_"], agent));

        rsp(
            _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Retrieve this OCP.
 *
 * @return {@code _ret_} This OCP.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult getOCP() {
    LightJson.JsonObject _params_ = null;
    LightJson.JsonObject _result_ = RpcCall("getOCP", _params_);
    // The proxy is built by this class's StaticCast, so if ObjectProxy.Decode yields null, the
    // result field is null rather than an exception being thrown.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult() {
                _ret_ = OverCurrentProtector_3_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_result_["_ret_"], agent))
            };
}

public class GetOCPResult {
    public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2 _ret_;
}

public Com.Jalsarix.Util.AsyncRequest getOCP(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getOCP(rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest getOCP(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    return RpcCall("getOCP", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetOCPResult();
            // StaticCast keeps the decoded proxy's own StaticTypeInfo rather than this class's
            // typeInfo.
            _ret_._ret_ = OverCurrentProtector_3_0_2.StaticCast(JsonRpc.ObjectProxy.Decode(_result_["_ret_"], agent));

        rsp(
            _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Get the current settings.
 *
 * @return {@code _ret_} Current settings.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult getSettings() {
    LightJson.JsonObject _params_ = null;
    LightJson.JsonObject _result_ = RpcCall("getSettings", _params_);
    // Settings.Decode reads only the name, so the result carries exactly one value.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings.Decode(_result_["_ret_"], agent)
            };
}

public class GetSettingsResult {
    public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings _ret_;
}

public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return getSettings(rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params_ = null;
    return RpcCall("getSettings", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.GetSettingsResult();
            _ret_._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings.Decode(_result_["_ret_"], agent);

        rsp(
            _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

/**
 * Set new settings.
 *
 * @param settings[in] New settings.
 *
 * @return {@code _ret_} OK or INVALID_NAME.
 */
public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings settings) {
            // Unlike the getters, setSettings sends a parameter object with one key, "settings",
            // holding the encoded Settings.
            JsonObject _params_ = new JsonObject();
// A null settings argument throws NullReferenceException here, before any request is sent.
_params_["settings"] = settings.Encode();
    LightJson.JsonObject _result_ = RpcCall("setSettings", _params_);
    // The reply is a plain integer status cast from the JSON number. The documented outcomes are
    // OK or INVALID_NAME, and the caller compares the raw number.
    return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult() {
                _ret_ = (int)_result_["_ret_"]
            };
}

/// <summary>
/// Carries the raw status code, so a rejected name shows up only as a different integer, not as an
/// exception from this class.
/// </summary>
public class SetSettingsResult {
    public int _ret_;
}

public Com.Jalsarix.Util.AsyncRequest setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
    return setSettings(settings, rsp, fail, RpcCtrl.Default); 
}

public Com.Jalsarix.Util.AsyncRequest setSettings(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
// Encoding happens before the request is issued. An exception here, such as from a null settings
// argument, is passed to fail instead of being thrown to the caller.
try {
_params_["settings"] = settings.Encode();
} catch (Exception _ex) {
            if (fail != null) fail(_ex);
            return null;
        }
    return RpcCall("setSettings", _params_, delegate(LightJson.JsonObject _result_) {

        try {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult _ret_ = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SetSettingsResult();
            // Uses the same integer conversion as the blocking form; a non-numeric "_ret_" throws
            // inside the try and is reported to fail.
            _ret_._ret_ = (int)_result_["_ret_"];

        // Because rsp runs inside the try, an exception from the success handler also reaches
        // fail.
        rsp( _ret_);
        } catch (Exception ex) {
            if (fail != null) fail(ex);
        }
    }, 
    fail, rpcCtrl);
}

    }
}
