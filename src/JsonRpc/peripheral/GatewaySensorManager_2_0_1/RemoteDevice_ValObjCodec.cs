using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    /// <summary>
    /// Base codec of the RemoteDevice values of peripheral.GatewaySensorManager_2_0_1. No file lists fields of its own for
    /// this version, so it writes and reads only those of its base.
    /// </summary>
    public class RemoteDevice_ValObjCodec : ValueObjectCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.RemoteDevice.typeInfo, new RemoteDevice_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            return vo == null ? new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.RemoteDevice() : (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.RemoteDevice)vo;
        }
    }
}
