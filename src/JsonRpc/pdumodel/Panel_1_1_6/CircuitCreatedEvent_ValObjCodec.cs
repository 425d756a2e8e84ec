/*
 * Converts a panel's circuit-created event between object form and JSON. Alongside the config and
 * settings, it carries a reference to the circuit, all typed from Circuit_1_0_4. Register places
 * an instance in the shared ValueObjectCodec table keyed by the event's type info. Both directions
 * run the base event codec first, then handle circuit, config and settings in that order.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_6
{
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitCreatedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent)vo;
            // Only the circuit is null-checked: an absent circuit becomes JSON null, while config
            // and settings are always encoded.
            json["circuit"] = valObj.circuit != null ? valObj.circuit.Encode() : JsonValue.Null;
            json["config"] = valObj.config.Encode();
            json["settings"] = valObj.settings.Encode();
            return;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitCreatedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            // The circuit is an object reference: ObjectProxy.Decode receives its JSON and the
            // agent, and StaticCast turns the result into a Circuit_1_0_4.
            valObj.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            // Config and Settings use the Circuit_1_0_4 types, matching the circuit reference
            // decoded just above.
            valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config.Decode((JsonObject)json["config"], agent);
            valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings.Decode((JsonObject)json["settings"], agent);
            return valObj;
        }
    }
}
