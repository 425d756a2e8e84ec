/*
 * Converts a raw-range interpretation rule to and from JSON. The base invertable-rule codec runs
 * first, and then this codec writes or reads the min, max and mask numbers. Register binds one
 * instance to the rule's typeInfo so that polymorphic decoding can find it.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;

    public class InterpretationRuleRangeRAW_ValObjCodec : InterpretationRuleInvertable_ValObjCodec {
        
        public InterpretationRuleRangeRAW_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(InterpretationRuleRangeRAW.typeInfo, new InterpretationRuleRangeRAW_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            InterpretationRuleRangeRAW value = ((InterpretationRuleRangeRAW)(vo));
            // The three numbers go out as plain JSON numbers and carry no units or meaning in this
            // codec.
            json["min"] = new JsonValue(value.min);
            json["max"] = new JsonValue(value.max);
            json["mask"] = new JsonValue(value.mask);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            InterpretationRuleRangeRAW value = null;
            if ((vo == null)) {
                value = new InterpretationRuleRangeRAW();
            }
            else {
                value = ((InterpretationRuleRangeRAW)(vo));
            }
            base.DecodeValObj(value, json, agent);
            // Each field is read back by casting the JSON value to long, and no check is made that
            // min is not greater than max.
            value.min = ((long)(json["min"]));
            value.max = ((long)(json["max"]));
            value.mask = ((long)(json["mask"]));
            return value;
        }
    }
}
