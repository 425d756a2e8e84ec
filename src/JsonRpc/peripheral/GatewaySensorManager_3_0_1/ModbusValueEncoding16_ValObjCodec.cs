/*
 * Codec for ModbusValueEncoding16, which adds no fields. Encoding and decoding defer to the
 * ModbusValueEncoding8 codec, so the JSON carries byteSwap, mask, start and width, plus the
 * scalingFactor and offset written further up the chain.
 */
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure ModbusValueEncoding16 
public class ModbusValueEncoding16_ValObjCodec : ModbusValueEncoding8_ValObjCodec {
    
    public ModbusValueEncoding16_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16.typeInfo, new ModbusValueEncoding16_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16 _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16) vo;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16 dec_vo;
        
        // A null vo creates the 16-bit object here. It is then passed down, so the 8-bit and
        // numeric codecs fill their fields into this instance instead of creating their own.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        return dec_vo;
    }
}
}
