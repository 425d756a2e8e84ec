// Written for the SDK: usermgmt.LengthEnum, with the member the files name
namespace Com.Jalsarix.Idl.usermgmt {
    public enum LengthEnum {
        METER,
    }
}
