// Written for the SDK: usermgmt.PressureEnum, with the member the files name
namespace Com.Jalsarix.Idl.usermgmt {
    public enum PressureEnum {
        PASCAL,
    }
}
