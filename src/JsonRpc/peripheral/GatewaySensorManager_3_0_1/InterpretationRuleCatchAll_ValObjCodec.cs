/*
 * Registers and runs the JSON codec for InterpretationRuleCatchAll, a rule type that adds no
 * fields of its own. Encoding and decoding both hand the work to the InterpretationRule codec, so
 * the JSON holds only interpretation, ignoreTimeout and accessType.
 */
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure InterpretationRuleCatchAll 
public class InterpretationRuleCatchAll_ValObjCodec : InterpretationRule_ValObjCodec {
    
    public InterpretationRuleCatchAll_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll.typeInfo, new InterpretationRuleCatchAll_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll) vo;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll dec_vo;
        
        // The object is created here only when vo is null. That lets the base decoder fill this
        // same instance, because it casts a non-null vo instead of building a plain
        // InterpretationRule.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        return dec_vo;
    }
}
}
