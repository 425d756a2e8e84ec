/*
 * Converts a PDU settings-changed event between object form and JSON, carrying the Settings from
 * before and after the change. Register installs an instance in the shared ValueObjectCodec table
 * under the event's type info. Both directions handle the inherited fields through the base event
 * codec, then handle "oldSettings" and "newSettings" through the nested Settings type.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_3
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The inherited fields go into this same JsonObject before the settings keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent)vo;
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
            return;
        }

        /// <summary>
        /// Fills the caller's vo, or a new event when vo is null, and returns it. The key names
        /// here must match EncodeValObj, or old and new values would be lost or swapped.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
