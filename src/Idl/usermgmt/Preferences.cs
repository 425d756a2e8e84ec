/*
 * Stores unit choices for temperature, length and pressure and converts them to and from JSON as
 * plain integers. AccountChanged is an account event that carries a UserInfo from before a change
 * and one from after it.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.usermgmt {
    public class Preferences : ICloneable {
        /// <summary>
        /// Defaults are degrees Celsius, metres and pascals, so a newly constructed Preferences
        /// always holds a named unit for each setting.
        /// </summary>
        public TemperatureEnum temperatureUnit = TemperatureEnum.DEG_C;
        public LengthEnum lengthUnit = LengthEnum.METER;
        public PressureEnum pressureUnit = PressureEnum.PASCAL;
        public Preferences() {}
        public object Clone() {
            return new Preferences {
              temperatureUnit = temperatureUnit,
              lengthUnit = lengthUnit,
              pressureUnit = pressureUnit
            };
        }
        /// <summary>
        /// Each enum goes out as its underlying int, so renumbering an enum member changes both the
        /// JSON that is sent and the way stored numbers are read back.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                {"temperatureUnit", (int)(temperatureUnit)},
                {"lengthUnit", (int)(lengthUnit)},
                {"pressureUnit", (int)(pressureUnit)},
            };
        }
        /// <summary>
        /// Casting an int to an enum never checks the range, so a number that matches no named
        /// member still decodes into an unnamed enum value.
        /// </summary>
        public static Preferences Decode(JsonObject json, Agent agent) {
            return new Preferences {
              temperatureUnit = (TemperatureEnum)((int)(json["temperatureUnit"])),
              lengthUnit = (LengthEnum)((int)(json["lengthUnit"])),
              pressureUnit = (PressureEnum)((int)(json["pressureUnit"])),
            };
        }
    }

    /// <summary>
    /// Both settings objects start as new UserInfo instances, so neither is null after
    /// construction; typeInfo names AccountEvent.typeInfo as its second argument.
    /// </summary>
    public class AccountChanged : Com.Jalsarix.Idl.usermgmt.AccountEvent {
        public UserInfo oldSettings = new UserInfo();
        public UserInfo newSettings = new UserInfo();
        public AccountChanged() {} //  Default constructor
        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.AccountChanged:1.0.0", Com.Jalsarix.Idl.usermgmt.AccountEvent.typeInfo);
    }
}
