/*
 * Converts the event for a serial-access device being attached. Because it extends the
 * device-changed codec, its JSON holds the base event fields and the dsamList array, plus a device
 * key for the newly attached device.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceAttachedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {

        public DeviceAttachedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent.typeInfo,
                new DeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent)vo;
            // A null device is written as JSON null instead of calling Encode on it, so the device
            // key is present in the output either way.
            json ["device"] = obj.device != null ? obj.device.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The device is decoded as an object reference through ObjectProxy.Decode with the
            // agent, then narrowed by DsamDevice.StaticCast.
            obj.device = Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode ((JsonObject)json ["device"], agent));
            return obj;
        }
    }
}
