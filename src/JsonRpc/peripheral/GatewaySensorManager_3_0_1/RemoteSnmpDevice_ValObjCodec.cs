/*
 * Converts RemoteSnmpDevice objects to and from JSON. The RemoteDevice codec handles inherited
 * fields, and this codec adds a single host string.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure RemoteSnmpDevice 
public class RemoteSnmpDevice_ValObjCodec : RemoteDevice_ValObjCodec {
    
    public RemoteSnmpDevice_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice.typeInfo, new RemoteSnmpDevice_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // Base fields are written first and host last. The decoder follows the same order, filling
        // inherited fields through the base before reading host.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice) vo;
        json["host"] = _vo.host;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice dec_vo;
        
        // A null vo means no subclass supplied an object, so a RemoteSnmpDevice is built here. A
        // non-null vo of another type makes the cast throw InvalidCastException.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.host = (String) json["host"];
        return dec_vo;
    }
}
}
