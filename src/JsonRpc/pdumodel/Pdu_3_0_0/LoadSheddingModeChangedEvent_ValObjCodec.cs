/*
 * Converts a load-shedding-mode change event to and from JSON on top of the user-event codec,
 * adding one flag under the key "enabled". Encoding and decoding both let the base codec handle
 * the inherited part before touching the flag. Register maps the event's type info to a single
 * shared instance, which works because the codec keeps no fields.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LoadSheddingModeChangedEvent = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.LoadSheddingModeChangedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_3_0_0
{
    // Value object encoder/decoder class for type LoadSheddingModeChangedEvent.
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>LoadSheddingModeChangedEvent_ValObjCodec</c>.
        ///</summary>
        public LoadSheddingModeChangedEvent_ValObjCodec()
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
                    Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.LoadSheddingModeChangedEvent.typeInfo, 
                    new LoadSheddingModeChangedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            LoadSheddingModeChangedEvent castObj = (LoadSheddingModeChangedEvent)vo;
            // The flag is written as a JSON boolean through LightJson's implicit conversion, so an
            // event with enabled set to true yields "enabled": true next to the base fields.
            json["enabled"] = castObj.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new LoadSheddingModeChangedEvent();

            base.DecodeValObj(vo, json, agent);
            LoadSheddingModeChangedEvent castObj = (LoadSheddingModeChangedEvent)vo;
            // The flag is read back through the matching implicit conversion from the JSON value.
            castObj.enabled = (bool)json["enabled"];

            return vo;
        }
        #endregion
    }
}
