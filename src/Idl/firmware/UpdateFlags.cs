// Written for the SDK: firmware.UpdateFlags; the files name no member, they send it as a number
namespace Com.Jalsarix.Idl.firmware {
    public enum UpdateFlags {
    }
}
