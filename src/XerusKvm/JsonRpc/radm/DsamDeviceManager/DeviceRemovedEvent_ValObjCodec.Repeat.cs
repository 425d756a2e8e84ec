/*
 * Codec for the device-removed event of the device manager, which adds the removed device's id and
 * serial number on top of DeviceChangedEvent_ValObjCodec. Register installs it under the event's
 * typeInfo. Encode and decode call the base codec first, so the base fields and these two fields
 * share one JSON object.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceRemovedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.DsamDeviceManager.DeviceRemovedEvent.typeInfo, new DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The base encoder runs first with the same JSON object, so these keys are added next
            // to whatever it wrote.
            base.EncodeValObj(json, vo);
            Idl.radm.DsamDeviceManager.DeviceRemovedEvent targetVal = (Idl.radm.DsamDeviceManager.DeviceRemovedEvent)vo;

            json["deviceId"] = targetVal.deviceId;
            json["serialNumber"] = targetVal.serialNumber;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.DsamDeviceManager.DeviceRemovedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.DsamDeviceManager.DeviceRemovedEvent();
            }
            else
            {
                result = (Idl.radm.DsamDeviceManager.DeviceRemovedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Both values are read as strings by LightJson's implicit conversion, the reverse of
            // the direct assignments in EncodeValObj.
            result.deviceId = json["deviceId"];
            result.serialNumber = json["serialNumber"];
            return result;
        }
    }
}
