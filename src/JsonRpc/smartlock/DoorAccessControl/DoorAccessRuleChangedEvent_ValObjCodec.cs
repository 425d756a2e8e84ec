/*
 * Converts DoorAccessRuleChangedEvent value objects to and from LightJson objects, carrying ruleId
 * plus the rule before and after the change as oldRule and newRule. Both directions call the
 * UserEvent_ValObjCodec base first for inherited fields and then handle these three. Register
 * stores an instance in ValueObjectCodec under the event's type info.
 */
using System;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.DoorAccessControl
{
    public class DoorAccessRuleChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public DoorAccessRuleChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent.typeInfo,
                new DoorAccessRuleChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent value = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent) vo;
            json["ruleId"] =
                (System.Nullable<double>) (double) value.ruleId;
            // oldRule and newRule are each encoded without a null check, so both must be set; they
            // are written as two separate nested objects.
            json["oldRule"] =
                value.oldRule.Encode();
            json["newRule"] =
                value.newRule.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent value;
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);
            value.ruleId =
                    (int) json["ruleId"];
            // Each rule is decoded from its own nested object by DoorAccessRule.Decode, which is
            // also given the agent.
            value.oldRule =
                    Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((LightJson.JsonObject) json["oldRule"], agent);
            value.newRule =
                    Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((LightJson.JsonObject) json["newRule"], agent);
            return value;
        }
    }
}
