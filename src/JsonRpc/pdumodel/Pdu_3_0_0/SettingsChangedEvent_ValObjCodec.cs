/*
 * Converts a PDU settings-changed event to and from JSON, carrying the settings from before and
 * after the change as two nested objects under "oldSettings" and "newSettings". Both directions
 * run the user-event base codec first, then handle the two members in the same order. Each member
 * goes through the Settings type's own Encode or Decode. Register ties one shared instance to this
 * event's type info.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using SettingsChangedEvent = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.SettingsChangedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_3_0_0
{
    // Value object encoder/decoder class for type SettingsChangedEvent.
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>SettingsChangedEvent_ValObjCodec</c>.
        ///</summary>
        public SettingsChangedEvent_ValObjCodec()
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
                    Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.SettingsChangedEvent.typeInfo, 
                    new SettingsChangedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent castObj = (SettingsChangedEvent)vo;
            // Both snapshots must be set before encoding, because Encode is called on each one
            // without a null check.
            json["oldSettings"] = castObj.oldSettings.Encode();
            json["newSettings"] = castObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new SettingsChangedEvent();

            base.DecodeValObj(vo, json, agent);
            // The cast resolves through the alias to the Pdu_3_0_0 event, not the same-named
            // outlet event, whose snapshots use the outlet Settings type.
            SettingsChangedEvent castObj = (SettingsChangedEvent)vo;
            castObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.Settings.Decode((JsonObject)json["oldSettings"], agent);
            castObj.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.Settings.Decode((JsonObject)json["newSettings"], agent);

            return vo;
        }
        #endregion
    }
}
