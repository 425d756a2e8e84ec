using Inlet_3_0_0 = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.Idl.pdumodel {

    /** This is the class for OverCurrentProtector */
    public class OverCurrentProtector_4_0_0 : EDevice_1_0_1 {
    
        /**
         * The constructor creates a local proxy that can be used to call methods 
         * on the remote object that this proxy represents.
         *
         * <p> The proxy must refer to an instance of OverCurrentProtector
         * or any derived class of OverCurrentProtector.
         *
         * @param agent The agent used to send JSON-RPC requests to the device.
         *
         * @param rid The Resource ID (RID) of the remote object 
         * on the device.
         */
        public OverCurrentProtector_4_0_0(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }

        /**
         * The constructor creates a local proxy that can be used to call methods 
         * on the remote object that this proxy represents.
         *
         * <p> The proxy must refer to an instance of OverCurrentProtector
         * or any derived class of OverCurrentProtector.
         *
         * @param agent The agent used to send JSON-RPC requests to the device.
         *
         * @param rid The Resource ID (RID) of the remote object 
         * on the device.
         */
        public OverCurrentProtector_4_0_0(Agent agent, string rid)
            : this(agent, rid, typeInfo)
        {
        }

        /**
         * This method attempts to cast the provided proxy to this proxy type.
         *
         * <p> If the proxy refers to an object that is not type compatible with 
         * this proxy type, the returned proxy will be <tt>null</tt>.</p>
         *
         * @param proxy The proxy to the remote object.
         */
        public static OverCurrentProtector_4_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new OverCurrentProtector_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector:4.0.0", EDevice_1_0_1.typeInfo);

        public class MetaData : ICloneable {

            public string label = "";
            /**
             * Nameplate information for the PDU
             */
            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();
            /**
             * rating of the PDU
             */
            public Rating_2_0_0 rating = new Rating_2_0_0();
            public OverCurrentProtector_4_0_0.Type type = OverCurrentProtector_4_0_0.Type.BREAKER_1POLE;
            public int maxTripCnt = 0;

            public MetaData()
            {
            }

            public object Clone()
            {
                return new pdumodel.OverCurrentProtector_4_0_0.MetaData
                {
                    label = label,
                    namePlate = namePlate,
                    rating = rating,
                    type = type,
                    maxTripCnt = maxTripCnt
                };
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    {"label", label},
                    {"namePlate", namePlate.Encode()},
                    {"rating", rating.Encode()},
                    {"type", (int)type},
                    {"maxTripCnt", maxTripCnt}
                };
            }

            public static MetaData Decode(LightJson.JsonObject json, Agent agent) {
                return new pdumodel.OverCurrentProtector_4_0_0.MetaData {
                    label = (string)json["label"],
                    namePlate = Nameplate_2_0_0.Decode((LightJson.JsonObject)json["namePlate"], agent),
                    rating = Rating_2_0_0.Decode((LightJson.JsonObject)json["rating"], agent),
                    type = (Type)((int)json["type"]),
                    maxTripCnt = (int)json["maxTripCnt"]
                };
            }
        }

        /**
         * Aggregates all sensors that are contained by this overcurrent protector. Some sensors might not be available and 
         * will be <code>null</code> in this structure.
         */
        public class Sensors : ICloneable {

            /**
             * trip status sensor.
             */
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_5 trip = null;
            /**
             * voltage sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 voltage = null;
            /**
             * current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 current = null;
            /**
             * peak current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 peakCurrent = null;
            /**
             * maximum current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 maximumCurrent = null;
            /**
             * real power sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activePower = null;
            /**
             * reactive power sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 reactivePower = null;
            /**
             * apparent power sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentPower = null;
            /**
             * power factor sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 powerFactor = null;
            /**
             * displacement power factor sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 displacementPowerFactor = null;
            /**
             * crest factor sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 crestFactor = null;
            /**
             * energy sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activeEnergy = null;
            /**
             * apparent energy sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentEnergy = null;
            /**
             * phase angle sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 phaseAngle = null;
            /**
             * line frequency in Hz.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 lineFrequency = null;
            /**
             * residual current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 residualCurrent = null;
            /**
             * residual AC current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 residualACCurrent = null;
            /**
             * residual DC current sensor.
             */
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 residualDCCurrent = null;
            /**
             * residual current alarm state sensor.
             */
            public ResidualCurrentStateSensor_2_0_5 residualCurrentStatus = null;

            public Sensors()
            {
            }

            public object Clone()
            {
                return new pdumodel.OverCurrentProtector_4_0_0.Sensors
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
                };
            }

            public LightJson.JsonObject Encode() {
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
                    {"residualCurrentStatus", residualCurrentStatus != null ? residualCurrentStatus.Encode() : LightJson.JsonValue.Null}
                };
            }

            public static Sensors Decode(LightJson.JsonObject json, Agent agent) {
                return new pdumodel.OverCurrentProtector_4_0_0.Sensors {
                    trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["trip"], agent)),
                    voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["voltage"], agent)),
                    current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["current"], agent)),
                    peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["peakCurrent"], agent)),
                    maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["maximumCurrent"], agent)),
                    activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activePower"], agent)),
                    reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["reactivePower"], agent)),
                    apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentPower"], agent)),
                    powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["powerFactor"], agent)),
                    displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["displacementPowerFactor"], agent)),
                    crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["crestFactor"], agent)),
                    activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activeEnergy"], agent)),
                    apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentEnergy"], agent)),
                    phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["phaseAngle"], agent)),
                    lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["lineFrequency"], agent)),
                    residualCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrent"], agent)),
                    residualACCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualACCurrent"], agent)),
                    residualDCCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualDCCurrent"], agent)),
                    residualCurrentStatus = ResidualCurrentStateSensor_2_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["residualCurrentStatus"], agent))
                };
            }
        }

        public class Settings : ICloneable {

            public string name = "";

            public Settings()
            {
            }

            public object Clone()
            {
                return new pdumodel.OverCurrentProtector_4_0_0.Settings
                {
                    name = name
                };
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    {"name", name}
                };
            }

            public static Settings Decode(LightJson.JsonObject json, Agent agent) {
                return new pdumodel.OverCurrentProtector_4_0_0.Settings {
                    name = (string)json["name"]
                };
            }
        }

        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {

            public OverCurrentProtector_4_0_0.Settings oldSettings = new OverCurrentProtector_4_0_0.Settings();
            public OverCurrentProtector_4_0_0.Settings newSettings = new OverCurrentProtector_4_0_0.Settings();

            public SettingsChangedEvent() {}
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_4_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        public class GetMetaDataResult
        {
            public OverCurrentProtector_4_0_0.MetaData _ret_;
        }

        public class GetSensorsResult
        {
            public OverCurrentProtector_4_0_0.Sensors _ret_;
        }

        public class GetPolesResult
        {
            public IEnumerable<Com.Jalsarix.Idl.pdumodel.DoublePole_7_0_0> _ret_;
        }

        public class GetInletResult
        {
            public Inlet_3_0_0 _ret_;
        }

        public class GetOCPResult
        {
            public pdumodel.OverCurrentProtector_4_0_0 _ret_;
        }

        public class GetSettingsResult
        {
            public OverCurrentProtector_4_0_0.Settings _ret_;
        }

        public class SetSettingsResult
        {
            public int _ret_;
        }

        public enum Type {BREAKER_1POLE = 0, BREAKER_2POLE = 1, BREAKER_3POLE = 2, FUSE = 3, FUSE_PAIR = 4, RCBO_2POLE = 5, RCBO_3POLE = 6, RCBO_4POLE = 7};

        /**
         * This method gets the value of the metadata attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetMetaDataResult getMetaData()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getMetaData", _params);
            return new GetMetaDataResult {_ret_ = OverCurrentProtector_4_0_0.MetaData.Decode((LightJson.JsonObject)_ret["_ret_"], this.agent)};
        }

        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the metadata attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getMetaData", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetMetaDataResult();
                        result._ret_ = OverCurrentProtector_4_0_0.MetaData.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method gets the value of the sensors attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetSensorsResult getSensors()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getSensors", _params);
            return new GetSensorsResult {_ret_ = OverCurrentProtector_4_0_0.Sensors.Decode((LightJson.JsonObject)_ret["_ret_"], this.agent)};
        }

        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the sensors attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getSensors", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetSensorsResult();
                        result._ret_ = OverCurrentProtector_4_0_0.Sensors.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method gets the value of the poles attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetPolesResult getPoles()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getPoles", _params);
            var _result = new GetPolesResult {_ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_7_0_0>(_ret["_ret_"].AsJsonArray.Select((LightJson.JsonValue _value) => {
                    return Com.Jalsarix.Idl.pdumodel.DoublePole_7_0_0.Decode((LightJson.JsonObject)_value, this.agent);
                }))};
            return _result;
        }

        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the poles attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getPoles", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetPolesResult();
                        result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.DoublePole_7_0_0>(_result["_ret_"].AsJsonArray.Select((LightJson.JsonValue _value) => {
                        return Com.Jalsarix.Idl.pdumodel.DoublePole_7_0_0.Decode((LightJson.JsonObject)_value, this.agent);
                    }));
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method gets the value of the inlet attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetInletResult getInlet()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getInlet", _params);
            return new GetInletResult {_ret_ = Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], this.agent))};
        }

        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInlet(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the inlet attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getInlet", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetInletResult();
                        result._ret_ = Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], this.agent));
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method gets the value of the ocp attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetOCPResult getOCP()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getOCP", _params);
            return new GetOCPResult {_ret_ = OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret["_ret_"], this.agent))};
        }

        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getOCP(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the ocp attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getOCP", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetOCPResult();
                        result._ret_ = OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], this.agent));
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method gets the value of the settings attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public GetSettingsResult getSettings()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getSettings", _params);
            return new GetSettingsResult {_ret_ = OverCurrentProtector_4_0_0.Settings.Decode((LightJson.JsonObject)_ret["_ret_"], this.agent)};
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method gets the value of the settings attribute.
         *
         * <p> Getter has an asynchronous callback signature, and will use the exception handler if provided.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getSettings", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new GetSettingsResult();
                        result._ret_ = OverCurrentProtector_4_0_0.Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

        /**
         * This method sets the value of the settings attribute.
         *
         * <p> Setter has a synchronous call signature, which will throw an exception to signal failure.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public SetSettingsResult setSettings(Settings settings)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = (LightJson.JsonValue)settings.Encode();
            LightJson.JsonObject _ret = RpcCall("setSettings", _params);
            return new SetSettingsResult {_ret_ = (int)_ret["_ret_"]};
        }

        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /**
         * This method sets the value of the settings attribute.
         *
         * <p> Setter has a synchronous call signature, which will throw an exception to signal failure.
         *
         * @throws JsonRpcException if an internal JSON-RPC error has occurred.
         * @throws HttpException if an HTTP transport error has occurred.
         * @throws ErrorResponseException if the device responds with an error that is not declared.
         * @throws UndeclaredErrorResponseException if the device responds with
         * an error that is not declared.
         */
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["settings"] = (LightJson.JsonValue)settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setSettings", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        var result = new SetSettingsResult();
                        result._ret_ = (int)_result["_ret_"];
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }

    }
}
