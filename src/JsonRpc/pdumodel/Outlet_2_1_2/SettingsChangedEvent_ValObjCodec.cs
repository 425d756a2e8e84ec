/*
 * Converts an outlet's settings change event to and from JSON, holding the outlet settings before
 * and after the change. The user-event base codec runs first on the shared JSON object. Then
 * oldSettings and newSettings are written as nested objects by Settings.Encode and read back by
 * Settings.Decode, so their inner layout belongs to the outlet Settings type.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_2
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.outlet_2_1_2.SettingsChangedEvent
    ///  
    /// This event signals a settings change.
        /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() {
        }
        public static void Register() {
            // This codec has the same class name as the power meter's settings change codec; only
            // the namespace and the registered type info tell them apart.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent) vo;    
            json["oldSettings"] = value.oldSettings.Encode();    
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.SettingsChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // The agent is passed unchanged to both nested decodes.
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
