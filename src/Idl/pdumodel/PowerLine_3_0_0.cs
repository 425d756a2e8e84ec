// Written for the SDK: pdumodel.PowerLine 3.0.0, with the lines of datapush.PowerLine
namespace Com.Jalsarix.Idl.pdumodel {
    public enum PowerLine_3_0_0 {
        L1,
        L2,
        L3,
        NEUTRAL,
        EARTH,
    }
}
