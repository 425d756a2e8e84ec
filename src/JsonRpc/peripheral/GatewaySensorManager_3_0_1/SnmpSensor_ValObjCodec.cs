/*
 * Maps SnmpSensor objects to and from JSON. The Sensor codec handles inherited fields, and then
 * this codec adds the oid string under the key oid.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure SnmpSensor 
public class SnmpSensor_ValObjCodec : Sensor_ValObjCodec {
    
    public SnmpSensor_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor.typeInfo, new SnmpSensor_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor) vo;
        json["oid"] = _vo.oid;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor dec_vo;
        
        // The object is created only for a null vo. Otherwise the caller's instance is cast,
        // filled by the Sensor decoder and then given its oid.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSensor) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.oid = (String) json["oid"];
        return dec_vo;
    }
}
}
