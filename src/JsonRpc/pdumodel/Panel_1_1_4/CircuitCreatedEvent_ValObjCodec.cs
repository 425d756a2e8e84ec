/*
 * Converts a panel's circuit-created event between object form and JSON. The JSON holds a
 * reference to the circuit plus its config and settings, all typed from Circuit_1_0_2. Register
 * installs the codec in the shared ValueObjectCodec table. Encoding and decoding each run the base
 * event codec first, then handle the three fields in the same order.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_4
{
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitCreatedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent)vo;
            // Only the circuit reference is guarded: a missing circuit is written as JSON null,
            // while config and settings are encoded without a check.
            json["circuit"] = valObj.circuit != null ? valObj.circuit.Encode() : JsonValue.Null;
            json["config"] = valObj.config.Encode();
            json["settings"] = valObj.settings.Encode();
            return;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitCreatedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            // The circuit travels as an object reference rather than a value. Its JSON and the
            // agent go to ObjectProxy.Decode, and StaticCast turns the result into a
            // Circuit_1_0_2.
            valObj.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            // Config and Settings are decoded with the Circuit_1_0_2 types, the same family as the
            // circuit reference, and each is also given the agent.
            valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Config.Decode((JsonObject)json["config"], agent);
            valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["settings"], agent);
            return valObj;
        }
    }
}
