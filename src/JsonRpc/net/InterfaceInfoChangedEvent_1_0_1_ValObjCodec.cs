/*
 * Maps the 1_0_1 interface change event to and from JSON, carrying ifInfo as one nested object
 * under the same key as the unversioned event. Register adds this converter to the shared codec
 * table under the event's type info. Each direction lets the Event base codec handle the shared
 * fields first.
 */
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class InterfaceInfoChangedEvent_1_0_1_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public InterfaceInfoChangedEvent_1_0_1_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1.typeInfo,
                            new InterfaceInfoChangedEvent_1_0_1_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1 value = (Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1)vo;
            json["ifInfo"] = (JsonValue)value.ifInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1 value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent_1_0_1)vo;
            }

            base.DecodeValObj(value, json, agent);
            // ifInfo is decoded as InterfaceInfo_2_0_0, so the nested JSON must have that type's
            // shape rather than InterfaceInfo's.
            value.ifInfo = Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0.Decode((JsonObject) json["ifInfo"], agent);
            return value;
        }
    }
}
