/*
 * Starts the codec chain for interpretation rules: it writes and reads the two fields shared by
 * the rule codecs that derive from it, interpretation and ignoreTimeout. Derived codecs reach it
 * through their base calls.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class InterpretationRule_ValObjCodec : ValueObjectCodec
    {
        public InterpretationRule_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(InterpretationRule.typeInfo, new InterpretationRule_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // No base call is made here, since this codec derives directly from ValueObjectCodec.
            InterpretationRule pVo = (InterpretationRule)vo;
            // The enum is stored by its integer value, so a member numbered 3 appears as 3 in
            // JSON; decoding casts that number back to Interpretation.
            json["interpretation"] = (int)pVo.interpretation;
            json["ignoreTimeout"] = pVo.ignoreTimeout;
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            InterpretationRule pVo = vo == null ? new InterpretationRule() : (InterpretationRule)vo;
            pVo.interpretation = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.Interpretation)(int)json["interpretation"];
            pVo.ignoreTimeout = (int)json["ignoreTimeout"];
 
            return pVo;
        }  
    }
}
