// Written for the SDK: pdumodel.PowerLine, with the lines of datapush.PowerLine
namespace Com.Jalsarix.Idl.pdumodel {
    public enum PowerLine {
        L1,
        L2,
        L3,
        NEUTRAL,
        EARTH,
    }
}
