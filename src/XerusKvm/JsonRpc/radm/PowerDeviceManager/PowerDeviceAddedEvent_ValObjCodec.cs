/*
 * Converts the power-device-added event. Its codec extends the power-device-changed codec, so the
 * JSON carries the user-event fields and the powerDevices array, plus a device key for the single
 * added device.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager
{
    public class PowerDeviceAddedEvent_ValObjCodec : PowerDeviceChangedEvent_ValObjCodec
    {

        public PowerDeviceAddedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent.typeInfo,
                new PowerDeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent)vo;
            // A null device is written as JSON null; otherwise the device's own Encode supplies
            // the value.
            json ["device"] = obj.device != null ? obj.device.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The device comes back as an object reference: ObjectProxy.Decode builds it from the
            // JSON object with the agent, and PowerDevice.StaticCast narrows it to the
            // power-device type.
            obj.device = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.StaticCast(ObjectProxy.Decode ((JsonObject)json ["device"], agent));
            return obj;
        }
    }
}
