/*
 * Converts an OverCurrentProtector 3.0.2 settings-changed event to and from a JSON object. After
 * the parent user-event codec runs, the old and new protector Settings are stored under
 * "oldSettings" and "newSettings", each handled by Settings' own Encode and Decode. Register adds
 * an instance to ValueObjectCodec under the event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_2
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // A vo of any other type makes this cast throw InvalidCastException after the parent
            // has written its part.
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent specificData = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent)vo;
            json["oldSettings"] = specificData.oldSettings.Encode();
            json["newSettings"] = specificData.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent specificData;

            // When vo is null, a fresh event is built. Otherwise the caller's object is filled in
            // place and returned.
            if (vo == null)
            {
                specificData = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent();
            }
            else
            {
                specificData = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(specificData, json, agent);

            // Both keys are treated as JSON objects and decoded with the same agent. Both settings
            // fields are overwritten on the returned event.
            specificData.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
            specificData.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_2.Settings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
            return specificData;
        }
    }
}
