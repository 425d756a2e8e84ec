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
            base.EncodeValObj(json, vo);
            InterpretationRuleIEEE754NAN _value = ((InterpretationRuleIEEE754NAN)(vo));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            InterpretationRuleIEEE754NAN _value = null;
            if ((vo == null)) {
                _value = new InterpretationRuleIEEE754NAN();
            }
            else {
                _value = ((InterpretationRuleIEEE754NAN)(vo));
            }
            base.DecodeValObj(_value, json, agent);
            return _value;
        }
    }
}
