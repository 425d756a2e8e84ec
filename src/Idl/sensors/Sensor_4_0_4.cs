// Written for the SDK: sensors.Sensor 4.0.4, the TypeSpec of Sensor 3.0.0
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class Sensor_4_0_4 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Sensor_4_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Sensor_4_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Sensor_4_0_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Sensor_4_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Sensor:4.0.4", null);
        public class TypeSpec : ICloneable
        {
            /// <summary>
            /// Defines the reading type..  
            /// </summary>
            public Sensor_4_0_4.ReadingType readingtype = Sensor_4_0_4.ReadingType.NUMERIC;
            /// <summary>
            /// Defines the type of sensor.  
            /// </summary>
            public Sensor_4_0_4.Type type = Sensor_4_0_4.Type.UNSPECIFIED;
            /// <summary>
            /// Defines the unit of the sensor.  
            /// </summary>
            public Sensor_4_0_4.Unit unit = Sensor_4_0_4.Unit.NONE;
            public TypeSpec()
            {/*constructor*/}
            /// <summary>
            /// Clone function for structure.
            /// </summary>
            public object Clone()
            {
                return new Sensor_4_0_4.TypeSpec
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
            public static Sensor_4_0_4.TypeSpec Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Sensor_4_0_4.TypeSpec
                {
                    readingtype = (Sensor_4_0_4.ReadingType)(int)json["readingtype"],
                    type = (Sensor_4_0_4.Type)(int)json["type"],
                    unit = (Sensor_4_0_4.Unit)(int)json["unit"],
                };
            }
        }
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
        public class TypeSpecChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Sensor_4_0_4.TypeSpec oldTypeSpec = new Sensor_4_0_4.TypeSpec();
            public Sensor_4_0_4.TypeSpec newTypeSpec = new Sensor_4_0_4.TypeSpec();

            public TypeSpecChangedEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Sensor_4_0_4.TypeSpecChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
