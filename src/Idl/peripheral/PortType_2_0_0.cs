// Written for the SDK: the port type of a peripheral.PosElement:2.0.0; no file names more than ONBOARD.
namespace Com.Jalsarix.Idl.peripheral
{
    public enum PortType_2_0_0
    {
        ONBOARD
    }
}
