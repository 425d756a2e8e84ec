/*
 * Converts a panel's circuit created event to and from JSON with three fields: a proxy for the new
 * circuit, its config and its settings. The circuit may be absent, so encoding writes JSON null
 * for it, while config and settings are always encoded as nested objects. Decoding rebuilds the
 * proxy through the general object proxy decoder and narrows it to the circuit type. It then
 * restores config and settings with the circuit types' own decoders.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_5
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.panel_1_1_5.CircuitCreatedEvent
    ///  
    /// This event signals a circuit has been created. The circuit proxy may be
    /// null if the creation is not done by client. But the config and settings
    /// need to be set, so no changes in settings writing are needed by the client.
        /// </summary>
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public CircuitCreatedEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent value = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent) vo;    
            // A missing circuit proxy becomes an explicit null under circuit, so the key is
            // present either way.
            json["circuit"] = value.circuit != null ? value.circuit.Encode() : JsonValue.Null;    
            json["config"] = value.config.Encode();    
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.CircuitCreatedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // The generic proxy is decoded with the agent and then passed to StaticCast to get the
            // circuit-typed value.
            value.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            value.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Config.Decode((JsonObject)json["config"], agent);
            value.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Settings.Decode((JsonObject)json["settings"], agent);
            return value;
        }
    }
}
