/*
 * Converts the event for a serial-access device being removed. Because it extends the
 * device-changed codec, its JSON holds the base event fields and the dsamList array, then the
 * removed device's id and serial number as strings.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceRemovedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {

        public DeviceRemovedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent.typeInfo,
                new DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            // The base override casts vo to DeviceChangedEvent and writes dsamList, so this event
            // must be that type or derive from it. The keys added after it must not reuse a base
            // key, which they would overwrite.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent)vo;
            json ["deviceId"] = obj.deviceId;
            json ["serialNumber"] = obj.serialNumber;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.deviceId = (string)json ["deviceId"];
            obj.serialNumber = (string)json ["serialNumber"];
            return obj;
        }
    }
}
