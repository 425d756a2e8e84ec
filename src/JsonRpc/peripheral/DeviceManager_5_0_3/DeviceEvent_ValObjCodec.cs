using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_3
{
    /// <summary>
    /// Base codec of the DeviceEvent events of peripheral.DeviceManager_5_0_3. No file lists fields of its own for
    /// this version, so it writes and reads only those of idl.Event.
    /// </summary>
    public class DeviceEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceEvent.typeInfo, new DeviceEvent_ValObjCodec());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceEvent _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceEvent)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
