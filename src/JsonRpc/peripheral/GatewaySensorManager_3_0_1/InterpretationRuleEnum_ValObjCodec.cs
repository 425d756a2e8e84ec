/*
 * Maps InterpretationRuleEnum objects to JSON and back. The parent InterpretationRuleInvertable
 * codec handles inherited fields, and this codec adds enumValues as a JSON array of strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {

// value object codec for structure InterpretationRuleEnum 
public class InterpretationRuleEnum_ValObjCodec : InterpretationRuleInvertable_ValObjCodec {
    
    public InterpretationRuleEnum_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum.typeInfo, new InterpretationRuleEnum_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum) vo;
        // Each string is converted to a JsonValue by an immediately invoked lambda, and list order
        // is kept. enumValues must not be null, since Select throws ArgumentNullException on a
        // null source.
        json["enumValues"] = new JsonArray(_vo.enumValues.Select(_value=>new Func<JsonValue>(()=>_value)()));
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum dec_vo;
        
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        // A new List replaces whatever enumValues the instance held. A JSON array of "a", "b"
        // yields a two-element list in that order, and an empty array yields an empty list.
        dec_vo.enumValues = new List<String>(((JsonArray)json["enumValues"]).Select(_value=>new Func<String>(()=>(String) _value)()));
        return dec_vo;
    }
}
}
