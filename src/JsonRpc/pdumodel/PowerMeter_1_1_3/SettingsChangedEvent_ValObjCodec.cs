/*
 * Converts the power meter's settings change event to and from JSON, keeping the settings before
 * and after the change under oldSettings and newSettings. The user-event base codec handles the
 * shared fields first. Each Settings value is then written as a nested object by its own Encode
 * and rebuilt by Settings.Decode, so the inner layout belongs to the Settings type.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_3
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.powermeter_1_1_3.SettingsChangedEvent
    ///  
    /// This event signals a settings change.
        /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent) vo;    
            json["oldSettings"] = value.oldSettings.Encode();    
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent value;
            // Decoding into an existing event overwrites its settings; when no event is given, a
            // new one is created and returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.SettingsChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // Both keys are read as nested JSON objects, and the agent is passed to each nested
            // decode.
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
