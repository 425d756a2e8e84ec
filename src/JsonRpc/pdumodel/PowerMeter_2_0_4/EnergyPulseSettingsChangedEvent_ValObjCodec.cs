/*
 * Converts a PowerMeter 2.0.4 energy-pulse settings-changed event to and from JSON by adding two
 * keys, "oldSettings" and "newSettings", to the output of the parent user-event codec. Each key
 * holds an EnergyPulseSettings object converted by that type's own Encode and Decode. Register
 * must run before ValueObjectCodec can find this codec by the event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_2_0_4
{
    public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public EnergyPulseSettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent.typeInfo, new EnergyPulseSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent)vo;
            // Encode is called directly on both settings values, so a null oldSettings or
            // newSettings throws NullReferenceException, leaving json partly filled.
            json["oldSettings"] = specificData.oldSettings.Encode();
            json["newSettings"] = specificData.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent specificData;

            if (vo == null)
            {
                specificData = new Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent();
            }
            else
            {
                specificData = (Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettingsChangedEvent)vo;
            }

            base.DecodeValObj(specificData, json, agent);

            // Each key's value is cast to a JSON object and passed, together with the agent, to
            // EnergyPulseSettings.Decode, which returns the declared field type.
            specificData.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
            specificData.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.EnergyPulseSettings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
            return specificData;
        }
    }
}
