/*
 * Converts five door-access event value objects to and from LightJson objects for the JSON-RPC
 * layer. Each codec class has a static Register that adds a new instance to ValueObjectCodec,
 * keyed by the matching event type's typeInfo. After that, encoding and decoding go through the
 * class's overrides. In both directions the shared event fields go to the base codec first, and
 * the class then handles only the fields its event adds. The access-denied and access-granted
 * codecs extend Event_ValObjCodec, the rule added, changed and deleted codecs extend
 * UserEvent_ValObjCodec, and nested rules are handled by DoorAccessRule's own Encode and Decode.
 */
using System.Runtime.ExceptionServices;

using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.smartlock.DoorAccessControl_1_2_5;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.JsonRpc._event;
using LightJson;

using Idl = Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc {
    namespace smartlock.DoorAccessControl_1_2_5 {
        

        #region smartlock.DoorAccessControl_1_2_5 - DoorAccessDeniedEvent_ValObjCodec
        /// <summary> Event that is transmitted upon denial of access </summary>
        public class DoorAccessDeniedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
            public DoorAccessDeniedEvent_ValObjCodec() {}

            /// <summary>
            /// Must run before ValueObjectCodec is expected to handle DoorAccessDeniedEvent through
            /// this codec; each call registers a freshly constructed instance.
            /// </summary>
            public static void Register() {
                ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent.typeInfo, new DoorAccessDeniedEvent_ValObjCodec());
            }

            /// <summary>
            /// Writes the base event fields into json first, then the denial-specific keys; vo must
            /// be a DoorAccessDeniedEvent or the cast below throws InvalidCastException.
            /// </summary>
            public override void EncodeValObj(JsonObject json, ValueObject vo) {
                base.EncodeValObj(json, vo);
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent) vo;
                // The enum is sent as its integer value, so a reason whose underlying value is 3
                // is stored as 3 and turned back into the enum by the double cast in DecodeValObj.
                json["reason"] = (int) obj.reason;
                json["ruleId"] = obj.ruleId;
                json["ruleName"] = obj.ruleName;
            }

            /// <summary>
            /// Fills vo when the caller supplies one and otherwise a new DoorAccessDeniedEvent, so
            /// a caller can decode into an existing instance; whichever object was filled is
            /// returned.
            /// </summary>
            public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent obj;
                if (vo == null) {
                    obj = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent();
                } else {
                    obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent) vo;
                }
                // Passing obj rather than vo gives the base codec the instance chosen above, which
                // is never null at this point.
                base.DecodeValObj(obj, json, agent);
                // Reverses the integer encoding: the JSON number is cast to int and then to
                // DoorAccessDenialReason, and C# keeps any integer as-is in the enum even if no
                // member has that value.
                obj.reason = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessDenialReason) (int) json["reason"];
                obj.ruleId = (int) json["ruleId"];
                obj.ruleName = (string) json["ruleName"];
                return obj;
            }
        }
        #endregion
        #region smartlock.DoorAccessControl_1_2_5 - DoorAccessRuleAddedEvent_ValObjCodec
        /// <summary> Notifies that a DoorAccessRule object has been added </summary>
        public class DoorAccessRuleAddedEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
            public DoorAccessRuleAddedEvent_ValObjCodec() {}

            /// <summary>
            /// Registers under DoorAccessRuleAddedEvent.typeInfo; because the base is
            /// UserEvent_ValObjCodec, the shared fields come from that codec rather than
            /// Event_ValObjCodec.
            /// </summary>
            public static void Register() {
                ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent.typeInfo, new DoorAccessRuleAddedEvent_ValObjCodec());
            }

            /// <summary>
            /// Follows the same order as the other codecs: base fields first, then ruleId and the
            /// added rule.
            /// </summary>
            public override void EncodeValObj(JsonObject json, ValueObject vo) {
                base.EncodeValObj(json, vo);
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent) vo;
                json["ruleId"] = obj.ruleId;
                // The rule is nested as its own JSON object produced by DoorAccessRule.Encode;
                // rule must be non-null because Encode is called on it directly.
                json["rule"] = obj.rule.Encode();
            }

            public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent obj;
                if (vo == null) {
                    obj = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent();
                } else {
                    obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent) vo;
                }
                // Base fields are decoded before ruleId and rule, mirroring the write order in
                // EncodeValObj.
                base.DecodeValObj(obj, json, agent);
                obj.ruleId = (int) json["ruleId"];
                // The "rule" entry is cast to JsonObject and rebuilt by DoorAccessRule.Decode,
                // which also receives the agent passed into this method.
                obj.rule = Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((JsonObject) json["rule"], agent);
                return obj;
            }
        }
        #endregion
        #region smartlock.DoorAccessControl_1_2_5 - DoorAccessGrantedEvent_ValObjCodec
        /// <summary> Event that is transmitted upon granting of access </summary>
        public class DoorAccessGrantedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
            public DoorAccessGrantedEvent_ValObjCodec() {}

            /// <summary>
            /// Registers under DoorAccessGrantedEvent.typeInfo; like the denied event, this codec
            /// builds on Event_ValObjCodec, not UserEvent_ValObjCodec.
            /// </summary>
            public static void Register() {
                ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent.typeInfo, new DoorAccessGrantedEvent_ValObjCodec());
            }

            public override void EncodeValObj(JsonObject json, ValueObject vo) {
                base.EncodeValObj(json, vo);
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent) vo;
                json["ruleId"] = obj.ruleId;
                // The granted event carries the matching rule in full beside its ruleId, whereas
                // the denied event sends only ruleId and ruleName.
                json["rule"] = obj.rule.Encode();
            }

            /// <summary>
            /// Reuses vo when given and otherwise creates a DoorAccessGrantedEvent, then decodes
            /// the base fields before ruleId and the nested rule.
            /// </summary>
            public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent obj;
                if (vo == null) {
                    obj = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent();
                } else {
                    obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent) vo;
                }
                base.DecodeValObj(obj, json, agent);
                obj.ruleId = (int) json["ruleId"];
                obj.rule = Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((JsonObject) json["rule"], agent);
                return obj;
            }
        }
        #endregion
        #region smartlock.DoorAccessControl_1_2_5 - DoorAccessRuleChangedEvent_ValObjCodec
        /// <summary> Notifies that a DoorAccessRule object has been changed </summary>
        public class DoorAccessRuleChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
            public DoorAccessRuleChangedEvent_ValObjCodec() {}

            /// <summary>
            /// Registers under DoorAccessRuleChangedEvent.typeInfo, the only codec here that
            /// carries two rule snapshots.
            /// </summary>
            public static void Register() {
                ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent.typeInfo, new DoorAccessRuleChangedEvent_ValObjCodec());
            }

            public override void EncodeValObj(JsonObject json, ValueObject vo) {
                base.EncodeValObj(json, vo);
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent) vo;
                json["ruleId"] = obj.ruleId;
                // The old and new rules are each encoded as a separate nested object, so both
                // oldRule and newRule must be non-null before encoding.
                json["oldRule"] = obj.oldRule.Encode();
                json["newRule"] = obj.newRule.Encode();
            }

            public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent obj;
                if (vo == null) {
                    obj = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent();
                } else {
                    obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent) vo;
                }
                base.DecodeValObj(obj, json, agent);
                obj.ruleId = (int) json["ruleId"];
                // oldRule and newRule are decoded independently from their own keys, each through
                // DoorAccessRule.Decode with the same agent.
                obj.oldRule = Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((JsonObject) json["oldRule"], agent);
                obj.newRule = Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((JsonObject) json["newRule"], agent);
                return obj;
            }
        }
        #endregion
        #region smartlock.DoorAccessControl_1_2_5 - DoorAccessRuleDeletedEvent_ValObjCodec
        /// <summary> Notifies that a DoorAccessRule object has been deleted </summary>
        public class DoorAccessRuleDeletedEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
            public DoorAccessRuleDeletedEvent_ValObjCodec() {}

            /// <summary>
            /// Registers under DoorAccessRuleDeletedEvent.typeInfo; the JSON layout matches the
            /// rule-added event exactly.
            /// </summary>
            public static void Register() {
                ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent.typeInfo, new DoorAccessRuleDeletedEvent_ValObjCodec());
            }

            public override void EncodeValObj(JsonObject json, ValueObject vo) {
                base.EncodeValObj(json, vo);
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent) vo;
                json["ruleId"] = obj.ruleId;
                // The deleted rule is sent in full next to its ruleId, encoded the same way as in
                // the added event.
                json["rule"] = obj.rule.Encode();
            }

            public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
                Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent obj;
                if (vo == null) {
                    obj = new Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent();
                } else {
                    obj = (Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent) vo;
                }
                base.DecodeValObj(obj, json, agent);
                obj.ruleId = (int) json["ruleId"];
                // Rebuilds the deleted rule from "rule"; apart from the event type that is created
                // and cast, this decode is the same as in DoorAccessRuleAddedEvent_ValObjCodec.
                obj.rule = Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.DoorAccessRule.Decode((JsonObject) json["rule"], agent);
                return obj;
            }
        }
        #endregion
    }
}
