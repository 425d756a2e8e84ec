/*
 * Converts the firmware-update event of a serial-access device, adding the old and new firmware
 * version strings to the fields the user-event codec base handles. Register pairs one instance
 * with the event's type info, and EncodeValObj and DecodeValObj write and read the two versions
 * under matching keys.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DsamFirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {

        public DsamFirmwareUpdateEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent.typeInfo,
                new DsamFirmwareUpdateEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            // Base fields go in first, and oldVersion and newVersion are added to the same
            // JsonObject afterwards, so they must not share a name with any base key.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent)vo;
            json ["oldVersion"] = obj.oldVersion;
            json ["newVersion"] = obj.newVersion;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1.DsamFirmwareUpdateEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.oldVersion = (string)json ["oldVersion"];
            obj.newVersion = (string)json ["newVersion"];
            return obj;
        }
    }
}
