/*
 * Converts a circuit-deleted event to and from JSON on top of the user-event codec, carrying the
 * deleted circuit's config and settings as nested objects. It follows the circuit-created codec,
 * except that no circuit reference is written or read. Both directions run the base codec first,
 * then handle config before settings. Register ties a single shared instance to the event's type
 * info.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using CircuitDeletedEvent = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CircuitDeletedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_2_0_4
{
    // Value object encoder/decoder class for type CircuitDeletedEvent.
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>CircuitDeletedEvent_ValObjCodec</c>.
        ///</summary>
        public CircuitDeletedEvent_ValObjCodec()
            : base()
        {
        }
        #endregion

        #region Methods.
        ///<summary>
        /// Register codecs.
        ///</summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CircuitDeletedEvent.typeInfo, 
                    new CircuitDeletedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            CircuitDeletedEvent castObj = (CircuitDeletedEvent)vo;
            // Both members are encoded without a null check, so an event must carry config and
            // settings before it goes through this codec.
            json["config"] = castObj.config.Encode();
            json["settings"] = castObj.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new CircuitDeletedEvent();

            base.DecodeValObj(vo, json, agent);
            CircuitDeletedEvent castObj = (CircuitDeletedEvent)vo;
            // Config and settings are each decoded from their own nested object with the same
            // agent.
            castObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config.Decode((JsonObject)json["config"], agent);
            castObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings.Decode((JsonObject)json["settings"], agent);

            return vo;
        }
        #endregion
    }
}
