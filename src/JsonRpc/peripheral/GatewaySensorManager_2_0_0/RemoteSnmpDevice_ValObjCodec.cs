using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0
{
    /// <summary>
    /// Base codec of the RemoteSnmpDevice values of peripheral.GatewaySensorManager_2_0_0. No file lists fields of its own for
    /// this version, so it writes and reads only those of its base.
    /// </summary>
    public class RemoteSnmpDevice_ValObjCodec : RemoteDevice_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpDevice.typeInfo, new RemoteSnmpDevice_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpDevice _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpDevice() : (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpDevice)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
