using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_1
{
    /// <summary>
    /// Base codec of the DeviceEvent_2_0_0 events of peripheral.DeviceManager_3_0_1. No file lists fields of its own for
    /// this version, so it writes and reads only those of idl.Event.
    /// </summary>
    public class DeviceEvent_2_0_0_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceEvent_2_0_0.typeInfo, new DeviceEvent_2_0_0_ValObjCodec());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceEvent_2_0_0 _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceEvent_2_0_0() : (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceEvent_2_0_0)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
