/*
 * Maps an interface change event to and from JSON, carrying its whole ifInfo value as one nested
 * object. Register adds this converter to the shared codec table under the event's type info. Each
 * direction handles the Event base fields through the base codec first and then the single ifInfo
 * key.
 */
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class InterfaceInfoChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public InterfaceInfoChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent.typeInfo,
                            new InterfaceInfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent value = (Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent)vo;
            json["ifInfo"] = (JsonValue)value.ifInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.InterfaceInfoChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // ifInfo is read through InterfaceInfo.Decode; the 1_0_1 variant of this event reads
            // the same key through InterfaceInfo_2_0_0 instead.
            value.ifInfo = Com.Jalsarix.Idl.net.InterfaceInfo.Decode((JsonObject) json["ifInfo"], agent);
            return value;
        }
    }
}
