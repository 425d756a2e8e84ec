/*
 * Converts a settings-changed event for the unversioned PowerMeter interface to and from JSON. It
 * adds "oldSettings" and "newSettings", each a PowerMeter.Settings object, to whatever the parent
 * user-event codec handles. Register adds an instance to ValueObjectCodec under the event's
 * typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
        {
            // The parent encoder writes into the same json object first, and the two settings keys
            // are then added beside its output.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent)vo;
            json["oldSettings"] = specificData.oldSettings.Encode();
            json["newSettings"] = specificData.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent specificData;

            if (vo == null)
            {
                specificData = new Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent();
            }
            else
            {
                specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(specificData, json, agent);

            // The same agent passed to the parent decoder is forwarded to each nested Settings
            // decode. The returned event holds both decoded settings objects.
            specificData.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter.Settings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
            specificData.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter.Settings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
            return specificData;
        }
    }
}
