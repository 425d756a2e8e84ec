/*
 * Converts the device-changed event to and from JSON, adding a dsamList array to the generic event
 * fields that the base codec handles. Encoding writes the base fields into the same object first,
 * then the list. Decoding rebuilds the list one element at a time through the object proxy
 * decoder, using the supplied agent.
 */
using System.Collections.Generic;
using System.Linq;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceChangedEvent value = (DeviceChangedEvent)vo;
            // Each device becomes its own encoded JSON value, and null entries stay as JSON null
            // so the array keeps the list's length and positions. For example, three devices with
            // a null in the middle give [d0, null, d2].
            json["dsamList"] = new LightJson.JsonArray(
                value.dsamList.Select(
                    (Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice _value) =>
                    {
                        return _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                    }));
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceChangedEvent value;
            if (vo == null)
            {
                value = new DeviceChangedEvent();
            } 
            else 
            {
                value = (DeviceChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // Wrapping the Select in a new List enumerates it once, here, instead of lazily on
            // each later read. Each element is decoded as a proxy and narrowed to DsamDevice with
            // StaticCast.
            value.dsamList = new List<Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice>
                (json["dsamList"].AsJsonArray.Select<LightJson.JsonValue, Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice>
                 (_value => Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent))));

            return value;
        }

    }
}
