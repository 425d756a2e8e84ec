/*
 * Converts the power meter's energy pulse settings change event to and from JSON. It uses the same
 * oldSettings and newSettings keys as the meter's general settings change, but the objects under
 * them are EnergyPulseSettings. The event's registered type info, not the key names, decides which
 * codec and settings type apply. In both directions the user-event base fields are handled first
 * on the same JSON object.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_3
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.powermeter_1_1_3.EnergyPulseSettingsChangedEvent
    ///  
    /// This event signals a energy pulse settings change.
        /// </summary>
    public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public EnergyPulseSettingsChangedEvent_ValObjCodec() {
        }
        public static void Register() {
            // Ties this event's type info to a new codec instance, so lookups by that type reach
            // this class.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent.typeInfo, new EnergyPulseSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent) vo;    
            json["oldSettings"] = value.oldSettings.Encode();    
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettingsChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // Each key is cast to a nested JSON object and rebuilt by EnergyPulseSettings.Decode
            // with the same agent.
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.EnergyPulseSettings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
