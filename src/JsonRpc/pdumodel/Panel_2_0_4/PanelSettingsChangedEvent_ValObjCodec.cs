/*
 * Converts a panel settings-changed event to and from JSON, holding the panel settings from before
 * and after the change under "oldSettings" and "newSettings". It extends the user-event codec and
 * runs that base first in both directions. Each snapshot is delegated to the Panel_2_0_4
 * PanelSettings type's Encode and Decode. Register maps the event's type info to one shared
 * instance, which is enough because the codec has no fields.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using PanelSettingsChangedEvent = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettingsChangedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_2_0_4
{
    // Value object encoder/decoder class for type PanelSettingsChangedEvent.
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>PanelSettingsChangedEvent_ValObjCodec</c>.
        ///</summary>
        public PanelSettingsChangedEvent_ValObjCodec()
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
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettingsChangedEvent.typeInfo, 
                    new PanelSettingsChangedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PanelSettingsChangedEvent castObj = (PanelSettingsChangedEvent)vo;
            // Both snapshots are required, since Encode is called on each one directly; an event
            // with only newSettings set throws a NullReferenceException here.
            json["oldSettings"] = castObj.oldSettings.Encode();
            json["newSettings"] = castObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new PanelSettingsChangedEvent();

            base.DecodeValObj(vo, json, agent);
            PanelSettingsChangedEvent castObj = (PanelSettingsChangedEvent)vo;
            // These calls use the Panel_2_0_4 PanelSettings type, not the Panel_1_1_5 one that the
            // panel-deleted codec decodes.
            castObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
            castObj.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode((JsonObject)json["newSettings"], agent);

            return vo;
        }
        #endregion
    }
}
