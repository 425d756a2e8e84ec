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

            Com.Jalsarix.Idl.net.LinkStateChangedEvent value = (Com.Jalsarix.Idl.net.LinkStateChangedEvent)vo;
            json["ifName"] = (JsonValue)value.ifName;
            json["ifLabel"] = (JsonValue)value.ifLabel;
            // Both enums are written as their underlying integers rather than names, so an ifType
            // member with value 2 becomes the JSON number 2.
            json["ifType"] = (JsonValue)(int)value.ifType;
            json["ifState"] = (JsonValue)(int)value.ifState;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.LinkStateChangedEvent value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.LinkStateChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.LinkStateChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.ifName = (String) json["ifName"];
            value.ifLabel = (String) json["ifLabel"];
            // Casting the integer back to the enum does not check that it names a defined member,
            // so an unknown number still decodes without error.
            value.ifType = (Com.Jalsarix.Idl.net.InterfaceType)(int)json["ifType"];
            value.ifState = (Com.Jalsarix.Idl.net.InterfaceOpState)(int)json["ifState"];
            return value;
        }
    }
}
