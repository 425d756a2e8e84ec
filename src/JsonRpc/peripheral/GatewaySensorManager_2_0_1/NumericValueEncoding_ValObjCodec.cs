/*
 * Serializes a numeric value encoding: the ValueEncoding base codec writes or reads its fields
 * first, then the two float members scalingFactor and offset are added as JSON numbers.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class NumericValueEncoding_ValObjCodec : ValueEncoding_ValObjCodec
    {
        public NumericValueEncoding_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(NumericValueEncoding.typeInfo, new NumericValueEncoding_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            NumericValueEncoding pVo = (NumericValueEncoding)vo;
            json["scalingFactor"] = pVo.scalingFactor;
            json["offset"] = pVo.offset;
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            NumericValueEncoding pVo = vo == null ? new NumericValueEncoding() : (NumericValueEncoding)vo;
            base.DecodeValObj(pVo, json, agent);
            // JSON numbers are cast back to float, so a value such as 0.1 comes back as the
            // nearest float rather than an exact double.
            pVo.scalingFactor = (float)json["scalingFactor"];
            pVo.offset = (float)json["offset"];
 
            return pVo;
        }  
    }
}
