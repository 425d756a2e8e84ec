// Written for the SDK: usermgmt.TemperatureEnum, with the member the files name
namespace Com.Jalsarix.Idl.usermgmt {
    public enum TemperatureEnum {
        DEG_C,
    }
}
