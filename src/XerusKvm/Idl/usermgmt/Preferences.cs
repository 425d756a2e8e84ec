/*
 * A user's chosen units for temperature, length and pressure, defaulting to DEG_C, METER and
 * PASCAL, copied by Clone and sent over JSON as plain numbers.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class Preferences : ICloneable {
        public Com.Jalsarix.XerusKvm.Idl.usermgmt.TemperatureEnum temperatureUnit = TemperatureEnum.DEG_C;
        public Com.Jalsarix.XerusKvm.Idl.usermgmt.LengthEnum lengthUnit = LengthEnum.METER;
        public Com.Jalsarix.XerusKvm.Idl.usermgmt.PressureEnum pressureUnit = PressureEnum.PASCAL;

        public Preferences() {}

        public object Clone() {
            Preferences ret = new Preferences();
            ret.temperatureUnit = this.temperatureUnit;
            ret.lengthUnit = this.lengthUnit;
            ret.pressureUnit = this.pressureUnit;
            return ret;
        }

        public JsonObject Encode() {
            JsonObject result = new JsonObject();
            // Each enum is written as its underlying number converted to double, since JSON has a
            // single number type; an enum whose value is 2 is written as 2.0.
            result["temperatureUnit"] = (double)temperatureUnit;
            result["lengthUnit"] = (double)lengthUnit;
            result["pressureUnit"] = (double)pressureUnit;
            return result;
        }
        public static Preferences Decode(JsonObject json, Agent agent) {
            Preferences result = new Preferences();
            // Decode reverses the conversion through int and then the enum type; C# allows this
            // cast even for a number that no enum member names.
            result.temperatureUnit = (TemperatureEnum) (int) json["temperatureUnit"];
            result.lengthUnit = (LengthEnum) (int) json["lengthUnit"];
            result.pressureUnit = (PressureEnum) (int) json["pressureUnit"];
            return result;
        }
    }

}
