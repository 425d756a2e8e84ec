/*
 * Codec for the 16-bit Modbus value encoding, which adds no fields: both directions reuse
 * ModbusValueEncoding8_ValObjCodec, and the codec exists so the 16-bit subtype is registered and
 * decoded as its own type.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class ModbusValueEncoding16_ValObjCodec : ModbusValueEncoding8_ValObjCodec
    {
        public ModbusValueEncoding16_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(ModbusValueEncoding16.typeInfo, new ModbusValueEncoding16_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            ModbusValueEncoding16 pVo = (ModbusValueEncoding16)vo;
         
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Creating ModbusValueEncoding16 here and passing it down means the base codec
            // receives an object of this subtype instead of null.
            ModbusValueEncoding16 pVo = vo == null ? new ModbusValueEncoding16() : (ModbusValueEncoding16)vo;
            base.DecodeValObj(pVo, json, agent);
         
            return pVo;
        }  
    }
}
