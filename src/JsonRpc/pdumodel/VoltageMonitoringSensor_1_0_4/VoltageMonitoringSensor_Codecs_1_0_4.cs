/*
 * Encodes and decodes two voltage-monitoring sensor events as JSON objects for JSON-RPC. Each
 * codec is added to the shared codec registry under its event's type info. When encoding or
 * decoding, each codec first calls its base codec, then reads or writes the fields declared on the
 * event itself. Nested values, the wrapped event and the threshold sets, are converted by their
 * own Encode and Decode methods, and the caller's agent is passed through when decoding.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4;

namespace Com.Jalsarix.JsonRpc.pdumodel.VoltageMonitoringSensor_1_0_4
{
    #region event classes

    /// <summary>
    /// Its base is the generic event codec, unlike the other codecs in this file and the files
    /// below, which derive from the user-event codec.
    /// </summary>
    public class EventOccurredEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public EventOccurredEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // A new codec instance is stored in the shared registry under the event's type info,
            // so each call to Register adds this codec for that one type only.
            ValueObjectCodec.RegisterCodec(EventOccurredEvent.typeInfo, new EventOccurredEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            EventOccurredEvent value = (EventOccurredEvent)vo;

            //Encode elements from the target class
            json["event"] = value._event.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A non-null vo is cast and reused, so the caller's object receives the decoded
            // fields; only a null vo leads to a new event being created.
            EventOccurredEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new EventOccurredEvent();
            else
                value = (EventOccurredEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The value under "event" is cast to a JSON object and handed, with the agent, to
            // Event.Decode, which rebuilds the wrapped event.
            value._event = Event.Decode((JsonObject)json["event"], agent);

            return value;
        }
    }

    public class DipSwellThresholdsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public DipSwellThresholdsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DipSwellThresholdsChangedEvent.typeInfo, new DipSwellThresholdsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // Both threshold sets must be non-null, because Encode is called on them without a
            // check; each is written as a separate nested object.
            DipSwellThresholdsChangedEvent value = (DipSwellThresholdsChangedEvent)vo;

            //Encode elements from the target class
            json["oldThresholds"] = value.oldThresholds.Encode();
            json["newThresholds"] = value.newThresholds.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DipSwellThresholdsChangedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new DipSwellThresholdsChangedEvent();
            else
                value = (DipSwellThresholdsChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The old and new thresholds are decoded independently with the same agent, and each
            // key holds a full DipSwellThresholds object.
            value.oldThresholds = DipSwellThresholds.Decode((JsonObject)json["oldThresholds"], agent);
            value.newThresholds = DipSwellThresholds.Decode((JsonObject)json["newThresholds"], agent);

            return value;
        }
    }
    #endregion
}
