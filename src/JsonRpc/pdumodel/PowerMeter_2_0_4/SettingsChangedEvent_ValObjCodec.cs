/*
 * Converts a PowerMeter 2.0.4 settings-changed event to and from a JSON object, putting the
 * previous and current Settings under "oldSettings" and "newSettings" next to whatever the parent
 * user-event codec writes. Register adds an instance to ValueObjectCodec under the event's
 * typeInfo. Encoding and decoding both run the parent step first and then handle the two settings
 * fields, each converted by Settings' own Encode and Decode.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_2_0_4
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // If vo is not this event type, this cast throws InvalidCastException, and by then the
            // parent has already written its keys into json.
            Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent)vo;
            json["oldSettings"] = specificData.oldSettings.Encode();
            json["newSettings"] = specificData.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent specificData;

            // The caller may pass an instance to fill; if it passes none, a new one is created,
            // and whichever it is gets returned.
            if (vo == null)
            {
                specificData = new Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent();
            }
            else
            {
                specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(specificData, json, agent);

            specificData.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.Settings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
            specificData.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.Settings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
            return specificData;
        }
    }
}
