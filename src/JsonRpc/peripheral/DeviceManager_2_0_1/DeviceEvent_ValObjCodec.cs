using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_1
{
    /// <summary>
    /// Base codec of the DeviceEvent events of peripheral.DeviceManager_2_0_1. No file lists fields of its own for
    /// this version, so it writes and reads only those of idl.Event.
    /// </summary>
    public class DeviceEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceEvent.typeInfo, new DeviceEvent_ValObjCodec());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceEvent _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceEvent)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
