/*
 * Registers a codec for the NaN interpretation rule that adds no JSON fields of its own. Both
 * directions only cast to the concrete type and delegate to the invertable-rule base codec.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;

    public class InterpretationRuleIEEE754NAN_ValObjCodec : InterpretationRuleInvertable_ValObjCodec {
        
        public InterpretationRuleIEEE754NAN_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(InterpretationRuleIEEE754NAN.typeInfo, new InterpretationRuleIEEE754NAN_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // All serialized state comes from the base codec, and the cast that follows only
            // checks that the object has this rule type.
            base.EncodeValObj(json, vo);
            InterpretationRuleIEEE754NAN value = ((InterpretationRuleIEEE754NAN)(vo));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            InterpretationRuleIEEE754NAN value = null;
            if ((vo == null)) {
                value = new InterpretationRuleIEEE754NAN();
            }
            else {
                value = ((InterpretationRuleIEEE754NAN)(vo));
            }
            // A new instance is created only when no subclass supplied one, so the decoded object
            // keeps the concrete NaN type.
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
