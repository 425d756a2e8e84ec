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
            InterpretationRuleRangeRAW _value = ((InterpretationRuleRangeRAW)(vo));
            json["min"] = new JsonValue(_value.min);
            json["max"] = new JsonValue(_value.max);
            json["mask"] = new JsonValue(_value.mask);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            InterpretationRuleRangeRAW _value = null;
            if ((vo == null)) {
                _value = new InterpretationRuleRangeRAW();
            }
            else {
                _value = ((InterpretationRuleRangeRAW)(vo));
            }
            base.DecodeValObj(_value, json, agent);
            _value.min = ((long)(json["min"]));
            _value.max = ((long)(json["max"]));
            _value.mask = ((long)(json["mask"]));
            return _value;
        }
    }
}
