/*
 * Encodes and decodes NumericValueEncoding, adding scalingFactor and offset as JSON numbers after
 * the ValueEncoding codec has handled inherited fields. Every ModbusValueEncoding codec in this
 * namespace reaches these two keys through its base chain.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure NumericValueEncoding 
public class NumericValueEncoding_ValObjCodec : ValueEncoding_ValObjCodec {
    
    public NumericValueEncoding_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding.typeInfo, new NumericValueEncoding_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // The base call runs before the two assignments, so a base key with the same name as
        // scalingFactor or offset would be overwritten here.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding) vo;
        json["scalingFactor"] = _vo.scalingFactor;
        json["offset"] = _vo.offset;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding dec_vo;
        
        // Only a null vo creates a plain NumericValueEncoding; the Modbus encoding codecs pass in
        // their own instance so these values are set on it.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.scalingFactor = (Single) json["scalingFactor"];
        dec_vo.offset = (Single) json["offset"];
        return dec_vo;
    }
}
}
