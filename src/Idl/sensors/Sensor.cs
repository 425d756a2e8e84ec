/*
 * Client proxy for a remote sensor object: every call goes through the inherited RpcCall, naming a
 * remote method and passing a JsonObject of parameters (or null when there are none), then reads
 * the answer from the reply's "_ret_" key. Each operation comes as a blocking method that returns
 * a result holder, plus asynchronous overloads that hand that holder to a success delegate; the
 * shorter overload fills in RpcCtrl.Default. TypeSpec carries the sensor's reading type, kind and
 * unit and converts them to and from JSON numbers. Because of that, the numeric values of the
 * nested enums are what crosses the wire and must stay stable.
 */
using System;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors
{
    /// <summary>
    /// Proxy bound to one remote object through the agent and resource id given at construction; it
    /// adds no instance fields, so every method is a fresh round trip.
    /// </summary>
    public class Sensor: ObjectProxy
    {
        public const int ERR_NOT_SUPPORTED = 1;
        /// <summary>
        /// Takes the type info explicitly so StaticCast can keep the type info of the proxy it
        /// converts from.
        /// </summary>
        public Sensor(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti)
        {
        }
        /// <summary>
        /// Uses the static typeInfo of this class; static fields are initialized before any
        /// constructor runs, so declaring it further down is harmless.
        /// </summary>
        public Sensor(Agent agent, string rid): this(agent, rid, typeInfo)
        {
        }
        /// Convert generic proxy to specific proxy type. The proxy returned might
        /// not be functional at all it fails the runtime check whether the entity it
        /// is referring to implements that specific interface when the object is
        /// actually used. However, the generated proxy code guarantees that any
        /// method exposed can be invoked without generating application level
        /// exceptions due to missing methods.
        public new static Sensor StaticCast(ObjectProxy proxy)
        {
            // A null proxy gives null. Otherwise a new proxy sharing the same agent and rid is
            // built, keeping the source's StaticTypeInfo rather than Sensor.typeInfo. No remote
            // call is made here, so a mismatch only shows when a method is later invoked.
            return (proxy == null) ? null : new Sensor(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// Property Type/Specification
        public class TypeSpec: ICloneable
        {
            ///<summary> 
            /// Reading type of the sensor. The reading type is independent of the type of the sensor.
            ///</summary>
            public ReadingType readingtype = ReadingType.NUMERIC;
            ///<summary> 
            /// Type of the sensor.
            ///</summary>
            public Type type = Type.RMS_VOLTAGE;
            ///<summary> 
            /// Unit of the sensor.
            ///</summary>
            public Unit unit = Unit.NONE;
            public TypeSpec() { }
            /// <summary>
            /// All three fields are enums, which are value types, so this field-by-field copy
            /// yields a fully independent TypeSpec.
            /// </summary>
            public object Clone()
            {
                var _val = new TypeSpec();
                _val.readingtype = readingtype;
                _val.type = type;
                _val.unit = unit;
                return _val;

            }
            /// <summary>
            /// Enums go out as JSON numbers through a double cast; for example DISCRETE_ON_OFF,
            /// CONTACT_CLOSURE and NONE encode as readingtype 1, type 15 and unit 0. Decode reads
            /// the same key names, so the two must change together.
            /// </summary>
            public JsonObject Encode()
            {
                var _val = new JsonObject();
                _val["readingtype"] = (double)readingtype;
                _val["type"] = (double)type;
                _val["unit"] = (double)unit;
                return _val;
            }
            /// <summary>
            /// Each value is read as an int and cast to its enum; C# enum casts accept any int, so
            /// a number with no declared member (say type 30) is kept as that raw value rather than
            /// rejected.
            /// </summary>
            public static TypeSpec Decode(JsonObject json, Agent agent)
            {
                var _val = new TypeSpec();
                _val.readingtype = (ReadingType)(int)json["readingtype"];
                _val.type = (Type)(int)json["type"];
                _val.unit = (Unit)(int)json["unit"];
                return _val;
            }
        }
        /// <summary>
        /// Holder for the reply, shared by the blocking and asynchronous getTypeSpec so both
        /// deliver the same shape.
        /// </summary>
        public class GetTypeSpecResult
        {
            public TypeSpec _ret_;
        }

        /// Return the type specification of the sensor.
        public GetTypeSpecResult getTypeSpec()
        {
            // Null means the request carries no parameters.
            JsonObject _params = null;
            // Blocks until the reply arrives; the TypeSpec is expected as a JSON object under
            // "_ret_" and is decoded by TypeSpec.Decode.
            var _ret = RpcCall("getTypeSpec", _params);
            return new GetTypeSpecResult
            {
                _ret_ = TypeSpec.Decode((JsonObject)_ret["_ret_"], agent)
            };
        }
        /// Return the type specification of the sensor.
        public AsyncRequest getTypeSpec(AsyncRpcResponse<GetTypeSpecResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Callers without call controls get RpcCtrl.Default.
            return getTypeSpec(rsp, fail, RpcCtrl.Default);
        }
        /// Return the type specification of the sensor.
        public AsyncRequest getTypeSpec(AsyncRpcResponse<GetTypeSpecResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
        JsonObject _params = null;
        return RpcCall("getTypeSpec", _params, 
                       delegate(JsonObject _result)
                       {
                           // The try also covers rsp itself, so an exception thrown by the
                           // caller's success handler is routed to fail just like a decoding
                           // error.
                           try
                           {
                               var return_value_= new GetTypeSpecResult
                               {
                               _ret_ = TypeSpec.Decode((JsonObject)_result["_ret_"], agent)
                               };
                               rsp(return_value_);
                           }
                           catch(Exception e)
                           {
                               // With no failure handler the exception is dropped, and neither
                               // handler is told.
                               if (null != fail)
                               {
                                   fail(e);
                               }
                           }
                       },
                       fail, rpcCtrl);
        }
        /// Type/Specification of the sensor.
        public static readonly TypeInfo typeInfo = new TypeInfo("sensors.Sensor:1.0.0", null);
        /// Type of a sensor.
        public enum Type
        {
            /// <summary>RMS voltage.</summary>
            RMS_VOLTAGE = 0,
            /// <summary>RMS current.</summary>
            RMS_CURRENT = 1,
            /// <summary>Peak current.</summary>
            PEAK_CURRENT = 2,
            /// <summary>Maximum Current.</summary>
            MAXIMUM_CURRENT = 3,
            /// <summary>Unbalance Current.</summary>
            UNBALANCE_CURRENT = 4,
            /// <summary>Active Power.</summary>
            ACTIVE_POWER = 5,
            /// <summary>Apparent Power.</summary>
            APPARENT_POWER = 6,
            /// <summary>Power Factor.</summary>
            POWER_FACTOR = 7,
            /// <summary>Active Energy.</summary>
            ACTIVE_ENERGY = 8,
            /// <summary>Apparent Energy.</summary>
            APPARENT_ENERGY = 9,
            /// <summary>Frequency.</summary>
            FREQUENCY = 10,
            /// <summary>Temperature.</summary>
            TEMPERATURE = 11,
            /// <summary>Humidity.</summary>
            HUMIDITY = 12,
            /// <summary>Air Flow.</summary>
            AIR_FLOW = 13,
            /// <summary>Differential Air Pressure.</summary>
            AIR_PRESSURE = 14,
            /// <summary>Contact Closure.</summary>
            CONTACT_CLOSURE = 15,
            /// <summary>On Off Sensor.</summary>
            ON_OFF_SENSOR = 16,
            /// <summary>Trip Sensor.</summary>
            TRIP_SENSOR = 17,
            /// <summary>Vibration.</summary>
            VIBRATION = 18,
            /// <summary>Water Leak.</summary>
            WATER_LEAK = 19,
            /// <summary>Smoke detector.</summary>
            SMOKE_DETECTOR = 20
        };
        /// Available Units of measurements for a sensor.
        public enum Unit
        {
            /// <summary>No unit.</summary>
            NONE = 0,
            /// <summary>Voltage in Volts.</summary>
            VOLT = 1,
            /// <summary>Current in Amperes.</summary>
            AMPERE = 2,
            /// <summary>Active Power in Watts.</summary>
            WATT = 3,
            /// <summary>Apparent Power in Volt-Amps.</summary>
            VOLT_AMP = 4,
            /// <summary>Active Energy in Watt-Hours.</summary>
            WATT_HOUR = 5,
            /// <summary>Apparent Energy in Volt-Amp-Hours.</summary>
            VOLT_AMP_HOUR = 6,
            /// <summary>Temperature in Degree Celsius.</summary>
            DEGREE_CELSIUS = 7,
            /// <summary>Frequency in Hz.</summary>
            HZ = 8,
            /// <summary>A percent value.</summary>
            PERCENT = 9,
            /// <summary>Speed in Meters/Second.</summary>
            METER_PER_SEC = 10,
            /// <summary>Air Pressure in Pascal.</summary>
            PASCAL = 11,
            /// <summary>Vibration in G.</summary>
            G = 12,
            /// <summary>RPM Speed.</summary>
            RPM = 13,
            /// <summary>Distance in Meters.</summary>
            METER = 14,
            /// <summary>Time in Hour.</summary>
            HOUR = 15,
            /// <summary>Time in Minute.</summary>
            MINUTE = 16,
            /// <summary>Time in Second.</summary>
            SECOND = 17
        };
        /// Reading type of a sensor. The reading type is indepdenant of the sensor type.
        public enum ReadingType
        {
            /// <summary>Sensor provides a numeric reading.</summary>
            NUMERIC = 0,
            /// <summary>Sensor provides a discrete On/Off state reading.</summary>
            DISCRETE_ON_OFF = 1,
            /// <summary>Sensor provides multiple discrete states.</summary>
            DISCRETE_MULTI = 2
        };
        public enum OnOffState
        {
            OFF=0,
            ON=1
        };
        /// Events
        public enum Events
        {
            /// Key for the device's type/specification changed event. Upon type changes
            /// all previous existing NumericSensor readings may not be valid anymore.
            EVT_KEY_TYPESPEC_CHANGED = 0,
        };
        public class SetTypeResult
        {
            /// <summary>
            /// Integer the remote side returned under "_ret_", converted from the JSON number with
            /// an int cast.
            /// </summary>
            public int _ret_;
        }

        /// Configure the type of a sensor. Use this functions only if the sensor allows
        /// a type based reconfiguration. The changed type will be reflected through
        /// the Sensor::onTypeChanged event. To determine whether a sensor allows
        /// reconfiguration query the sensor's capabilities first.
        /// <param name="type">type of the sensor</param>
        /// <param name="unit">unit of the sensor</param>
        public SetTypeResult setType(Type type, Unit unit)
        {
            // Parameters are sent as numbers; setType(Type.TEMPERATURE, Unit.DEGREE_CELSIUS) sends
            // type 11 and unit 7.
            JsonObject _params = new JsonObject();
            _params["type"] = (double)type;
            _params["unit"] = (double)unit;
            // Blocking call; nothing else in the reply is read.
            var _ret = RpcCall("setType", _params);
            return new SetTypeResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }
        /// Configure the type of a sensor. Use this functions only if the sensor allows
        /// a type based reconfiguration. The changed type will be reflected through
        /// the Sensor::onTypeChanged event. To determine whether a sensor allows
        /// reconfiguration query the sensor's capabilities first.
        /// <param name="type">type of the sensor</param>
        /// <param name="unit">unit of the sensor</param>
        public AsyncRequest setType(Type type, Unit unit, AsyncRpcResponse<SetTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Callers without call controls get RpcCtrl.Default.
            return setType(type, unit, rsp, fail, RpcCtrl.Default);
        }
        /// Configure the type of a sensor. Use this functions only if the sensor allows
        /// a type based reconfiguration. The changed type will be reflected through
        /// the Sensor::onTypeChanged event. To determine whether a sensor allows
        /// reconfiguration query the sensor's capabilities first.
        /// <param name="type">type of the sensor</param>
        /// <param name="unit">unit of the sensor</param>
        public AsyncRequest setType(Type type, Unit unit, AsyncRpcResponse<SetTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
            _params["type"] = (double)type;
            _params["unit"] = (double)unit;
            }
            catch(Exception e)
            {
                if (null != fail)
                {
                    fail(e);
                }
                return null;
            }
            // The success delegate converts the reply the same way as the blocking overload.
            return RpcCall("setType", _params, 
                           delegate(JsonObject _result)
                           {
                               // Covers both the int conversion and rsp, so an exception from
                               // either reaches fail when one is given and is dropped otherwise.
                               try
                               {
                               var return_value_= new SetTypeResult
                               {
                                   _ret_ = (int)_result["_ret_"]
                               };
                               rsp(return_value_);
                               }
                               catch(Exception e)
                               {
                                   if (null != fail)
                                   {
                                       fail(e);
                                   }
                               }
                           }, 
                           fail, rpcCtrl);
        }
    }
}
