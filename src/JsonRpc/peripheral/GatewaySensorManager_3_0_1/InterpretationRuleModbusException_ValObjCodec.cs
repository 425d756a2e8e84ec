/*
 * Converts InterpretationRuleModbusException objects to and from JSON. The parent
 * InterpretationRuleInvertable codec handles inherited fields, and then exceptions is written as a
 * JSON array of integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {

// value object codec for structure InterpretationRuleModbusException 
public class InterpretationRuleModbusException_ValObjCodec : InterpretationRuleInvertable_ValObjCodec {
    
    public InterpretationRuleModbusException_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException.typeInfo, new InterpretationRuleModbusException_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException) vo;
        // Each Int32 becomes a JsonValue number in list order. A null exceptions list makes Select
        // throw ArgumentNullException.
        json["exceptions"] = new JsonArray(_vo.exceptions.Select(_value=>new Func<JsonValue>(()=>_value)()));
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException dec_vo;
        
        // Only a null vo creates a new instance; a subclass codec's object arrives as vo and is
        // filled in place.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        // The decoded array replaces any previous list, so [1, 3] becomes a List<Int32> holding 1
        // then 3.
        dec_vo.exceptions = new List<Int32>(((JsonArray)json["exceptions"]).Select(_value=>new Func<Int32>(()=>(Int32) _value)()));
        return dec_vo;
    }
}
}
