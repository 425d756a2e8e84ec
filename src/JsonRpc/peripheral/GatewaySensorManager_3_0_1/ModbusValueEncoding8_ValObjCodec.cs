/*
 * Converts ModbusValueEncoding8 objects to and from JSON. The NumericValueEncoding codec writes
 * scalingFactor and offset first, and then this codec adds byteSwap, mask, start and width. The
 * 16-, 32-, 48- and 64-bit codecs reach these keys through their base calls.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure ModbusValueEncoding8 
public class ModbusValueEncoding8_ValObjCodec : NumericValueEncoding_ValObjCodec {
    
    public ModbusValueEncoding8_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8.typeInfo, new ModbusValueEncoding8_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8 _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8) vo;
        // mask is kept as a string, start and width are Int32 numbers, and byteSwap is a boolean;
        // decoding reads each back with the matching cast.
        json["byteSwap"] = _vo.byteSwap;
        json["mask"] = _vo.mask;
        json["start"] = _vo.start;
        json["width"] = _vo.width;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8 dec_vo;
        
        // The wider codecs pass their already created instance, so a new object is built here only
        // when an 8-bit encoding is decoded directly.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.byteSwap = (Boolean) json["byteSwap"];
        dec_vo.mask = (String) json["mask"];
        dec_vo.start = (Int32) json["start"];
        dec_vo.width = (Int32) json["width"];
        return dec_vo;
    }
}
}
