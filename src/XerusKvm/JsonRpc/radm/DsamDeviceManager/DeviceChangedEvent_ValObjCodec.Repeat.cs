/*
 * Encodes and decodes a device-changed event whose payload is a list of device references, on top
 * of the base event codec. Each list element becomes an encoded object reference in a JSON array.
 * Decoding rebuilds the list in the same order by turning each element back into an agent-bound
 * proxy.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (DeviceChangedEvent)vo;
            // The list itself is enumerated directly, so it must not be null; null entries become
            // JSON null elements.
            json["dsamList"] = new LightJson.JsonArray(value.dsamList.Select(_value => _value != null ? _value.Encode() : LightJson.JsonValue.Null));
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceChangedEvent value;
            if (vo == null) {
                value = new DeviceChangedEvent();
            } else {
                value = (DeviceChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // The List constructor enumerates the Select at once, so every element is decoded
            // during this call rather than lazily.
            value.dsamList = new List<Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice>(json["dsamList"].AsJsonArray.Select(_value => Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }
    }
}
