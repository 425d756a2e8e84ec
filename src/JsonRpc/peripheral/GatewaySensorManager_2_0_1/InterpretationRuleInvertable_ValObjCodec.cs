using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    /// <summary>
    /// Base codec of the InterpretationRuleInvertable values of peripheral.GatewaySensorManager_2_0_1. No file lists fields of its own for
    /// this version, so it writes and reads only those of its base.
    /// </summary>
    public class InterpretationRuleInvertable_ValObjCodec : InterpretationRule_ValObjCodec
    {
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable.typeInfo, new InterpretationRuleInvertable_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable _vo = vo == null ? new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable() : (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable)vo;
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
