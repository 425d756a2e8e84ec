/*
 * Client-side proxy for a remote over-current protector object reached through JSON-RPC. Each
 * operation sends a method name and an argument object (null, or JSON holding encoded parameters)
 * through the inherited RpcCall, then decodes the `_ret_` member of the reply into a small result
 * wrapper. Every operation has three forms: a blocking call, an asynchronous call with success and
 * failure handlers, and an asynchronous call that also takes an RpcCtrl. The two-handler form
 * forwards RpcCtrl.Default to the three-handler form. The nested MetaData, Sensors and Settings
 * types each pair Encode with a static Decode that write and read the same JSON member names, and
 * Decode takes the agent so that remote object references become proxies bound to it.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using System.Collections.Generic;
using Jalsarix = Com.Jalsarix;
using System.Linq;
using System;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Idl proxy class for interface pdumodel::OverCurrentProtector:4.0.4
    /// </summary>
    public class OverCurrentProtector_4_0_4 : EDevice_1_0_1 {
        /// <summary>
        /// Type descriptor for this interface, naming EDevice_1_0_1.typeInfo as its parent. The
        /// two-argument constructor uses it when no other type info is supplied.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector:4.0.4", EDevice_1_0_1.typeInfo);

        /// <summary>
        /// Passes the agent, resource id and type info to the base proxy unchanged. StaticCast and
        /// subclasses use this form to keep a type info other than this class's own.
        /// </summary>
        public OverCurrentProtector_4_0_4(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}

        /// <summary>
        /// Convenience constructor that tags the proxy with this interface's own typeInfo.
        /// </summary>
        public OverCurrentProtector_4_0_4(Agent agent, String rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Rewraps an existing proxy as this interface without a remote call, keeping the proxy's
        /// agent, Rid and StaticTypeInfo rather than substituting this class's typeInfo; a null
        /// proxy yields null. It is declared new, so it hides the base class's StaticCast instead
        /// of overriding it.
        /// </summary>
        public static new OverCurrentProtector_4_0_4 StaticCast(ObjectProxy proxy) { return proxy == null ? null : new OverCurrentProtector_4_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }

        /// <summary>
        /// The numeric values here are what MetaData.Encode writes as "type" and what Decode casts
        /// back. Renumbering or reordering the members changes how existing JSON is read, and
        /// Decode keeps an integer outside 0 to 7 as an unnamed enum value without raising an
        /// error.
        /// </summary>
        public enum Type {
            BREAKER_1POLE = 0,
            BREAKER_2POLE = 1,
            BREAKER_3POLE = 2,
            FUSE = 3,
            FUSE_PAIR = 4,
            RCBO_2POLE = 5,
            RCBO_3POLE = 6,
            RCBO_4POLE = 7,
        }

        /// <summary>
        /// Descriptive data for the protector as returned by getMetaData. A new instance starts
        /// with an empty label, fresh nameplate and rating objects, type BREAKER_1POLE (0) and
        /// maxTripCnt 0.
        /// </summary>
        public class MetaData : System.ICloneable {
            public System.String label = "";
            public Com.Jalsarix.Idl.pdumodel.Nameplate namePlate = new Com.Jalsarix.Idl.pdumodel.Nameplate();
            public Com.Jalsarix.Idl.pdumodel.Rating_2_0_0 rating = new Com.Jalsarix.Idl.pdumodel.Rating_2_0_0();
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Type type = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Type.BREAKER_1POLE;
            public int maxTripCnt = 0;

            public MetaData() {}

            /// <summary>
            /// Copies each field by plain assignment. namePlate and rating are not cloned through
            /// any Clone of their own, so the result is only as independent as those field types
            /// make it.
            /// </summary>
            public object Clone() {
                OverCurrentProtector_4_0_4.MetaData other = new OverCurrentProtector_4_0_4.MetaData();
                other.label = this.label;
                other.namePlate = this.namePlate;
                other.rating = this.rating;
                other.type = this.type;
                other.maxTripCnt = this.maxTripCnt;
                return other;
            }


            /// <summary>
            /// Writes the nested nameplate and rating through their own Encode methods and writes
            /// the enum as its integer, so a FUSE type becomes "type": 3. namePlate and rating are
            /// dereferenced here, so they must not be null.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject{
                    {"label", label},
                    {"namePlate", namePlate.Encode()},
                    {"rating", rating.Encode()},
                    {"type", (int)type},
                    {"maxTripCnt", maxTripCnt}
                };
            }

            /// <summary>
            /// Reverses Encode member by member. Each member is read by name and cast directly, so
            /// the JSON must carry all five members in the expected shapes; the agent is handed on
            /// to the nested Nameplate and Rating_2_0_0 decoders.
            /// </summary>
            public static OverCurrentProtector_4_0_4.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                var _decodedStruct = new OverCurrentProtector_4_0_4.MetaData();
                _decodedStruct.label = (System.String)json["label"];
                _decodedStruct.namePlate = Com.Jalsarix.Idl.pdumodel.Nameplate.Decode((LightJson.JsonObject)json["namePlate"], agent);
                _decodedStruct.rating = Com.Jalsarix.Idl.pdumodel.Rating_2_0_0.Decode((LightJson.JsonObject)json["rating"], agent);
                // Reads the integer first and then casts it to the enum, which is how an int in
                // JSON becomes a Type value. For example, 6 yields RCBO_3POLE.
                _decodedStruct.type = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Type)(int)json["type"];
                _decodedStruct.maxTripCnt = (int)json["maxTripCnt"];
                return _decodedStruct;
            }
        }

        /// <summary>
        /// Blocking form: sends the call with no arguments and decodes the reply's `_ret_` object
        /// into MetaData before wrapping it.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetMetaDataResult getMetaData () {
            System.String _methodName = "getMetaData";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            return new OverCurrentProtector_4_0_4.GetMetaDataResult {
                _ret_ = OverCurrentProtector_4_0_4.MetaData.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        /// <summary>
        /// Holder for the decoded reply. Its field is named `_ret_` to match the reply member it is
        /// read from.
        /// </summary>
        public class GetMetaDataResult {
            public OverCurrentProtector_4_0_4.MetaData _ret_;
        }

        /// <summary>
        /// Forwards to the three-handler overload with RpcCtrl.Default so that both asynchronous
        /// forms share one code path.
        /// </summary>
        public AsyncRequest getMetaData (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns the request object from RpcCall. The decoded result reaches rsp only through the
        /// callback; nothing is returned synchronously.
        /// </summary>
        public AsyncRequest getMetaData (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getMetaData";
            LightJson.JsonObject _argsStruct = null;
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    // Decoding and the success handler both run inside this try. An exception from
                    // either a malformed reply or rsp itself is handed to fail instead of escaping
                    // the callback.
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetMetaDataResult();
                        _ui_result._ret_ = OverCurrentProtector_4_0_4.MetaData.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        // fail may be null. In that case an exception raised here is dropped after
                        // being caught.
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// References to the sensor objects attached to the protector. Each field holds a remote
        /// proxy or null, and a new instance has all nineteen fields set to null.
        /// </summary>
        public class Sensors : System.ICloneable {
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 trip = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 peakCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 maximumCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 lineFrequency = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualACCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 residualDCCurrent = null;
            public Com.Jalsarix.Idl.pdumodel.ResidualCurrentStateSensor_2_0_8 residualCurrentStatus = null;

            public Sensors() {}

            /// <summary>
            /// Assigns every proxy reference to the new instance, so both copies refer to the same
            /// proxy objects.
            /// </summary>
            public object Clone() {
                OverCurrentProtector_4_0_4.Sensors other = new OverCurrentProtector_4_0_4.Sensors();
                other.trip = this.trip;
                other.voltage = this.voltage;
                other.current = this.current;
                other.peakCurrent = this.peakCurrent;
                other.maximumCurrent = this.maximumCurrent;
                other.activePower = this.activePower;
                other.reactivePower = this.reactivePower;
                other.apparentPower = this.apparentPower;
                other.powerFactor = this.powerFactor;
                other.displacementPowerFactor = this.displacementPowerFactor;
                other.crestFactor = this.crestFactor;
                other.activeEnergy = this.activeEnergy;
                other.apparentEnergy = this.apparentEnergy;
                other.phaseAngle = this.phaseAngle;
                other.lineFrequency = this.lineFrequency;
                other.residualCurrent = this.residualCurrent;
                other.residualACCurrent = this.residualACCurrent;
                other.residualDCCurrent = this.residualDCCurrent;
                other.residualCurrentStatus = this.residualCurrentStatus;
                return other;
            }


            /// <summary>
            /// Writes JSON null for each absent sensor so that every one of the nineteen members is
            /// always present. For example, a protector without residual current sensing encodes
            /// "residualCurrent": null.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject{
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
                    {"residualCurrentStatus", residualCurrentStatus != null ? residualCurrentStatus.Encode() : LightJson.JsonValue.Null}
                };
            }

            /// <summary>
            /// For each member, decodes an object reference with ObjectProxy.Decode and retypes it
            /// with the matching StaticCast. StaticCast turns a null proxy into a null field. Each
            /// member is cast to JsonObject before decoding, so every key is read unconditionally.
            /// </summary>
            public static OverCurrentProtector_4_0_4.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                var _decodedStruct = new OverCurrentProtector_4_0_4.Sensors();
                // trip and residualCurrentStatus use state-sensor proxy types. The other seventeen
                // members all use NumericSensor_4_0_9.
                _decodedStruct.trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["trip"], agent));
                _decodedStruct.voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["voltage"], agent));
                _decodedStruct.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["current"], agent));
                _decodedStruct.peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["peakCurrent"], agent));
                _decodedStruct.maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["maximumCurrent"], agent));
                _decodedStruct.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activePower"], agent));
                _decodedStruct.reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["reactivePower"], agent));
                _decodedStruct.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentPower"], agent));
                _decodedStruct.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["powerFactor"], agent));
                _decodedStruct.displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["displacementPowerFactor"], agent));
                _decodedStruct.crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["crestFactor"], agent));
                _decodedStruct.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activeEnergy"], agent));
                _decodedStruct.apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentEnergy"], agent));
                _decodedStruct.phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["phaseAngle"], agent));
                _decodedStruct.lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["lineFrequency"], agent));
                _decodedStruct.residualCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrent"], agent));
                _decodedStruct.residualACCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualACCurrent"], agent));
                _decodedStruct.residualDCCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualDCCurrent"], agent));
                _decodedStruct.residualCurrentStatus = Com.Jalsarix.Idl.pdumodel.ResidualCurrentStateSensor_2_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrentStatus"], agent));
                return _decodedStruct;
            }
        }

        /// <summary>
        /// Blocking form of getSensors. Its result holds proxies, so further calls on a sensor need
        /// separate RPCs made through those proxies.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetSensorsResult getSensors () {
            System.String _methodName = "getSensors";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            return new OverCurrentProtector_4_0_4.GetSensorsResult {
                _ret_ = OverCurrentProtector_4_0_4.Sensors.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        /// <summary>
        /// Holder for the decoded sensor set.
        /// </summary>
        public class GetSensorsResult {
            public OverCurrentProtector_4_0_4.Sensors _ret_;
        }

        /// <summary>
        /// Uses RpcCtrl.Default, the same as the other two-handler overloads.
        /// </summary>
        public AsyncRequest getSensors (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSensors (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getSensors";
            LightJson.JsonObject _argsStruct = null;
            // Follows the same pattern as getMetaData. Only the decoder applied to `_ret_`
            // differs.
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetSensorsResult();
                        _ui_result._ret_ = OverCurrentProtector_4_0_4.Sensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// Returns the protector's poles decoded from a JSON array.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetPolesResult getPoles () {
            System.String _methodName = "getPoles";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            // The List constructor enumerates the Select at once, so every element is decoded
            // before the method returns. A bad element throws here rather than later when the
            // caller iterates. An empty array gives an empty list.
            return new OverCurrentProtector_4_0_4.GetPolesResult {
                _ret_ = new List<Com.Jalsarix.Idl.pdumodel.DoublePole_11_0_0>(_ret["_ret_"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.pdumodel.DoublePole_11_0_0.Decode((LightJson.JsonObject)_value, agent)))};
        }

        /// <summary>
        /// Typed as IEnumerable, but both getPoles forms store a fully built List in it.
        /// </summary>
        public class GetPolesResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.DoublePole_11_0_0> _ret_;
        }

        public AsyncRequest getPoles (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of getPoles. Errors from building the list are caught and sent to fail
        /// like any other decode error.
        /// </summary>
        public AsyncRequest getPoles (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getPoles";
            LightJson.JsonObject _argsStruct = null;
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetPolesResult();
                        // Builds the list inside the try, so a single undecodable element sends
                        // the whole result to fail and rsp is not called.
                        _ui_result._ret_ = new List<Com.Jalsarix.Idl.pdumodel.DoublePole_11_0_0>(_result["_ret_"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.pdumodel.DoublePole_11_0_0.Decode((LightJson.JsonObject)_value, agent)));
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// Returns a proxy for the inlet linked to this protector, built from an object reference
        /// in the reply.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetInletResult getInlet () {
            System.String _methodName = "getInlet";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            // Decodes the reference with ObjectProxy.Decode and retypes it as Inlet_3_0_4. No
            // further call is made to the inlet here.
            return new OverCurrentProtector_4_0_4.GetInletResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], agent))};
        }

        public class GetInletResult {
            public Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4 _ret_;
        }

        public AsyncRequest getInlet (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInlet(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of getInlet, which wraps the proxy construction in the same try as
        /// decoding.
        /// </summary>
        public AsyncRequest getInlet (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getInlet";
            LightJson.JsonObject _argsStruct = null;
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetInletResult();
                        _ui_result._ret_ = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// Returns another proxy of this same interface, decoded from the reply's object reference.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetOCPResult getOCP () {
            System.String _methodName = "getOCP";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            // Uses this class's own StaticCast, so the returned proxy keeps the StaticTypeInfo
            // carried by the decoded reference.
            return new OverCurrentProtector_4_0_4.GetOCPResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], agent))};
        }

        public class GetOCPResult {
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4 _ret_;
        }

        public AsyncRequest getOCP (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getOCP(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of getOCP, with the same error routing as the other asynchronous
        /// calls.
        /// </summary>
        public AsyncRequest getOCP (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getOCP";
            LightJson.JsonObject _argsStruct = null;
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetOCPResult();
                        _ui_result._ret_ = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// User-editable configuration, currently a single name that defaults to an empty string.
        /// </summary>
        public class Settings : System.ICloneable {
            public System.String name = "";

            public Settings() {}

            public object Clone() {
                OverCurrentProtector_4_0_4.Settings other = new OverCurrentProtector_4_0_4.Settings();
                other.name = this.name;
                return other;
            }


            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject{
                    {"name", name}
                };
            }

            /// <summary>
            /// Requires a "name" member in the JSON and reads it directly as a string.
            /// </summary>
            public static OverCurrentProtector_4_0_4.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                var _decodedStruct = new OverCurrentProtector_4_0_4.Settings();
                _decodedStruct.name = (System.String)json["name"];
                return _decodedStruct;
            }
        }

        /// <summary>
        /// Reads the current settings with no arguments.
        /// </summary>
        public OverCurrentProtector_4_0_4.GetSettingsResult getSettings () {
            System.String _methodName = "getSettings";
            LightJson.JsonObject _argsStruct = null;
            var _ret = RpcCall(_methodName, _argsStruct);
            return new OverCurrentProtector_4_0_4.GetSettingsResult {
                _ret_ = OverCurrentProtector_4_0_4.Settings.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
        }

        public class GetSettingsResult {
            public OverCurrentProtector_4_0_4.Settings _ret_;
        }

        public AsyncRequest getSettings (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of getSettings. Decoding errors go to fail.
        /// </summary>
        public AsyncRequest getSettings (AsyncRpcResponse<OverCurrentProtector_4_0_4.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "getSettings";
            LightJson.JsonObject _argsStruct = null;
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.GetSettingsResult();
                        _ui_result._ret_ = OverCurrentProtector_4_0_4.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// Wraps the encoded settings under the "settings" key of the argument object, then reads
        /// an integer status code from `_ret_`. The meaning of that integer is not interpreted
        /// here.
        /// </summary>
        public OverCurrentProtector_4_0_4.SetSettingsResult setSettings (OverCurrentProtector_4_0_4.Settings settings) {
            System.String _methodName = "setSettings";
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            // settings is dereferenced without a null check, so in this blocking form a null
            // argument throws before any request is made.
            _argsStruct["settings"] = settings.Encode();
            var _ret = RpcCall(_methodName, _argsStruct);
            return new OverCurrentProtector_4_0_4.SetSettingsResult {
                _ret_ = (int)_ret["_ret_"]};
        }

        /// <summary>
        /// Holds the raw integer returned by the remote setSettings.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }

        /// <summary>
        /// Forwards to the full overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings (OverCurrentProtector_4_0_4.Settings settings, AsyncRpcResponse<OverCurrentProtector_4_0_4.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the getter overloads, this form encodes its argument before issuing the request
        /// and handles an encoding error locally.
        /// </summary>
        public AsyncRequest setSettings (OverCurrentProtector_4_0_4.Settings settings, AsyncRpcResponse<OverCurrentProtector_4_0_4.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            System.String _methodName = "setSettings";
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            // Catches any exception from encoding, including a null settings argument, so that it
            // reaches fail instead of propagating to the caller.
            try {
                _argsStruct["settings"] = settings.Encode();
            } catch (System.Exception e) {
                if (fail != null) fail(e);
                // No request is sent in this case, so callers must allow for a null return value
                // as well as a call to fail.
                return null;
            }
            var req = RpcCall(_methodName, _argsStruct,
                (LightJson.JsonObject _result) => {
                    try {
                        var _ui_result = new OverCurrentProtector_4_0_4.SetSettingsResult();
                        // A missing or non-numeric `_ret_` throws inside the try and is routed to
                        // fail.
                        _ui_result._ret_ = (int)_result["_ret_"];
                        rsp(_ui_result);
                    } catch (System.Exception e) {
                        if (fail != null) fail(e);
                    }
                }, fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// Event type that carries the settings before and after a change. Its fields are only
        /// declared here; nothing in this class raises or decodes the event.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Registers the event under its own type name, with UserEvent.typeInfo as its parent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

            /// <summary>
            /// Both settings objects start as fresh empty instances, so they are non-null unless a
            /// caller assigns null.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings oldSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings();
            public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings newSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings();
        }
    }
}
