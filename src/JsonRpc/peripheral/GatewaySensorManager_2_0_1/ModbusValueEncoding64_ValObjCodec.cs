/*
 * Handles the 64-bit Modbus value encoding, which has no fields beyond those of the 32-bit
 * encoding, so EncodeValObj and DecodeValObj only call ModbusValueEncoding32_ValObjCodec.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class ModbusValueEncoding64_ValObjCodec : ModbusValueEncoding32_ValObjCodec
    {
        public ModbusValueEncoding64_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(ModbusValueEncoding64.typeInfo, new ModbusValueEncoding64_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            ModbusValueEncoding64 pVo = (ModbusValueEncoding64)vo;
         
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // The 64-bit object is created when none is supplied and handed to the base codec, so
            // the fields the 32-bit codec reads land on an object of this subtype rather than on
            // null.
            ModbusValueEncoding64 pVo = vo == null ? new ModbusValueEncoding64() : (ModbusValueEncoding64)vo;
            base.DecodeValObj(pVo, json, agent);
         
            return pVo;
        }  
    }
}
