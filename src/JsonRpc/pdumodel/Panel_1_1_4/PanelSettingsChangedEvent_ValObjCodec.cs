/*
 * Converts a panel settings-changed event between object form and JSON, carrying the PanelSettings
 * from before and after the change. Register stores one instance in the shared ValueObjectCodec
 * table keyed by the event's type info. Both EncodeValObj and DecodeValObj defer to the base event
 * codec for the inherited fields before they touch "oldSettings" and "newSettings".
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_4
{
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PanelSettingsChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The inherited fields land in the same JsonObject as the two settings keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent)vo;
            // Both values are PanelSettings and are encoded the same way; only the key tells old
            // from new.
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
            return;
        }

        /// <summary>
        /// Fills the caller's vo when one is given, otherwise a new event, and returns that object.
        /// Swapping the two keys here would silently reverse the before and after values.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettingsChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
