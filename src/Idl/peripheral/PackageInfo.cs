/*
 * Describes a peripheral package (its operating state, position path, hardware identity and
 * firmware details) and converts it to and from JSON. Each class pairs an Encode that writes one
 * key per field with a static Decode that builds a fresh instance. PackageInfo hands its nested
 * members to the Encode and Decode of HardwareInfo, FirmwareInfo, FirmwareInfo.Version and
 * PosElement. Timestamps travel as whole seconds since the Unix epoch in UTC and come back as
 * local time. Clone on every class here is shallow, so the copy shares nested objects and the
 * position sequence with the original.
 */
using PosElement = Com.Jalsarix.Idl.peripheral.PosElement_2_0_0;
using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;

namespace Com.Jalsarix.Idl.peripheral {
    /// <summary>
    /// Description of the package.
    /// </summary>
    public class PackageInfo : ICloneable
    {
        /// <summary>
        /// Sent over JSON as its integer value. Decode casts the integer straight back, so a number
        /// outside 0 to 3 gives an unnamed State value rather than an error.
        /// </summary>
        public enum State
        {
            NORMAL = 0,
            FW_UPDATE = 1,
            INTERNAL_ERROR = 2,
            CONFIG_ERROR = 3,
        }
        
        public class HardwareInfo : ICloneable
        {
            public string serial = "";
            public string packageClass = "";
            public string model = "";
            public int minDowngradeVersion = 0;
            
            public HardwareInfo()
            {
            }
            
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            
            public JsonObject Encode()
            {
                JsonObject encoded = new JsonObject();
                encoded["serial"] = this.serial;
                encoded["packageClass"] = packageClass;
                encoded["model"] = model;
                encoded["minDowngradeVersion"] = minDowngradeVersion;
                return encoded;
            }
            
            public static HardwareInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                HardwareInfo decoded = new HardwareInfo();
                decoded.serial = (string)json["serial"];
                decoded.packageClass = (string)json["packageClass"];
                decoded.model = (string)json["model"];
                decoded.minDowngradeVersion = (int)json["minDowngradeVersion"];
                return decoded;
            }
        }
        
        public class FirmwareInfo : ICloneable
        {
            /// <summary>
            /// The default DateTime(0) lies before the epoch, so an unset date encodes as a
            /// negative second count.
            /// </summary>
            public DateTime compileDate = new DateTime(0);
            public FirmwareInfo.Version version = new FirmwareInfo.Version();
            public DateTime updateDate = new DateTime(0);
            
            public class Version : ICloneable
            {
                public int majorNumber = 0;
                public int minorNumber = 0;
                
                public Version()
                {
                }
                
                public object Clone()
                {
                    return this.MemberwiseClone();
                }
                
                public JsonObject Encode()
                {
                    JsonObject encoded = new JsonObject();
                    encoded["majorNumber"] = majorNumber;
                    encoded["minorNumber"] = minorNumber;
                    return encoded;
                }
                
                public static FirmwareInfo.Version Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
                {
                    FirmwareInfo.Version decoded = new FirmwareInfo.Version();
                    decoded.majorNumber = (int)json["majorNumber"];
                    decoded.minorNumber = (int)json["minorNumber"];
                    return decoded;
                }
            }
            
            public FirmwareInfo()
            {
            }
            
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            
            public JsonObject Encode()
            {
                JsonObject encoded = new JsonObject();
                // Converts to UTC, subtracts the epoch ticks and divides as long, so sub-second
                // ticks are truncated before the cast to double. For example, 1.5 s after the
                // epoch is 15,000,000 ticks / 10,000,000 = 1, which is written as 1.0.
                encoded["compileDate"] = (double)((compileDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond);
                encoded["version"] = version.Encode();
                encoded["updateDate"] = (double)((updateDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond);
                return encoded;
            }
            
            public static FirmwareInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                FirmwareInfo decoded = new FirmwareInfo();
                // Reverses Encode: the seconds multiplied by TicksPerSecond, plus the epoch ticks,
                // give a UTC instant, which is then converted to local time, so the round trip
                // keeps the instant but not the original Kind.
                decoded.compileDate = ( new DateTime((long)json["compileDate"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime());
                decoded.version = PackageInfo.FirmwareInfo.Version.Decode((JsonObject)json["version"], agent);
                decoded.updateDate = ( new DateTime((long)json["updateDate"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime());
                return decoded;
            }
        }
        public State state = State.NORMAL;
        /// <summary>
        /// Declared as IEnumerable, so Encode simply enumerates whatever sequence is assigned.
        /// Decode always stores a List.
        /// </summary>
        public IEnumerable<PosElement> position = new List<PosElement>();
        public PackageInfo.HardwareInfo hwInfo = new PackageInfo.HardwareInfo();
        public PackageInfo.FirmwareInfo fwInfo = new PackageInfo.FirmwareInfo();
        
        public PackageInfo()
        {
        }
        
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        
        public JsonObject Encode()
        {
            JsonObject encoded = new JsonObject();
            encoded["state"] = (int)state;
            // Each PosElement is encoded in sequence order, and an empty position gives an empty
            // JSON array.
            encoded["position"] = new JsonArray(position.Select(_value => (JsonValue)_value.Encode()));
            encoded["hwInfo"] = hwInfo.Encode();
            encoded["fwInfo"] = fwInfo.Encode();
            return encoded;
        }
        
        public static PackageInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            PackageInfo decoded = new PackageInfo();
            // Read as int and then cast, with no check that the value is a defined State.
            decoded.state = (PackageInfo.State)(int)json["state"];
            // The array is copied into a List at once, so PosElement.Decode runs once per element
            // rather than again on every later enumeration.
            decoded.position = new List<PosElement>(json["position"].AsJsonArray.Select(_value => PosElement.Decode((JsonObject)_value, agent)));
            decoded.hwInfo = PackageInfo.HardwareInfo.Decode((JsonObject)json["hwInfo"], agent);
            decoded.fwInfo = PackageInfo.FirmwareInfo.Decode((JsonObject)json["fwInfo"], agent);
            return decoded;
        }
    }
}
