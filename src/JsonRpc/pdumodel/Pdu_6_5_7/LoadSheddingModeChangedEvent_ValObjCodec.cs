/*
 * Serializes a load-shedding-mode-changed event. The inherited user-event fields go through the
 * base codec, and the boolean state travels under the key "enabled". Register binds a new instance
 * to the event's type info in the shared codec table.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7
{
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoadSheddingModeChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent)vo;
            json["enabled"] = obj.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent obj;
            // Creating the event only when vo is null keeps the same code usable for filling an
            // object a caller already made. Either way, that object is the one returned.
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            obj.enabled = (bool)json["enabled"];
            return obj;
        }
    }
}
