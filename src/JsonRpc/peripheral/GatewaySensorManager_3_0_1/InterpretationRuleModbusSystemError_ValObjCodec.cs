/*
 * Converts InterpretationRuleModbusSystemError objects to and from JSON. The parent
 * InterpretationRuleInvertable codec handles inherited fields, and then errnos is written as a
 * JSON array of integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {

// value object codec for structure InterpretationRuleModbusSystemError 
public class InterpretationRuleModbusSystemError_ValObjCodec : InterpretationRuleInvertable_ValObjCodec {
    
    public InterpretationRuleModbusSystemError_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError.typeInfo, new InterpretationRuleModbusSystemError_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError) vo;
        // Each Int32 in errnos becomes a JsonValue number in list order. A null errnos list makes
        // Select throw ArgumentNullException.
        json["errnos"] = new JsonArray(_vo.errnos.Select(_value=>new Func<JsonValue>(()=>_value)()));
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError dec_vo;
        
        // Only a null vo creates a new instance; an object handed down by a subclass codec is cast
        // and filled in place.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        // The decoded array replaces any previous list, so [2, 5] becomes a List<Int32> holding 2
        // then 5, and an empty array gives an empty list.
        dec_vo.errnos = new List<Int32>(((JsonArray)json["errnos"]).Select(_value=>new Func<Int32>(()=>(Int32) _value)()));
        return dec_vo;
    }
}
}
