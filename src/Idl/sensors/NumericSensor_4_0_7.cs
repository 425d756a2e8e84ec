// Written for the SDK: sensors.NumericSensor 4.0.7, shaped as NumericSensor 4.0.6
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class NumericSensor_4_0_7 : Sensor_4_0_5 {
        /// <summary>
        /// Passes the given type info to the base unchanged, so StaticCast can keep the proxy's
        /// StaticTypeInfo.
        /// </summary>
        public NumericSensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public NumericSensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Creates a separate object over the same Agent and Rid instead of casting the proxy
        /// itself; null gives null.
        /// </summary>
        public static NumericSensor_4_0_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor_4_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.NumericSensor:4.0.7", Sensor_4_0_5.typeInfo);
        /// <summary>
        /// Encode and Decode share the five field names as JSON keys.
        /// </summary>
        public class Reading : System.ICloneable {
            public System.DateTime timestamp = new System.DateTime(0);
            public bool available = false;
            public NumericSensor_4_0_7.Reading.Status status = new NumericSensor_4_0_7.Reading.Status();
            public bool valid = false;
            public double value = 0;

            public Reading() {
            }
            /// <summary>
            /// Status is a reference type, so the clone shares it with the original.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_7.Reading {
                    timestamp = this.timestamp, available = this.available, status = this.status, valid = this.valid, value = this.value
                };
            }
            /// <summary>
            /// Sends whole UTC seconds since the Unix epoch. The tick difference is divided by
            /// 10,000,000 and truncated, so 2.5 s after the epoch encodes as 2.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["timestamp"] = (double) ((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["available"] = available, ["status"] = status.Encode(), ["valid"] = valid, ["value"] = value
                };
            }
            /// <summary>
            /// Seconds times 10,000,000 plus the epoch's ticks gives a UTC time, returned as local
            /// time; the 2 from Encode comes back as 2 s after the epoch.
            /// </summary>
            public static NumericSensor_4_0_7.Reading Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_7.Reading {
                    timestamp = new System.DateTime((long) json["timestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), available = (bool) json["available"], status = NumericSensor_4_0_7.Reading.Status.Decode((LightJson.JsonObject) json["status"], agent), valid = (bool) json["valid"], value = (double) json["value"]
                };
            }
            public class Status : System.ICloneable {
                public bool aboveUpperCritical = false;
                public bool aboveUpperWarning = false;
                public bool belowLowerWarning = false;
                public bool belowLowerCritical = false;

                public Status() {
                }
                /// <summary>
                /// Copies all four bools, so the clone shares nothing with the original.
                /// </summary>
                public object Clone() {
                    return new NumericSensor_4_0_7.Reading.Status {
                        aboveUpperCritical = this.aboveUpperCritical, aboveUpperWarning = this.aboveUpperWarning, belowLowerWarning = this.belowLowerWarning, belowLowerCritical = this.belowLowerCritical
                    };
                }
                public LightJson.JsonObject Encode() {
                    return new LightJson.JsonObject {
                        ["aboveUpperCritical"] = aboveUpperCritical, ["aboveUpperWarning"] = aboveUpperWarning, ["belowLowerWarning"] = belowLowerWarning, ["belowLowerCritical"] = belowLowerCritical
                    };
                }
                public static NumericSensor_4_0_7.Reading.Status Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                    return new NumericSensor_4_0_7.Reading.Status {
                        aboveUpperCritical = (bool) json["aboveUpperCritical"], aboveUpperWarning = (bool) json["aboveUpperWarning"], belowLowerWarning = (bool) json["belowLowerWarning"], belowLowerCritical = (bool) json["belowLowerCritical"]
                    };
                }
            }
        }
    }
}
