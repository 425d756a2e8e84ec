/*
 * Converts a ValueEncoding to and from JSON, including its nested list of interpretation rules.
 * The rules are polymorphic, so each one goes through the shared ValueObjectCodec entry points
 * rather than a fixed codec. Those entry points pick the rule's own registered codec, such as the
 * range or NaN rule codecs. Register must run for the encoding and for every rule type before
 * values of that type can be decoded.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;
    using System.Collections.Generic;
    using System.Linq;

    public class ValueEncoding_ValObjCodec : ValueObjectCodec {
        
        public ValueEncoding_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(ValueEncoding.typeInfo, new ValueEncoding_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            ValueEncoding value = ((ValueEncoding)(vo));
            json["encodingId"] = new JsonValue(value.encodingId);
            json["type"] = new JsonValue(((int)(value.type)));
            json["invertState"] = new JsonValue(value.invertState);
            // The static Encode dispatches on each rule's runtime type, so subclass fields such as
            // min, max and mask are included.
            json["interpretationRules"] = new JsonArray(value.interpretationRules.Select(_value => ValueObjectCodec.Encode(_value)));
            json["minAccessInterval"] = new JsonValue(value.minAccessInterval);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            ValueEncoding value = null;
            if ((vo == null)) {
                value = new ValueEncoding();
            }
            else {
                value = ((ValueEncoding)(vo));
            }
            value.encodingId = ((string)(json["encodingId"]));
            value.type = ((Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.EncodingType)(((int)(json["type"]))));
            value.invertState = ((bool)(json["invertState"]));
            // DecodeAs receives the base InterpretationRule typeInfo as the expected type, and the
            // result is cast back to InterpretationRule so that subtypes fit in the list.
            value.interpretationRules = new List<Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule>(json["interpretationRules"].AsJsonArray.Select(_value => ((Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule)(ValueObjectCodec.DecodeAs(_value.AsJsonObject, agent, Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule.typeInfo)))));
            value.minAccessInterval = ((int)(json["minAccessInterval"]));
            return value;
        }
    }
}
