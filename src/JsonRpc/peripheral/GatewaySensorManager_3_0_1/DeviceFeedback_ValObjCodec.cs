/*
 * Converts DeviceFeedback value objects to and from JSON. The parent Feedback codec handles
 * inherited fields first, and then this codec adds the packageId and deviceId strings under keys
 * of the same names.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure DeviceFeedback 
public class DeviceFeedback_ValObjCodec : Feedback_ValObjCodec {
    
    public DeviceFeedback_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback.typeInfo, new DeviceFeedback_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback) vo;
        json["packageId"] = _vo.packageId;
        json["deviceId"] = _vo.deviceId;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback dec_vo;
        
        // A null vo means no subclass codec supplied an instance, so one is created here.
        // Otherwise the given object is filled in place, and the cast throws InvalidCastException
        // if it is not a DeviceFeedback.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.DeviceFeedback) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.packageId = (String) json["packageId"];
        dec_vo.deviceId = (String) json["deviceId"];
        return dec_vo;
    }
}
}
