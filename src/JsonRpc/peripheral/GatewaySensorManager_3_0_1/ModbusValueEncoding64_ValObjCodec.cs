/*
 * Codec for ModbusValueEncoding64. It derives from the ModbusValueEncoding32 codec directly rather
 * than the 48-bit one and adds no keys, so its JSON matches the 32-bit layout, including
 * endianness.
 */
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure ModbusValueEncoding64 
public class ModbusValueEncoding64_ValObjCodec : ModbusValueEncoding32_ValObjCodec {
    
    public ModbusValueEncoding64_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64.typeInfo, new ModbusValueEncoding64_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64 _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64) vo;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64 dec_vo;
        
        // The 64-bit object is created here and passed down, so every ancestor decoder from 32-bit
        // through numeric sets its fields on this one instance, which is what the method returns.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        return dec_vo;
    }
}
}
