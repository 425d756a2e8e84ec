// Written for the SDK: logging.RangeDirection; the files name no member, they send it as a number
namespace Com.Jalsarix.Idl.logging {
    public enum RangeDirection {
    }
}
