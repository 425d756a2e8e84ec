/*
 * Converts an outlet settings-changed event between object form and JSON, holding the Settings
 * from before and after the change. Register installs one instance in the shared ValueObjectCodec
 * table under the event's type info. Encoding and decoding each call the base event codec for the
 * inherited fields, then handle "oldSettings" and "newSettings" through the nested Settings type.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_6
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base fields are written into this same JsonObject before the two settings keys
            // are added.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent)vo;
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
            return;
        }

        /// <summary>
        /// A supplied vo is filled in place and returned, otherwise a new event is made. Both keys
        /// must match EncodeValObj, and swapping them would reverse the before and after values.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
