/*
 * Maps a link-state change event to and from JSON as the interface name, label, type and
 * operational state. Register adds this converter to the shared codec table under the event's type
 * info. Both directions let the Event base codec handle the shared fields first.
 */
using System;
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class LinkStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public LinkStateChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.LinkStateChangedEvent.typeInfo,
                            new LinkStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.LinkStateChangedEvent x = (Com.Jalsarix.Idl.net.LinkStateChangedEvent)vo;
            json["ifName"] = (JsonValue)x.ifName;
            json["ifLabel"] = (JsonValue)x.ifLabel;
            // Both enums are written as their underlying integers rather than names, so an ifType
            // member with value 2 becomes the JSON number 2.
            json["ifType"] = (JsonValue)(int)x.ifType;
            json["ifState"] = (JsonValue)(int)x.ifState;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.LinkStateChangedEvent vo2;
            if (null == vo)
            {
                vo2 = new Com.Jalsarix.Idl.net.LinkStateChangedEvent();
            }
            else
            {
                vo2 = (Com.Jalsarix.Idl.net.LinkStateChangedEvent)vo;
            }

            base.DecodeValObj(vo2, json, agent);
            vo2.ifName = (String) json["ifName"];
            vo2.ifLabel = (String) json["ifLabel"];
            // Casting the integer back to the enum does not check that it names a defined member,
            // so an unknown number still decodes without error.
            vo2.ifType = (Com.Jalsarix.Idl.net.InterfaceType)(int)json["ifType"];
            vo2.ifState = (Com.Jalsarix.Idl.net.InterfaceOpState)(int)json["ifState"];
            return vo2;
        }
    }
}
