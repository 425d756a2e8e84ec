/*
 * Converts a Circuit settings-changed event to and from JSON. The parent user-event codec is run
 * first, and then the old and new Circuit.Settings are written to or read from the "oldSettings"
 * and "newSettings" keys. Register puts a new instance into ValueObjectCodec under the event's
 * typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // Every call creates and registers a fresh codec instance, which keeps no state of its
            // own.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent specificData = (Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent)vo;
            json["oldSettings"] = specificData.oldSettings.Encode();
            json["newSettings"] = specificData.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent specificData;

            // A null vo means decode into a newly built event. Otherwise the passed object must be
            // this event type, or the cast throws InvalidCastException.
            if (vo == null)
            {
                specificData = new Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent();
            }
            else
            {
                specificData = (Com.Jalsarix.Idl.pdumodel.Circuit.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(specificData, json, agent);

            specificData.oldSettings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
            specificData.newSettings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
            return specificData;
        }
    }
}
