/*
 * Root codec for SensorClass: it calls no base codec and maps only classId between the object and
 * JSON. The NumericSensorClass codec extends it and passes its own instance into DecodeValObj, so
 * classId is set on the numeric object.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure SensorClass 
public class SensorClass_ValObjCodec : ValueObjectCodec {
    
    public SensorClass_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass.typeInfo, new SensorClass_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass) vo;
        json["classId"] = _vo.classId;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass dec_vo;
        
        // A plain SensorClass is built only when vo is null; a subclass's instance is cast and
        // receives classId in place.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SensorClass) vo;
        }
        dec_vo.classId = (String) json["classId"];
        return dec_vo;
    }
}
}
