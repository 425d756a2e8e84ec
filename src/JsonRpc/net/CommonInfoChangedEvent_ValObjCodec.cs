/*
 * Maps a common-settings change event to and from JSON, nesting its commonInfo value as a
 * sub-object under one key. Register adds the converter to the shared codec table under the
 * event's type info. Both directions let the Event base codec handle the shared event fields
 * before touching this type's own key.
 */
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class CommonInfoChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public CommonInfoChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.CommonInfoChangedEvent.typeInfo,
                            new CommonInfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.CommonInfoChangedEvent value = (Com.Jalsarix.Idl.net.CommonInfoChangedEvent)vo;
            json["commonInfo"] = (JsonValue)value.commonInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.CommonInfoChangedEvent value;
            // A null vo gets a new event; otherwise vo is filled in place and must already be this
            // event type, or the cast throws InvalidCastException.
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.CommonInfoChangedEvent();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.CommonInfoChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.commonInfo = Com.Jalsarix.Idl.net.CommonInfo.Decode((JsonObject) json["commonInfo"], agent);
            return value;
        }
    }
}
