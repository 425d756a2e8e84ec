/*
 * Codec for the 48-bit Modbus value encoding. It adds no fields and leaves all JSON work to
 * ModbusValueEncoding32_ValObjCodec, so a 48-bit encoding is written with the same fields as a
 * 32-bit one.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class ModbusValueEncoding48_ValObjCodec : ModbusValueEncoding32_ValObjCodec
    {
        public ModbusValueEncoding48_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            // Registering under ModbusValueEncoding48.typeInfo keeps this subtype apart from the
            // 32-bit entry, even though the JSON fields match.
            ValueObjectCodec.RegisterCodec(ModbusValueEncoding48.typeInfo, new ModbusValueEncoding48_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            ModbusValueEncoding48 pVo = (ModbusValueEncoding48)vo;
         
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            ModbusValueEncoding48 pVo = vo == null ? new ModbusValueEncoding48() : (ModbusValueEncoding48)vo;
            base.DecodeValObj(pVo, json, agent);
         
            return pVo;
        }  
    }
}
