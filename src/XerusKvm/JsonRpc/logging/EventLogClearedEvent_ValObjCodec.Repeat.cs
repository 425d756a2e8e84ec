/*
 * Codec for the event-log-cleared event, which adds no fields of its own: encoding and decoding
 * only pass through the UserEvent base codec. Register installs it under the event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.logging
{
    public class EventLogClearedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.logging.EventLogClearedEvent.typeInfo, new EventLogClearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast holds no data, but it still throws InvalidCastException if vo is not an
            // EventLogClearedEvent.
            Idl.logging.EventLogClearedEvent targetVal = (Idl.logging.EventLogClearedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.logging.EventLogClearedEvent result;
            if (vo == null)
            {
                result = new Idl.logging.EventLogClearedEvent();
            }
            else
            {
                result = (Idl.logging.EventLogClearedEvent)vo;
            }

            // The JSON is read only by the base codec, and the typed result is returned.
            base.DecodeValObj(result, json, agent);
            return result;
        }
    }
}
