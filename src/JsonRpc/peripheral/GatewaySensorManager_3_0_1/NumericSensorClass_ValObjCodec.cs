/*
 * Converts NumericSensorClass objects to and from JSON on top of the SensorClass codec, which
 * contributes classId. metadata and defaultThresholds are nested JSON objects produced by their
 * own Encode methods and rebuilt by the NumericSensor_4_0_9 MetaData and Thresholds Decode
 * methods. preferCommonThresholds is a plain boolean.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure NumericSensorClass 
public class NumericSensorClass_ValObjCodec : SensorClass_ValObjCodec {
    
    public NumericSensorClass_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass.typeInfo, new NumericSensorClass_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass) vo;
        // metadata and defaultThresholds must both be set before encoding, because Encode is
        // called on each of them.
        json["metadata"] = _vo.metadata.Encode();
        json["defaultThresholds"] = _vo.defaultThresholds.Encode();
        json["preferCommonThresholds"] = _vo.preferCommonThresholds;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass dec_vo;
        
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericSensorClass) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        // The agent given to this decoder is passed to both nested Decode calls. Their results
        // replace whatever metadata and thresholds the instance held.
        dec_vo.metadata = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaData.Decode((JsonObject)json["metadata"], agent);
        dec_vo.defaultThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds.Decode((JsonObject)json["defaultThresholds"], agent);
        dec_vo.preferCommonThresholds = (Boolean) json["preferCommonThresholds"];
        return dec_vo;
    }
}
}
