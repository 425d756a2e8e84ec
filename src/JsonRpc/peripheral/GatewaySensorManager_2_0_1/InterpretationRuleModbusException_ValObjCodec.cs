/*
 * Serializes a Modbus-exception interpretation rule: the invertable-rule base codec handles the
 * inherited fields, then the integer list exceptions is written as a JSON array and read back into
 * a new List<int>.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class InterpretationRuleModbusException_ValObjCodec : InterpretationRuleInvertable_ValObjCodec
    {
        public InterpretationRuleModbusException_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(InterpretationRuleModbusException.typeInfo, new InterpretationRuleModbusException_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            InterpretationRuleModbusException pVo = (InterpretationRuleModbusException)vo;
            // Each int is cast to JsonValue in turn, so [2, 4] becomes the JSON array [2,4], and
            // an empty list gives an empty array.
            json["exceptions"] = new LightJson.JsonArray(pVo.exceptions.Select(_value => (LightJson.JsonValue)_value));
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            InterpretationRuleModbusException pVo = vo == null ? new InterpretationRuleModbusException() : (InterpretationRuleModbusException)vo;
            base.DecodeValObj(pVo, json, agent);
            // A new list replaces whatever list a reused instance held, so decoding never appends
            // to old entries.
            pVo.exceptions = new List<int>(json["exceptions"].AsJsonArray.Select(_value => (int)_value));
         
            return pVo;
        }  
    }
}
