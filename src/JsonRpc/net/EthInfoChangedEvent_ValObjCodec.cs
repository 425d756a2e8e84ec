/*
 * Maps the unversioned Ethernet change event to and from JSON as the interface name plus a nested
 * ethInfo object, with no label key. Register adds this converter to the shared codec table under
 * the event's type info. Encoding and decoding both pass the shared event fields to the Event base
 * codec before handling these two keys.
 */
using System;
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class EthInfoChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public EthInfoChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.EthInfoChangedEvent.typeInfo,
                            new EthInfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.EthInfoChangedEvent value = (Com.Jalsarix.Idl.net.EthInfoChangedEvent)vo;
            json["ifName"] = (JsonValue)value.ifName;
            json["ethInfo"] = (JsonValue)value.ethInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.EthInfoChangedEvent value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.EthInfoChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.EthInfoChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.ifName = (String) json["ifName"];
            // The nested object is read with EthInfo.Decode, not the EthInfo_1_0_1 type used by
            // the versioned Ethernet event.
            value.ethInfo = Com.Jalsarix.Idl.net.EthInfo.Decode((JsonObject) json["ethInfo"], agent);
            return value;
        }
    }
}
