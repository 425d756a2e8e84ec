/*
 * Converts the serial-access device-removed event of the DsamDeviceManager_1_0_1 namespace. It
 * registers under that event's type info, separate from the same-named codec in the
 * DsamDeviceManager namespace, and writes deviceId and serialNumber strings after the inherited
 * fields.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DeviceRemovedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {

        public DeviceRemovedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            // This codec is paired with the _1_0_1 event's type info, which differs from the one
            // used by the DsamDeviceManager codec of the same class name.
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent.typeInfo,
                new DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent)vo;
            json ["deviceId"] = obj.deviceId;
            json ["serialNumber"] = obj.serialNumber;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DeviceRemovedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.deviceId = (string)json ["deviceId"];
            obj.serialNumber = (string)json ["serialNumber"];
            return obj;
        }
    }
}
