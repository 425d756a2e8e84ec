/*
 * Converts DoorAccessRuleAddedEvent value objects to and from LightJson objects, writing and
 * reading ruleId and rule after the UserEvent_ValObjCodec base has handled inherited fields.
 * Register stores a new instance in ValueObjectCodec keyed by the event's type info.
 */
using System;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.DoorAccessControl
{
    public class DoorAccessRuleAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public DoorAccessRuleAddedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent.typeInfo,
                new DoorAccessRuleAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent value = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent) vo;
            json["ruleId"] =
                (System.Nullable<double>) (double) value.ruleId;
            json["rule"] =
                value.rule.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent value;
            // With vo null a new event is built; otherwise vo is cast and reused, so a codec for a
            // derived type can pass in its own instance and have these fields filled on it.
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);
            // The int cast mirrors the double that EncodeValObj writes for ruleId.
            value.ruleId =
                    (int) json["ruleId"];
            value.rule =
                    Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((LightJson.JsonObject) json["rule"], agent);
            return value;
        }
    }
}
