// Written for the SDK: sensors.NumericSensor 4.0.0, shaped as NumericSensor 4.0.6
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Builds on Sensor_4_0_0 rather than ObjectProxy directly, and its typeInfo names
    /// Sensor_4_0_0.typeInfo as parent, so the type-info chain follows the class chain.
    /// </summary>
    public class NumericSensor_4_0_0 : Sensor_4_0_0 {
        public NumericSensor_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public NumericSensor_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null. Any other proxy is rewrapped with its own Agent, Rid and
        /// StaticTypeInfo, so the new object keeps the static type the proxy already had instead of
        /// taking NumericSensor:4.0.0.
        /// </summary>
        public static NumericSensor_4_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.NumericSensor:4.0.0", Sensor_4_0_0.typeInfo);
        /// <summary>
        /// Nests a Sensor_4_0_5.TypeSpec, a Range and a ThresholdCapabilities. All three start as
        /// fresh instances, so Encode on a newly made MetaData does not meet a null member.
        /// </summary>
        public class MetaData : System.ICloneable {
            public Sensor_4_0_5.TypeSpec type = new Sensor_4_0_5.TypeSpec();
            public int decdigits = 0;
            public float accuracy = 0;
            public float resolution = 0;
            public float tolerance = 0;
            public float noiseThreshold = 0;
            public NumericSensor_4_0_0.Range range = new NumericSensor_4_0_0.Range();
            public NumericSensor_4_0_0.ThresholdCapabilities thresholdCaps = new NumericSensor_4_0_0.ThresholdCapabilities();

            public MetaData() {
            }
            /// <summary>
            /// Shallow copy: the numbers are copied, but the clone shares the type, range and
            /// thresholdCaps objects with the original. Changing clone.range.lower therefore also
            /// changes the original's range.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_0.MetaData {
                    type = this.type, decdigits = this.decdigits, accuracy = this.accuracy, resolution = this.resolution, tolerance = this.tolerance, noiseThreshold = this.noiseThreshold, range = this.range, thresholdCaps = this.thresholdCaps
                };
            }
            /// <summary>
            /// Builds the wire object by calling Encode on each nested member; if any of the three
            /// nested members has been set to null, this throws NullReferenceException.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["type"] = type.Encode(), ["decdigits"] = decdigits, ["accuracy"] = accuracy, ["resolution"] = resolution, ["tolerance"] = tolerance, ["noiseThreshold"] = noiseThreshold, ["range"] = range.Encode(), ["thresholdCaps"] = thresholdCaps.Encode()
                };
            }
            /// <summary>
            /// Reads each of the eight keys with a plain cast, so the JSON is expected to hold
            /// every key with a matching kind. The three float fields are narrowed: 0.1 read as a
            /// double becomes 0.1f, which encodes back as about 0.10000000149.
            /// </summary>
            public static NumericSensor_4_0_0.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_0.MetaData {
                    type = Sensor_4_0_5.TypeSpec.Decode((LightJson.JsonObject) json["type"], agent), decdigits = (int) json["decdigits"], accuracy = (float) json["accuracy"], resolution = (float) json["resolution"], tolerance = (float) json["tolerance"], noiseThreshold = (float) json["noiseThreshold"], range = NumericSensor_4_0_0.Range.Decode((LightJson.JsonObject) json["range"], agent), thresholdCaps = NumericSensor_4_0_0.ThresholdCapabilities.Decode((LightJson.JsonObject) json["thresholdCaps"], agent)
                };
            }
        }
        /// <summary>
        /// Carries both the previous and the current MetaData. Its type info derives from
        /// idl.Event, whereas ThresholdsChangedEvent derives from UserEvent.
        /// </summary>
        public class MetaDataChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_0.MetaData oldMetaData = new NumericSensor_4_0_0.MetaData();
            public NumericSensor_4_0_0.MetaData newMetaData = new NumericSensor_4_0_0.MetaData();

            public MetaDataChangedEvent() {
            }
            /// <summary>
            /// The type-name string embeds the versioned class name with its own version 1.0.0 and
            /// names idl.Event.typeInfo as parent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_0.MetaDataChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class Reading : System.ICloneable {
            /// <summary>
            /// Defaults to tick 0, which is 0001-01-01 with Kind Unspecified. ToUniversalTime in
            /// Encode treats that as local time, so an untouched Reading encodes to about
            /// -62135596800 seconds, shifted by the local UTC offset.
            /// </summary>
            public System.DateTime timestamp = new System.DateTime(0);
            public bool available = false;
            public NumericSensor_4_0_0.Reading.Status status = new NumericSensor_4_0_0.Reading.Status();
            public bool valid = false;
            public double value = 0;

            public Reading() {
            }
            /// <summary>
            /// Copies the scalars but shares the Status object, so flipping a flag on the clone's
            /// status also flips it on the original.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_0.Reading {
                    timestamp = this.timestamp, available = this.available, status = this.status, valid = this.valid, value = this.value
                };
            }
            /// <summary>
            /// Sends timestamp as whole seconds since 1970-01-01 UTC: the UTC ticks minus the
            /// epoch's ticks, divided by 10,000,000 ticks per second. Integer division drops the
            /// fraction, so 00:00:01.9 UTC gives 19,000,000 ticks and then 1.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["timestamp"] = (double) ((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["available"] = available, ["status"] = status.Encode(), ["valid"] = valid, ["value"] = value
                };
            }
            /// <summary>
            /// Reverses Encode: seconds times 10,000,000 plus the epoch's ticks form a UTC
            /// DateTime, which ToLocalTime then shifts. A round trip therefore loses sub-second
            /// parts and returns local time. Ticks outside DateTime's range make the constructor
            /// throw ArgumentOutOfRangeException.
            /// </summary>
            public static NumericSensor_4_0_0.Reading Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_0.Reading {
                    timestamp = new System.DateTime((long) json["timestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), available = (bool) json["available"], status = NumericSensor_4_0_0.Reading.Status.Decode((LightJson.JsonObject) json["status"], agent), valid = (bool) json["valid"], value = (double) json["value"]
                };
            }
            /// <summary>
            /// Holds only bools, so Clone is a full copy; Encode and Decode map each flag to a JSON
            /// key of the same name.
            /// </summary>
            public class Status : System.ICloneable {
                public bool aboveUpperCritical = false;
                public bool aboveUpperWarning = false;
                public bool belowLowerWarning = false;
                public bool belowLowerCritical = false;

                public Status() {
                }
                public object Clone() {
                    return new NumericSensor_4_0_0.Reading.Status {
                        aboveUpperCritical = this.aboveUpperCritical, aboveUpperWarning = this.aboveUpperWarning, belowLowerWarning = this.belowLowerWarning, belowLowerCritical = this.belowLowerCritical
                    };
                }
                public LightJson.JsonObject Encode() {
                    return new LightJson.JsonObject {
                        ["aboveUpperCritical"] = aboveUpperCritical, ["aboveUpperWarning"] = aboveUpperWarning, ["belowLowerWarning"] = belowLowerWarning, ["belowLowerCritical"] = belowLowerCritical
                    };
                }
                public static NumericSensor_4_0_0.Reading.Status Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                    return new NumericSensor_4_0_0.Reading.Status {
                        aboveUpperCritical = (bool) json["aboveUpperCritical"], aboveUpperWarning = (bool) json["aboveUpperWarning"], belowLowerWarning = (bool) json["belowLowerWarning"], belowLowerCritical = (bool) json["belowLowerCritical"]
                    };
                }
            }
        }
        /// <summary>
        /// Carries only newReading, with no old value, unlike the other change events in this
        /// class.
        /// </summary>
        public class ReadingChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_0.Reading newReading = new NumericSensor_4_0_0.Reading();

            public ReadingChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_0.ReadingChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Each limit is a double paired with an active flag. Encode and Decode move all ten fields
        /// as they stand, so an inactive limit's value still goes on the wire.
        /// </summary>
        public class Thresholds : System.ICloneable {
            public bool upperCriticalActive = false;
            public double upperCritical = 0;
            public bool upperWarningActive = false;
            public double upperWarning = 0;
            public bool lowerWarningActive = false;
            public double lowerWarning = 0;
            public bool lowerCriticalActive = false;
            public double lowerCritical = 0;
            public int assertionTimeout = 0;
            public float deassertionHysteresis = 0;

            public Thresholds() {
            }
            /// <summary>
            /// Holds only value fields, so unlike MetaData and Reading, this Clone shares nothing
            /// with the original.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_0.Thresholds {
                    upperCriticalActive = this.upperCriticalActive, upperCritical = this.upperCritical, upperWarningActive = this.upperWarningActive, upperWarning = this.upperWarning, lowerWarningActive = this.lowerWarningActive, lowerWarning = this.lowerWarning, lowerCriticalActive = this.lowerCriticalActive, lowerCritical = this.lowerCritical, assertionTimeout = this.assertionTimeout, deassertionHysteresis = this.deassertionHysteresis
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["upperCriticalActive"] = upperCriticalActive, ["upperCritical"] = upperCritical, ["upperWarningActive"] = upperWarningActive, ["upperWarning"] = upperWarning, ["lowerWarningActive"] = lowerWarningActive, ["lowerWarning"] = lowerWarning, ["lowerCriticalActive"] = lowerCriticalActive, ["lowerCritical"] = lowerCritical, ["assertionTimeout"] = assertionTimeout, ["deassertionHysteresis"] = deassertionHysteresis
                };
            }
            /// <summary>
            /// Like MetaData.Decode, this casts every key. The four limits stay double, while
            /// deassertionHysteresis is narrowed to float and assertionTimeout is read as an int.
            /// </summary>
            public static NumericSensor_4_0_0.Thresholds Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_0.Thresholds {
                    upperCriticalActive = (bool) json["upperCriticalActive"], upperCritical = (double) json["upperCritical"], upperWarningActive = (bool) json["upperWarningActive"], upperWarning = (double) json["upperWarning"], lowerWarningActive = (bool) json["lowerWarningActive"], lowerWarning = (double) json["lowerWarning"], lowerCriticalActive = (bool) json["lowerCriticalActive"], lowerCritical = (double) json["lowerCritical"], assertionTimeout = (int) json["assertionTimeout"], deassertionHysteresis = (float) json["deassertionHysteresis"]
                };
            }
        }
        public class ThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public NumericSensor_4_0_0.Thresholds oldThresholds = new NumericSensor_4_0_0.Thresholds();
            public NumericSensor_4_0_0.Thresholds newThresholds = new NumericSensor_4_0_0.Thresholds();

            public ThresholdsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_0.ThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Both bounds default to 0 and pass through Encode and Decode unchanged as doubles.
        /// </summary>
        public class Range : System.ICloneable {
            public double lower = 0;
            public double upper = 0;

            public Range() {
            }
            public object Clone() {
                return new NumericSensor_4_0_0.Range {
                    lower = this.lower, upper = this.upper
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["lower"] = lower, ["upper"] = upper
                };
            }
            public static NumericSensor_4_0_0.Range Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_0.Range {
                    lower = (double) json["lower"], upper = (double) json["upper"]
                };
            }
        }
        /// <summary>
        /// Four flags whose names match the four limits in Thresholds; MetaData nests them as
        /// thresholdCaps. Because every field is a bool, Clone gives a full copy.
        /// </summary>
        public class ThresholdCapabilities : System.ICloneable {
            public bool hasUpperCritical = false;
            public bool hasUpperWarning = false;
            public bool hasLowerWarning = false;
            public bool hasLowerCritical = false;

            public ThresholdCapabilities() {
            }
            public object Clone() {
                return new NumericSensor_4_0_0.ThresholdCapabilities {
                    hasUpperCritical = this.hasUpperCritical, hasUpperWarning = this.hasUpperWarning, hasLowerWarning = this.hasLowerWarning, hasLowerCritical = this.hasLowerCritical
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["hasUpperCritical"] = hasUpperCritical, ["hasUpperWarning"] = hasUpperWarning, ["hasLowerWarning"] = hasLowerWarning, ["hasLowerCritical"] = hasLowerCritical
                };
            }
            public static NumericSensor_4_0_0.ThresholdCapabilities Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_0.ThresholdCapabilities {
                    hasUpperCritical = (bool) json["hasUpperCritical"], hasUpperWarning = (bool) json["hasUpperWarning"], hasLowerWarning = (bool) json["hasLowerWarning"], hasLowerCritical = (bool) json["hasLowerCritical"]
                };
            }
        }
    }
}
