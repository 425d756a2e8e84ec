/*
 * Converts a power meter's energy-pulse settings-changed event to and from JSON. Encoding runs the
 * user-event base first and then adds the previous and current EnergyPulseSettings under
 * oldSettings and newSettings. Decoding follows the same order on either a supplied event or a
 * fresh one, which it returns.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_0_1 {
    //idl mapping

    // codec for EnergyPulseSettingsChangedEvent

    public class EnergyPulseSettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public EnergyPulseSettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // The type info is the lookup key, so this codec is bound to the PowerMeter_1_0_1
            // event specifically.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent.typeInfo, new EnergyPulseSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent;
            // Each settings value serializes itself through its own Encode, so this codec only
            // names the two keys.
            json["oldSettings"] = realVo.oldSettings.Encode();
            json["newSettings"] = realVo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettingsChangedEvent;
            base.DecodeValObj(realVo, json, agent);
            realVo.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettings.Decode(json["oldSettings"].AsJsonObject, agent);
            realVo.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.EnergyPulseSettings.Decode(json["newSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
