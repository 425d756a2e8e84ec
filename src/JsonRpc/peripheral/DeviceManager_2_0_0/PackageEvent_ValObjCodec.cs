using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
    /// <summary>
    /// Base codec of the PackageEvent events of peripheral.DeviceManager_2_0_0. No file lists fields of its own for
    /// this version, so it writes and reads only those of idl.Event.
    /// </summary>
    public class PackageEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_0.PackageEvent.typeInfo, new PackageEvent_ValObjCodec());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_0.PackageEvent _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_0.PackageEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_0.PackageEvent)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
