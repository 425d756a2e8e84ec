/*
 * Encodes and decodes a device-attached event, extending the device-changed codec with one extra
 * key that holds the attached device as an encoded object reference.
 */
using Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceAttachedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (DeviceAttachedEvent)vo;
            // A missing device is written as JSON null rather than left out.
            json["device"] = value.device != null ? value.device.Encode() : LightJson.JsonValue.Null;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceAttachedEvent value;
            if (vo == null) {
                value = new DeviceAttachedEvent();
            } else {
                value = (DeviceAttachedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // The JSON object is turned into a proxy bound to the given agent and then cast to the
            // device interface.
            value.device = Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["device"], agent));
            return value;
        }
        
        /// <summary>
        /// Declared new because the base codec has its own static Register; this one registers only
        /// the attached-event codec, so the base codec is registered by its own call.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent.typeInfo, new DeviceAttachedEvent_ValObjCodec());
        }
    }
}
