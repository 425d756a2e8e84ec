/*
 * Maps a wireless change event to and from JSON as the interface name plus a nested wlanInfo
 * object. Register adds this converter to the shared codec table under the event's type info. Each
 * direction lets the Event base codec handle the shared fields first, then reads or writes this
 * type's two keys.
 */
using System;
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class WlanInfoChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public WlanInfoChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.WlanInfoChangedEvent.typeInfo,
                            new WlanInfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.WlanInfoChangedEvent value = (Com.Jalsarix.Idl.net.WlanInfoChangedEvent)vo;
            json["ifName"] = (JsonValue)value.ifName;
            json["wlanInfo"] = (JsonValue)value.wlanInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.WlanInfoChangedEvent value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.WlanInfoChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.WlanInfoChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // The keys read here must match those written in EncodeValObj; renaming one side alone
            // breaks the round trip.
            value.ifName = (String) json["ifName"];
            value.wlanInfo = Com.Jalsarix.Idl.net.WlanInfo.Decode((JsonObject) json["wlanInfo"], agent);
            return value;
        }
    }
}
