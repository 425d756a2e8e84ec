/*
 * Codec for ModbusValueEncoding48, which has no fields of its own. Its JSON is exactly what the
 * ModbusValueEncoding32 codec and its ancestors write: endianness, the 8-bit fields and the
 * numeric scaling fields.
 */
using Com.Jalsarix.Idl;
using LightJson;


namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
// value object codec for structure ModbusValueEncoding48 
public class ModbusValueEncoding48_ValObjCodec : ModbusValueEncoding32_ValObjCodec {
    
    public ModbusValueEncoding48_ValObjCodec() {
    }
    
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48.typeInfo, new ModbusValueEncoding48_ValObjCodec());
    }
    
    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48 _vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48) vo;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48 dec_vo;
        
        // Only a null vo creates an instance. The object is then handed to the 32-bit decoder,
        // which casts and fills it rather than replacing it, so it keeps the 48-bit runtime type.
        if (vo == null) {
            dec_vo = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48();
        } else {
            dec_vo = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48) vo;
        }
        base.DecodeValObj(dec_vo, json, agent);
        return dec_vo;
    }
}
}
