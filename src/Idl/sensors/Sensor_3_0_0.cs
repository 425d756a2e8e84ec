#pragma warning disable 3021

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors
{
    using System;


    public class Sensor_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        // interface error constants
        /// <summary>
        /// Function/option not supported.
        /// </summary>
        public const int ERR_NOT_SUPPORTED = 1;

        // constructor for type Sensor_3_0_0

        // constructor to construct a Sensor_3_0_0 proxy from a given JSON-RPC agent, an object ID and a type ID
        public Sensor_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
        {

        }

        // constructor to construct a Sensor_3_0_0 proxy from a given JSON-RPC agent and an object ID using the default type ID ("sensors.Sensor:3.0.0")
        public Sensor_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }


        /// <summary>
        /// Casts a given ObjectProxy instance to a Sensor_3_0_0.
        /// </summary>
        /// <param name="proxy">
        /// ObjectProxy that should be casted
        /// </param>
        /// <returns>
        /// Sensor_3_0_0
        /// </returns>	
        public static Sensor_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return (proxy == null) ? null : new Sensor_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        // types
        public class TypeSpec : ICloneable
        {
            /// <summary>
            /// Defines the reading type..  
            /// </summary>
            public Sensor_3_0_0.ReadingType readingtype = Sensor_3_0_0.ReadingType.NUMERIC;
            /// <summary>
            /// Defines the type of sensor.  
            /// </summary>
            public Sensor_3_0_0.Type type = Sensor_3_0_0.Type.UNSPECIFIED;
            /// <summary>
            /// Defines the unit of the sensor.  
            /// </summary>
            public Sensor_3_0_0.Unit unit = Sensor_3_0_0.Unit.NONE;
            public TypeSpec()
            {/*constructor*/}
            /// <summary>
            /// Clone function for structure.
            /// </summary>
            public object Clone()
            {
                return new Sensor_3_0_0.TypeSpec
                {
                    readingtype = readingtype,
                    type = type,
                    unit = unit,
                };
            }
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["readingtype"] = (int)readingtype,
                    ["type"] = (int)type,
                    ["unit"] = (int)unit,
                };
            }

            /// <summary>
            /// Decode function for structure
            /// </summary>	
            public static Sensor_3_0_0.TypeSpec Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Sensor_3_0_0.TypeSpec
                {
                    readingtype = (Sensor_3_0_0.ReadingType)(int)json["readingtype"],
                    type = (Sensor_3_0_0.Type)(int)json["type"],
                    unit = (Sensor_3_0_0.Unit)(int)json["unit"],
                };
            }
        }
        /// <summary>
        /// Event definitions used within this module.
        /// </summary>
        public enum Events
        {
            /// <summary>
            /// Sensors typespec has been changed.  
            /// <list>
            /// <item>
            /// Event value type: <see cref="Sensor_3_0_0.TypeSpec"/>
            /// </item>
            /// </list>
            /// </summary>
            EVT_KEY_TYPESPEC_CHANGED = 0,
        }

        /// <summary>
        /// Described whether a binary sensor is currently ON or OFF.  
        /// </summary>
        public enum OnOffState
        {
            /// <summary>
            /// sensor is OFF
            /// </summary>
            OFF = 0,
            /// <summary>
            /// sensor is ON
            /// </summary>
            ON = 1,
        }

        /// <summary>
        /// Defines how the reading of sensor should be interpreted.  
        /// </summary>
        public enum ReadingType
        {
            /// <summary>
            /// The sensor reads a numeric value.  
            /// </summary>
            NUMERIC = 0,
            /// <summary>
            /// The sensor reads a discrete value of either ON or OFF.  
            /// </summary>
            DISCRETE_ON_OFF = 1,
            /// <summary>
            /// The sensor reads a multi-valued state. This type of sensor must have assigned an enum type with all the possible states.  
            /// </summary>
            DISCRETE_MULTI = 2,
        }

        /// <summary>
        /// Defines the type of the sensor.  
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Undefined sensor.  
            /// </summary>
            UNSPECIFIED = 0,
            /// <summary>
            /// RMS voltage.  
            /// </summary>
            VOLTAGE = 1,
            /// <summary>
            /// RMS current.  
            /// </summary>
            CURRENT = 2,
            /// <summary>
            /// Current unbalance is the difference between the maximum current and average of three phase current system.  
            /// </summary>
            UNBALANCE_CURRENT = 3,
            /// <summary>
            /// Average active power.  
            /// </summary>
            POWER = 4,
            /// <summary>
            /// Power factor.  
            /// </summary>
            POWER_FACTOR = 5,
            /// <summary>
            /// Active energy.  
            /// </summary>
            ENERGY = 6,
            /// <summary>
            /// Frequency.  
            /// </summary>
            FREQUENCY = 7,
            /// <summary>
            /// Temperature.  
            /// </summary>
            TEMPERATURE = 8,
            /// <summary>
            /// Relative Humidity.  
            /// </summary>
            HUMIDITY = 9,
            /// <summary>
            /// Air flow.  
            /// </summary>
            AIR_FLOW = 10,
            /// <summary>
            /// Air pressure.  
            /// </summary>
            AIR_PRESSURE = 11,
            /// <summary>
            /// ON: Close, OFF: Open.  
            /// </summary>
            CONTACT_CLOSURE = 12,
            /// <summary>
            /// True/False.  
            /// </summary>
            ON_OFF_SENSOR = 13,
            /// <summary>
            /// Trip confition.  
            /// </summary>
            TRIP_SENSOR = 14,
            /// <summary>
            /// Mechanical vibration.  
            /// </summary>
            VIBRATION = 15,
            /// <summary>
            /// Water leak detection.  
            /// </summary>
            WATER_LEAK = 16,
            /// <summary>
            /// Smoke detection.  
            /// </summary>
            SMOKE_DETECTOR = 17,
            /// <summary>
            /// Total Current Harmonic Distortion.  
            /// </summary>
            TOTAL_HARMONIC_DISTORTION = 18,
            /// <summary>
            /// Mass/Weight.  
            /// </summary>
            MASS = 19,
            /// <summary>
            /// Electrical resistance  
            /// </summary>
            ELECTRICAL_RESISTANCE = 20,
            /// <summary>
            /// Magnetic Flux.  
            /// </summary>
            FLUX = 21,
            /// <summary>
            /// Luminous Intensity.  
            /// </summary>
            LUMINOUS_INTENSITY = 22,
            /// <summary>
            /// Acceleration.  
            /// </summary>
            ACCELERATION = 23,
            /// <summary>
            /// Magnetic Flux Density.  
            /// </summary>
            MAGNETIC_FLUX_DENSITY = 24,
            /// <summary>
            /// Electric Field Strength.  
            /// </summary>
            ELECTRIC_FIELD_STRENGTH = 25,
            /// <summary>
            /// Magnetic Field Strength.  
            /// </summary>
            MAGNETIC_FIELD_STRENGTH = 26,
            /// <summary>
            /// Angle.  
            /// </summary>
            ANGLE = 27,
            /// <summary>
            /// Selection.  
            /// </summary>
            SELECTION = 28,
            /// <summary>
            /// Fault State.  
            /// </summary>
            FAULT_STATE = 29,
            /// <summary>
            /// Power Quality.  
            /// </summary>
            POWER_QUALITY = 30,
            /// <summary>
            /// Rotational Speed.  
            /// </summary>
            ROTATIONAL_SPEED = 31,
            /// <summary>
            /// Luminous Energy.  
            /// </summary>
            LUMINOUS_ENERGY = 32,
            /// <summary>
            /// Luminous Flux.  
            /// </summary>
            LUMINOUS_FLUX = 33,
            /// <summary>
            /// Illuminance.  
            /// </summary>
            ILLUMINANCE = 34,
            /// <summary>
            /// Luminous Emittance.  
            /// </summary>
            LUMINOUS_EMITTANCE = 35,
        }

        /// <summary>
        /// SI units and some custom.  
        /// </summary>
        public enum Unit
        {
            /// <summary>
            /// Unspecified unit.  
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Volt.  
            /// </summary>
            VOLT = 1,
            /// <summary>
            /// Ampere.  
            /// </summary>
            AMPERE = 2,
            /// <summary>
            /// Watt.  
            /// </summary>
            WATT = 3,
            /// <summary>
            /// AC apparent power.  
            /// </summary>
            VOLT_AMP = 4,
            /// <summary>
            /// Watt-hour.  
            /// </summary>
            WATT_HOUR = 5,
            /// <summary>
            /// Energy calculated as apparent power times hours.  
            /// </summary>
            VOLT_AMP_HOUR = 6,
            /// <summary>
            /// Degree Celsius.  
            /// </summary>
            DEGREE_CELSIUS = 7,
            /// <summary>
            /// Frequency in Hertz.  
            /// </summary>
            HZ = 8,
            /// <summary>
            /// Percent used for humidity, motion sensor.  
            /// </summary>
            PERCENT = 9,
            /// <summary>
            /// Meter per second.  
            /// </summary>
            METER_PER_SEC = 10,
            /// <summary>
            /// Pascal.  
            /// </summary>
            PASCAL = 11,
            /// <summary>
            /// G-force, for example used by vibration sensor.  
            /// </summary>
            G = 12,
            /// <summary>
            /// Rotations per minute.  
            /// </summary>
            RPM = 13,
            /// <summary>
            /// Meter.  
            /// </summary>
            METER = 14,
            /// <summary>
            /// Hour.  
            /// </summary>
            HOUR = 15,
            /// <summary>
            /// Minute.  
            /// </summary>
            MINUTE = 16,
            /// <summary>
            /// Second.  
            /// </summary>
            SECOND = 17,
            /// <summary>
            /// Volt-ampere reactive.  
            /// </summary>
            VOLT_AMP_REACTIVE = 18,
            /// <summary>
            /// Volt-ampere reactive hour.  
            /// </summary>
            VOLT_AMP_REACTIVE_HOUR = 19,
            /// <summary>
            /// Mass  
            /// </summary>
            GRAM = 20,
            /// <summary>
            /// Electrical resistance unit  
            /// </summary>
            OHM = 21,
            LITERS_PER_HOUR = 22,
            /// <summary>
            /// Luminous Intensity unit  
            /// </summary>
            CANDELA = 23,
            /// <summary>
            /// Acceleration unit  
            /// </summary>
            METER_PER_SQARE_SEC = 24,
            /// <summary>
            /// Magnetic Flux Density or field strength  
            /// </summary>
            TESLA = 25,
            /// <summary>
            /// Electric Field Strength  
            /// </summary>
            VOLT_PER_METER = 26,
            VOLT_PER_AMPERE = 27,
            /// <summary>
            /// Angle unit  
            /// </summary>
            DEGREE = 28,
            /// <summary>
            /// Fahrenheit  
            /// </summary>
            DEGREE_FAHRENHEIT = 29,
            /// <summary>
            /// K  
            /// </summary>
            KELVIN = 30,
            /// <summary>
            /// J  
            /// </summary>
            JOULE = 31,
            /// <summary>
            /// C  
            /// </summary>
            COULOMB = 32,
            /// <summary>
            /// nt  
            /// </summary>
            NIT = 33,
            /// <summary>
            /// lm  
            /// </summary>
            LUMEN = 34,
            /// <summary>
            /// lm·s  
            /// </summary>
            LUMEN_SECOND = 35,
            /// <summary>
            /// lx  
            /// </summary>
            LUX = 36,
            /// <summary>
            /// psi  
            /// </summary>
            PSI = 37,
            /// <summary>
            /// N  
            /// </summary>
            NEWTON = 38,
            /// <summary>
            /// ft  
            /// </summary>
            FOOT = 39,
            /// <summary>
            /// ft/s  
            /// </summary>
            FOOT_PER_SEC = 40,
            /// <summary>
            /// m^3  
            /// </summary>
            CUBIC_METER = 41,
            /// <summary>
            /// rad  
            /// </summary>
            RADIANT = 42,
            /// <summary>
            /// sr  
            /// </summary>
            STERADIANT = 43,
            /// <summary>
            /// H  
            /// </summary>
            HENRY = 44,
            /// <summary>
            /// F  
            /// </summary>
            FARAD = 45,
            /// <summary>
            /// Mol  
            /// </summary>
            MOL = 46,
            /// <summary>
            /// Bq  
            /// </summary>
            BECQUEREL = 47,
            /// <summary>
            /// Gy  
            /// </summary>
            GRAY = 48,
            /// <summary>
            /// Sv  
            /// </summary>
            SIEVERT = 49,
        }

        public class GetTypeSpecResult
        {
            public Sensor_3_0_0.TypeSpec _ret_;
            public GetTypeSpecResult()
            {/*constructor*/}
        };

        /// <summary>
        /// This method returns the TypeSpec of the sensor.   
        /// 
        /// </summary>
        /// <returns>GetTypeSpecResult</returns>		
        public Sensor_3_0_0.GetTypeSpecResult getTypeSpec()
        {

            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getTypeSpec", _params);
            return new GetTypeSpecResult
            {
                _ret_ = Sensor_3_0_0.TypeSpec.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };

        }

        /// <summary>
        /// Asynchronous version of the getTypeSpec() method.
        /// <para/>
        /// This method returns the TypeSpec of the sensor.   
        /// 
        /// </summary>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.Util.AsyncRequest getTypeSpec(AsyncRpcResponse<GetTypeSpecResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getTypeSpec(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of the getTypeSpec() method with explicit RPC control.
        /// <para/>
        /// This method returns the TypeSpec of the sensor.   
        /// 
        /// </summary>
        /// <returns>AsyncRequest</returns>		
        public Com.Jalsarix.Util.AsyncRequest getTypeSpec(AsyncRpcResponse<GetTypeSpecResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _async_request = RpcCall("getTypeSpec", _params, (_result) =>
            {
                try
                {
                    Sensor_3_0_0.GetTypeSpecResult _response = new Sensor_3_0_0.GetTypeSpecResult();
                    _response._ret_ = Sensor_3_0_0.TypeSpec.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_response);
                }
                catch (Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            }
            , fail, rpcCtrl);
            return _async_request;

        }

        public class SetTypeResult
        {
            /// <summary>
            /// 0 if a client can change sensors reading type and unit, otherwise error code will be returned and typespec will not be changed  
            /// <list >
            /// <item >
            /// Range: &lt;0, &gt;
            /// </item>
            /// </list>
            /// </summary>
            public int _ret_;
            public SetTypeResult()
            {/*constructor*/}
        };

        /// <summary>
        /// This method allows client to change sensors typespec. Implementation should check eligibility of newly requested typespec parameters and if suceeded update the typespec. Setting up individual properties of typespec shall be implemented via corresponding property set functions. At some stage of the setting up all typespec parameters will be ready and consistent, then the eventSensorTypeSpecChanged shall be called.   
        /// The method should return 0 if function setting type have been invoked successfuly. If reading type could not be changed, otherwise reading type will be unchanged and error code will be returned.  
        /// </summary>
        /// <param name="type">
        /// <see cref="Sensor_3_0_0.Type"/>
        /// </param>
        /// <param name="unit">
        /// <see cref="Sensor_3_0_0.Unit"/>
        /// </param>
        /// <returns>SetTypeResult</returns>		
        public Sensor_3_0_0.SetTypeResult setType(Sensor_3_0_0.Type type, Sensor_3_0_0.Unit unit)
        {

            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["type"] = (int)type;
            _params["unit"] = (int)unit;
            LightJson.JsonObject _ret_ = RpcCall("setType", _params);
            return new SetTypeResult
            {
                _ret_ = (int)_ret_["_ret_"]
            };

        }

        /// <summary>
        /// Asynchronous version of the setType(Type, Unit) method.
        /// <para/>
        /// This method allows client to change sensors typespec. Implementation should check eligibility of newly requested typespec parameters and if suceeded update the typespec. Setting up individual properties of typespec shall be implemented via corresponding property set functions. At some stage of the setting up all typespec parameters will be ready and consistent, then the eventSensorTypeSpecChanged shall be called.   
        /// The method should return 0 if function setting type have been invoked successfuly. If reading type could not be changed, otherwise reading type will be unchanged and error code will be returned.  
        /// </summary>
        /// <param name="type">
        ///  <see cref="Sensor_3_0_0.Type"/> 
        ///              
        /// </param>
        /// <param name="unit">
        ///  <see cref="Sensor_3_0_0.Unit"/> 
        ///              
        /// </param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.Util.AsyncRequest setType(Sensor_3_0_0.Type type, Sensor_3_0_0.Unit unit, AsyncRpcResponse<SetTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setType(type, unit, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of the setType(Type, Unit) method with explicit RPC control.
        /// <para/>
        /// This method allows client to change sensors typespec. Implementation should check eligibility of newly requested typespec parameters and if suceeded update the typespec. Setting up individual properties of typespec shall be implemented via corresponding property set functions. At some stage of the setting up all typespec parameters will be ready and consistent, then the eventSensorTypeSpecChanged shall be called.   
        /// The method should return 0 if function setting type have been invoked successfuly. If reading type could not be changed, otherwise reading type will be unchanged and error code will be returned.  
        /// </summary>
        /// <param name="type">
        ///  <see cref="Sensor_3_0_0.Type"/> 
        ///              
        /// </param>
        /// <param name="unit">
        ///  <see cref="Sensor_3_0_0.Unit"/> 
        ///              
        /// </param>
        /// <returns>AsyncRequest</returns>		
        public Com.Jalsarix.Util.AsyncRequest setType(Sensor_3_0_0.Type type, Sensor_3_0_0.Unit unit, AsyncRpcResponse<Sensor_3_0_0.SetTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["type"] = (int)type;
                _params["unit"] = (int)unit;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            Com.Jalsarix.Util.AsyncRequest _async_request = RpcCall("setType", _params, (_result) =>
            {
                try
                {
                    Sensor_3_0_0.SetTypeResult _response = new Sensor_3_0_0.SetTypeResult();
                    _response._ret_ = (int)_result["_ret_"];
                    rsp(_response);
                }
                catch (Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            }
            , fail, rpcCtrl);
            return _async_request;

        }
        /// <summary>
        /// <see cref="Com.Jalsarix.JsonRpc.TypeInfo"/> for type Sensor_3_0_0
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Sensor:3.0.0", null);
    }
}
