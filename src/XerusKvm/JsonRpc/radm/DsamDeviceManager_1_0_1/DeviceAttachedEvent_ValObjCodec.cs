/*
 * Codec for the device-attached event, which extends the device-changed codec. The base writes or
 * reads dsamList and the inherited event fields, then this class adds the single device field. A
 * null device is written as JSON null and decoded through the object proxy decoder.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DeviceAttachedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {
        public DeviceAttachedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// This Register hides the inherited one, so calling it registers only this codec. The
        /// device-changed codec needs its own Register call.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceAttachedEvent.typeInfo, new DeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceAttachedEvent value = (DeviceAttachedEvent)vo;
            json["device"] = value.device != null ? value.device.Encode() : LightJson.JsonValue.Null;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceAttachedEvent value;
            if (vo == null)
            {
                value = new DeviceAttachedEvent();
            } 
            else 
            {
                value = (DeviceAttachedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.device = Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode(json["device"].AsJsonObject, agent));

            return value;
        }

    }
}
