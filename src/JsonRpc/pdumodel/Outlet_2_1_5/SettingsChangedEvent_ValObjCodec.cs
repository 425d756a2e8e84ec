/*
 * Converts an outlet settings-changed event to and from JSON, carrying the outlet settings before
 * and after the change under "oldSettings" and "newSettings". The user-event base codec runs first
 * in both directions. Each snapshot then goes through the Outlet_2_1_5 Settings type's own Encode
 * or Decode. Register maps the event's type info to a shared instance of this codec.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using SettingsChangedEvent = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.SettingsChangedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_5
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
                    Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.SettingsChangedEvent.typeInfo, 
                    new SettingsChangedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The alias resolves SettingsChangedEvent to the outlet type; the Pdu_3_0_0 namespace
            // has a same-named event whose snapshots are PDU settings instead.
            SettingsChangedEvent castObj = (SettingsChangedEvent)vo;
            json["oldSettings"] = castObj.oldSettings.Encode();
            json["newSettings"] = castObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // A missing instance is created here as the concrete outlet event, so the base decoder
            // and the two reads below fill one object, which is then returned.
            if (vo == null)
                vo = new SettingsChangedEvent();

            base.DecodeValObj(vo, json, agent);
            SettingsChangedEvent castObj = (SettingsChangedEvent)vo;
            castObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
            castObj.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.Settings.Decode((JsonObject)json["newSettings"], agent);

            return vo;
        }
        #endregion
    }
}
