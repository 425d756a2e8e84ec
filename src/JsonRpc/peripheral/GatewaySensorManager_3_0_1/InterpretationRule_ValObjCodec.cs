/*
 * Root codec for InterpretationRule: it calls no base codec and itself writes and reads
 * interpretation, ignoreTimeout and accessType. The catch-all codec reaches it through its base
 * calls and passes its own instance, so these three fields land on the derived object.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure InterpretationRule 
public class InterpretationRule_ValObjCodec : ValueObjectCodec {
    
    public InterpretationRule_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule.typeInfo, new InterpretationRule_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule) vo;
        // Enum fields travel as their underlying Int32 values rather than names, so renumbering
        // the enum members changes the JSON.
        json["interpretation"] = (Int32) _vo.interpretation;
        json["ignoreTimeout"] = _vo.ignoreTimeout;
        json["accessType"] = (Int32) _vo.accessType;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule dec_vo;
        
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRule) vo;
        }
        // The Int32 is cast straight to the enum with no range check, so a number with no matching
        // member still produces an enum value.
        dec_vo.interpretation = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Interpretation) ((Int32)json["interpretation"]);
        dec_vo.ignoreTimeout = (Int32) json["ignoreTimeout"];
        dec_vo.accessType = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.AccessType) ((Int32)json["accessType"]);
        return dec_vo;
    }
}
}
