/*
 * Handles JSON for ModbusValueEncoding32 and extends the ModbusValueEncoding16 chain with one
 * extra key, endianness. That key is written after all inherited keys and read after the base
 * decoders have filled the instance.
 */
using System;
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure ModbusValueEncoding32 
public class ModbusValueEncoding32_ValObjCodec : ModbusValueEncoding16_ValObjCodec {
    
    public ModbusValueEncoding32_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32.typeInfo, new ModbusValueEncoding32_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32 _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32) vo;
        // Endianness is stored as the enum's underlying Int32. Decoding casts that number back
        // without checking that a matching ModbusEndianness member exists.
        json["endianness"] = (Int32) _vo.endianness;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32 dec_vo;
        
        // The 48- and 64-bit codecs call this decoder with their own instance, so an object is
        // created here only for a plain 32-bit decode.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        dec_vo.endianness = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusEndianness) ((Int32)json["endianness"]);
        return dec_vo;
    }
}
}
