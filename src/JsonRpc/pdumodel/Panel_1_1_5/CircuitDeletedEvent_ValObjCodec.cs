/*
 * Converts a panel's circuit deleted event to and from JSON. Unlike the created event, it carries
 * no circuit proxy, only the deleted circuit's config and settings. These are written as nested
 * objects under config and settings after the user-event base fields. They are read back with the
 * circuit Config and Settings decoders.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_5
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.panel_1_1_5.CircuitDeletedEvent
    ///  
    /// This event signals a circuit has been deleted. The circuit proxy is not present
    /// any more at this time. We only need the config and settings to recalculate 
    /// the channel IDs.
        /// </summary>
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public CircuitDeletedEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent value = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent) vo;    
            // Unlike the created event, no circuit key is written here.
            json["config"] = value.config.Encode();    
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent value;
            // Fills the passed event when one is given, otherwise a new one, and returns it.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitDeletedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // Each key is cast to a nested JSON object and decoded with the same agent.
            value.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Config.Decode((JsonObject)json["config"], agent);
            value.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Settings.Decode((JsonObject)json["settings"], agent);
            return value;
        }
    }
}
