/*
 * Converts an inlet settings-changed event between its object form and a JSON object that holds
 * the settings from before and after the change. Register adds one instance to the shared
 * ValueObjectCodec table under the event's type info. EncodeValObj and DecodeValObj each let the
 * base event codec handle the inherited fields first, then handle "oldSettings" and "newSettings",
 * whose nested Settings values encode and decode themselves.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_2
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            // Keyed by the event's typeInfo, so this must run before the registry can hand this
            // codec out for that type.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The inherited fields go into the same JsonObject first, so the two keys below sit
            // beside them in one object.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent)vo;
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
            return;
        }

        /// <summary>
        /// A supplied vo is filled in and returned; only a null vo leads to a new event. The keys
        /// read here must match those written by EncodeValObj, or the round trip breaks.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
