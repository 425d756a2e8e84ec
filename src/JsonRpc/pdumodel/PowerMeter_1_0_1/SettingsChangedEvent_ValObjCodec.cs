/*
 * Converts a power meter's settings-changed event to and from JSON. The user-event base codec
 * writes or reads the inherited fields, and this codec adds the old and new Settings objects under
 * oldSettings and newSettings. Register maps the event's type info to one instance of this codec.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_0_1 {
    //idl mapping

    // codec for SettingsChangedEvent

    public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // vo must be this event type or a type derived from it; the as-cast gives the typed
            // view used for both settings.
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent;
            json["oldSettings"] = realVo.oldSettings.Encode();
            json["newSettings"] = realVo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.SettingsChangedEvent;
            base.DecodeValObj(realVo, json, agent);
            // The old and new states are decoded independently, so each needs its own JSON object
            // in the payload.
            realVo.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            realVo.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.Settings.Decode(json["newSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
