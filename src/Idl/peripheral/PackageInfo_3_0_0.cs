/*
 * Models a peripheral package's status and converts it to and from LightJson objects. Encode
 * builds a JsonObject from the fields, and each static Decode rebuilds an instance from one. Each
 * nested type (hardware, firmware, version) reads and writes its own keys, and the parent
 * delegates to them. The agent argument is only passed down to the nested Decode calls. Firmware
 * timestamps travel as whole seconds since the Unix epoch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.peripheral {
public class PackageInfo_3_0_0 : ICloneable
{
    public PackageInfo_3_0_0.State state = PackageInfo_3_0_0.State.NORMAL;
    public IEnumerable<PosElement_2_0_0> position = new List<PosElement_2_0_0>();
    public HardwareInfo hwInfo = new HardwareInfo();
    public FirmwareInfo fwInfo = new FirmwareInfo();

    /// <summary>
    /// Shallow copy: the clone shares the same position sequence, HardwareInfo and FirmwareInfo
    /// objects, so mutating one of them through either instance is visible in both.
    /// </summary>
    public object Clone()
    {
        return new PackageInfo_3_0_0
        {
            state = state
            ,position = position
            ,hwInfo = hwInfo
            ,fwInfo = fwInfo
        };
    }

    public JsonObject Encode()
    {
        // State is written as its underlying integer. The position sequence is enumerated here, at
        // encode time, and each element encodes itself.
        return new JsonObject
        {
            { "state", (int)state }
            ,{ "position", new JsonArray(position.Select<PosElement_2_0_0, JsonValue>(_value => _value.Encode())) }
            ,{ "hwInfo", hwInfo.Encode() }
            ,{ "fwInfo", fwInfo.Encode() }
        };
    }

    /// <summary>
    /// The integer is cast straight to State, so a number with no matching member still yields a
    /// State value rather than an error. Positions are copied into a new List so the Select runs
    /// once, instead of re-decoding on every later enumeration.
    /// </summary>
    public static PackageInfo_3_0_0 Decode(JsonObject json, Agent agent)
    {
        return new PackageInfo_3_0_0
        {
            state = (PackageInfo_3_0_0.State)(int)json["state"]
            ,position = new List<PosElement_2_0_0>(json["position"].AsJsonArray.Select(
                _value => PosElement_2_0_0.Decode(_value, agent)
            ))
            ,hwInfo = HardwareInfo.Decode(json["hwInfo"], agent)
            ,fwInfo = FirmwareInfo.Decode(json["fwInfo"], agent)
        };
    }

    public class HardwareInfo : ICloneable
    {
        public string serial = "";
        public string packageClass = "";
        public string model = "";
        public int minDowngradeVersion = 0;
        public string revision = "";

        /// <summary>
        /// Every field is a string or int, so this copy shares no mutable state with the source.
        /// </summary>
        public object Clone()
        {
            return new HardwareInfo
            {
                serial = serial
                ,packageClass = packageClass
                ,model = model
                ,minDowngradeVersion = minDowngradeVersion
                ,revision = revision
            };
        }

        public JsonObject Encode()
        {
            return new JsonObject
            {
                { "serial", serial }
                ,{ "packageClass", packageClass }
                ,{ "model", model }
                ,{ "minDowngradeVersion", minDowngradeVersion }
                ,{ "revision", revision }
            };
        }

        public static HardwareInfo Decode(JsonObject json, Agent agent)
        {
            return new HardwareInfo
            {
                serial = (string)json["serial"]
                ,packageClass = (string)json["packageClass"]
                ,model = (string)json["model"]
                ,minDowngradeVersion = (int)json["minDowngradeVersion"]
                ,revision = (string)json["revision"]
            };
        }
    }

    public class FirmwareInfo : ICloneable
    {
        /// <summary>
        /// Tick zero is the earliest DateTime, well before the epoch, so encoding an untouched
        /// default produces a large negative second count.
        /// </summary>
        public DateTime compileDate = new DateTime(0);
        public Version version = new Version();
        public DateTime updateDate = new DateTime(0);

        public object Clone()
        {
            return new FirmwareInfo
            {
                compileDate = compileDate
                ,version = version
                ,updateDate = updateDate
            };
        }

        /// <summary>
        /// Each date is converted to UTC, then the epoch's ticks are subtracted and the result is
        /// divided by TicksPerSecond. Integer division drops sub-second precision: 1970-01-01
        /// 00:00:01.5 UTC gives 15,000,000 ticks / 10,000,000 = 1.
        /// </summary>
        public JsonObject Encode()
        {
            return new JsonObject
            {
                { "compileDate", (compileDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond }
                ,{ "version", version.Encode() }
                ,{ "updateDate", (updateDate.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond }
            };
        }

        /// <summary>
        /// Reverses Encode: seconds times TicksPerSecond plus the epoch's ticks gives a UTC
        /// DateTime, which is then turned into local time. For example, 86400 becomes 1970-01-02
        /// 00:00 UTC, shown in local time. Values decoded here therefore carry local kind, and
        /// Encode converts them back to UTC.
        /// </summary>
        public static FirmwareInfo Decode(JsonObject json, Agent agent)
        {
            return new FirmwareInfo
            {
                compileDate = new DateTime(((long)json["compileDate"] * TimeSpan.TicksPerSecond) + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime()
                ,version = Version.Decode(json["version"], agent)
                ,updateDate = new DateTime(((long)json["updateDate"] * TimeSpan.TicksPerSecond) + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime()
            };
        }

        public class Version : ICloneable
        {
            public int majorNumber = 0;
            public int minorNumber = 0;
            public int bootloaderVersion = 0;

            public object Clone()
            {
                return new Version
                {
                    majorNumber = majorNumber
                    ,minorNumber = minorNumber
                    ,bootloaderVersion = bootloaderVersion
                };
            }

            public JsonObject Encode()
            {
                return new JsonObject
                {
                    { "majorNumber", majorNumber }
                    ,{ "minorNumber", minorNumber }
                    ,{ "bootloaderVersion", bootloaderVersion }
                };
            }

            public static Version Decode(JsonObject json, Agent agent)
            {
                return new Version
                {
                    majorNumber = (int)json["majorNumber"]
                    ,minorNumber = (int)json["minorNumber"]
                    ,bootloaderVersion = (int)json["bootloaderVersion"]
                };
            }
        }

    }

    /// <summary>
    /// These numbers are what goes on the wire, so changing or reordering them changes how existing
    /// peers read the state.
    /// </summary>
    public enum State {
        NORMAL = 0,
        FW_UPDATE = 1,
        INTERNAL_ERROR = 2,
        CONFIG_ERROR = 3,
    };

}
}
