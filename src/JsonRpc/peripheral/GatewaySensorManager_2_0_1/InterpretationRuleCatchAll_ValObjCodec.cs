/*
 * Handles the catch-all interpretation rule, which adds no fields of its own: encoding and
 * decoding pass straight to InterpretationRule_ValObjCodec, so the JSON carries only
 * interpretation and ignoreTimeout.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class InterpretationRuleCatchAll_ValObjCodec : InterpretationRule_ValObjCodec
    {
        public InterpretationRuleCatchAll_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            // A separate entry under InterpretationRuleCatchAll.typeInfo ties this subtype to its
            // own codec instance, though its JSON shape matches the base rule.
            ValueObjectCodec.RegisterCodec(InterpretationRuleCatchAll.typeInfo, new InterpretationRuleCatchAll_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            InterpretationRuleCatchAll pVo = (InterpretationRuleCatchAll)vo;
         
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // The object is created here as InterpretationRuleCatchAll before the base call, so
            // the decoded result keeps the catch-all runtime type.
            InterpretationRuleCatchAll pVo = vo == null ? new InterpretationRuleCatchAll() : (InterpretationRuleCatchAll)vo;
            base.DecodeValObj(pVo, json, agent);
         
            return pVo;
        }  
    }
}
