/*
 * Converts a panel settings-changed event between object form and JSON, holding PanelSettings from
 * before and after the change. Register puts one instance in the shared ValueObjectCodec table
 * keyed by the event's type info. EncodeValObj and DecodeValObj first hand the inherited fields to
 * the base event codec, then process "oldSettings" and "newSettings" through PanelSettings.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_6
{
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PanelSettingsChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base fields are written into the same object before the two settings keys are
            // added.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent)vo;
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
            return;
        }

        /// <summary>
        /// Fills a supplied vo or a new event and returns it. Only the key names keep the old and
        /// new values apart, since both decode as PanelSettings.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettingsChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
