/*
 * Describes a peripheral package as a state, a sequence of port positions, hardware info and
 * firmware info, and converts it to and from LightJson objects. Encode works down the nesting by
 * calling each nested type's Encode, writing enums as integers and dates as whole Unix seconds.
 * The static Decode methods rebuild the same tree and pass the agent on to each nested decoder.
 * Each type also has a Clone that copies its fields one level deep.
 */
using PosElement = Com.Jalsarix.Idl.peripheral.PosElement_2_0_0;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.peripheral
{
    public class PackageInfo_2_0_0 : System.ICloneable
    {
        /// <summary>
        /// Encode sends members as their integer values, so these numbers are the wire format;
        /// renumbering them changes what is sent and how received values are read.
        /// </summary>
        public enum State
        {
            NORMAL = 0,
            FW_UPDATE = 1,
            INTERNAL_ERROR = 2,
            CONFIG_ERROR = 3,
        }
        public State state = State.NORMAL;
        /// <summary>
        /// Encode iterates this sequence with LINQ, so it must not be null; Decode always replaces
        /// it with a new List.
        /// </summary>
        public IEnumerable<PosElement> position = new List<PosElement>();
        public HardwareInfo hwInfo = new HardwareInfo();
        public FirmwareInfo fwInfo = new FirmwareInfo();
        public PackageInfo_2_0_0()
        {
        }
        public class HardwareInfo : System.ICloneable
        {
            public string serial = "";
            public string packageClass = "";
            public string model = "";
            public int minDowngradeVersion = 0;
            public string revision = "";
            public HardwareInfo()
            {
            }
            public object Clone()
            {
                return new HardwareInfo()
                {
                    serial = this.serial,
                    packageClass = this.packageClass,
                    model = this.model,
                    minDowngradeVersion = this.minDowngradeVersion,
                    revision = this.revision
                };  
            }
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["serial"] = this.serial,
                    ["packageClass"] = this.packageClass,
                    ["model"] = this.model,
                    ["minDowngradeVersion"] = this.minDowngradeVersion,
                    ["revision"] = this.revision
                };
            }
            /// <summary>
            /// Each field is read by the same key that Encode writes, so the two methods must
            /// change together.
            /// </summary>
            public static HardwareInfo Decode(LightJson.JsonObject json, Agent agent)
            {
                return new Com.Jalsarix.Idl.peripheral.PackageInfo_2_0_0.HardwareInfo()
                {
                    serial = (string)json["serial"],
                    packageClass = (string)json["packageClass"],
                    model = (string)json["model"],
                    minDowngradeVersion = (int)json["minDowngradeVersion"],
                    revision = (string)json["revision"]
                };
            }
        }
        public class FirmwareInfo : System.ICloneable
        {
            public class Version : System.ICloneable
            {
                public int majorNumber = 0;
                public int minorNumber = 0;
                public Version()
                {
                }
                public object Clone()
                {
                    return new Version()
                    {
                        majorNumber = this.majorNumber,
                        minorNumber = this.minorNumber
                    };  
                }
                public LightJson.JsonObject Encode()
                {
                    return new LightJson.JsonObject()
                    {
                        ["majorNumber"] = this.majorNumber,
                        ["minorNumber"] = this.minorNumber
                    };
                }
                public static Version Decode(LightJson.JsonObject json, Agent agent)
                {
                    return new Com.Jalsarix.Idl.peripheral.PackageInfo_2_0_0.FirmwareInfo.Version()
                    {
                        majorNumber = (int)json["majorNumber"],
                        minorNumber = (int)json["minorNumber"]
                    };
                }
            }
            /// <summary>
            /// Both dates default to tick zero, whose kind is unspecified, so Encode's
            /// ToUniversalTime treats that value as local time.
            /// </summary>
            public DateTime compileDate = new DateTime(0);
            public Version version = new Version();
            public DateTime updateDate = new DateTime(0);
            public FirmwareInfo()
            {
            }
            /// <summary>
            /// The copy refers to the same Version object as the source instead of cloning it.
            /// </summary>
            public object Clone()
            {
                return new FirmwareInfo()
                {
                    compileDate = this.compileDate,
                    version = this.version,
                    updateDate = this.updateDate
                };  
            }
            /// <summary>
            /// Each date becomes whole seconds since the 1970 UTC epoch: the value is converted to
            /// UTC, the epoch's ticks are subtracted and the difference is divided by
            /// TicksPerSecond, dropping any fraction. For example, 10.7 seconds after the epoch is
            /// 107,000,000 ticks and encodes as 10, while 2.5 seconds before it encodes as -2.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["compileDate"] = (this.compileDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond,
                    ["version"] = this.version.Encode(),
                    ["updateDate"] = (this.updateDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond
                };
            }
            /// <summary>
            /// Reverses Encode: the seconds are scaled back to ticks, the epoch is added, the
            /// result is marked UTC and then converted to local time, so an encoded 10 decodes to
            /// ten seconds after the epoch. Fractions lost in encoding are not restored.
            /// </summary>
            public static FirmwareInfo Decode(LightJson.JsonObject json, Agent agent)
            {
                return new Com.Jalsarix.Idl.peripheral.PackageInfo_2_0_0.FirmwareInfo()
                {
                    compileDate = new DateTime((long)json["compileDate"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                    version = Version.Decode((LightJson.JsonObject)json["version"], agent),
                    updateDate = new DateTime((long)json["updateDate"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime()
                };
            }
        }
        /// <summary>
        /// Copies the fields one level deep, so the copy refers to the same position sequence and
        /// the same hwInfo and fwInfo objects as the source, and changes made to those objects
        /// through either instance are seen by both.
        /// </summary>
        public object Clone()
        {
            return new PackageInfo_2_0_0()
            {
                state = this.state,
                position = this.position,
                hwInfo = this.hwInfo,
                fwInfo = this.fwInfo
            };  
        }
        /// <summary>
        /// Position elements are encoded in sequence order into a JSON array, and the state is
        /// written as its integer value.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject()
            {
                ["state"] = (int)this.state,
                ["position"] = new LightJson.JsonArray(from _value in this.position select (LightJson.JsonValue)_value.Encode()),
                ["hwInfo"] = this.hwInfo.Encode(),
                ["fwInfo"] = this.fwInfo.Encode()
            };
        }
        /// <summary>
        /// The state integer is cast to State without a range check, so a value outside 0 to 3
        /// produces an unnamed State value. Each array entry is cast to a JsonObject and decoded in
        /// order into a new List.
        /// </summary>
        public static PackageInfo_2_0_0 Decode(LightJson.JsonObject json, Agent agent)
        {
            return new Com.Jalsarix.Idl.peripheral.PackageInfo_2_0_0()
            {
                state = (State)(int)json["state"],
                position = new List<PosElement>(from _value in json["position"].AsJsonArray select PosElement.Decode((LightJson.JsonObject)_value, agent)),
                hwInfo = HardwareInfo.Decode((LightJson.JsonObject)json["hwInfo"], agent),
                fwInfo = FirmwareInfo.Decode((LightJson.JsonObject)json["fwInfo"], agent)
            };
        }
    }
}
