using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;

#pragma warning disable 1591

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.smartlock {
    public class DoorAccessControl_1_1_0 : 
            global::Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Conditions refer to non-existing card reader or keypad.
        /// </summary>
        public const int ERR_INVALID_SETTINGS = 1;
        
        /// <summary>
        /// Specified ruleId unknown.
        /// </summary>
        public const int ERR_NO_SUCH_ID = 2;
        
        /// <summary>
        /// Number of maximally supported rules is already reached.
        /// </summary>
        public const int ERR_MAX_RULES_REACHED = 3;
        
        public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl:1.1.0", null);
        
        public enum DoorAccessDenialReason {
            
            /// <summary>
            /// No matching rule found.
            /// </summary>
            DENIED_NO_MATCHING_RULE = 0,
            
            /// <summary>
            /// Matching rule found, but absolute time condition is not fulfilled.
            /// </summary>
            DENIED_ABSOLUTE_TIME_CONDITION = 1,
            
            /// <summary>
            /// Matching rule found, but periodic time condition is not fulfilled.
            /// </summary>
            DENIED_PERIODIC_TIME_CONDITION = 2,
            
            /// <summary>
            /// Matching rule found, but no conditions that would trigger the lock meet the required time restrictions.
            /// </summary>
            DENIED_CONDITIONS_TIMEOUT = 3,
        }
        
        public class AbsoluteTimeCondition : ICloneable {
            
            public bool enabled = false;
            
            public System.DateTime validFrom = new System.DateTime(0);
            
            public System.DateTime validTill = new System.DateTime(0);
            
            public AbsoluteTimeCondition() {
            }
            
            public object Clone() {
                AbsoluteTimeCondition result = new AbsoluteTimeCondition();
                result.enabled = this.enabled;
                result.validFrom = this.validFrom;
                result.validTill = this.validTill;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["enabled"] = ((LightJson.JsonValue)(bool?)this.enabled);
                result["validFrom"] = ((LightJson.JsonValue)(double?)((this.validFrom.ToUniversalTime().Ticks - (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks) / TimeSpan.TicksPerSecond));
                result["validTill"] = ((LightJson.JsonValue)(double?)((this.validTill.ToUniversalTime().Ticks - (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks) / TimeSpan.TicksPerSecond));
                return result;
            }
            
            public static DoorAccessControl_1_1_0.AbsoluteTimeCondition Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.AbsoluteTimeCondition result = new DoorAccessControl_1_1_0.AbsoluteTimeCondition();
                result.enabled = ((bool)json["enabled"]);
                result.validFrom = new System.DateTime((((long)json["validFrom"]) * TimeSpan.TicksPerSecond) + (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks, System.DateTimeKind.Utc).ToLocalTime();
                result.validTill = new System.DateTime((((long)json["validTill"]) * TimeSpan.TicksPerSecond) + (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks, System.DateTimeKind.Utc).ToLocalTime();
                return result;
            }
        }
        
        public class PeriodicTimeCondition : ICloneable {
            
            public bool enabled = false;
            
            /// <summary>
            /// Days are defined as a vector of integers in range [1,7], representing a weekday starting from Monday.
            /// </summary>
            public System.Collections.Generic.IEnumerable<int> daysOfWeek = new System.Collections.Generic.List<int>();
            
            public int fromHourOfDay = 0;
            
            public int tillHourOfDay = 0;
            
            public int fromMinuteOfHour = 0;
            
            public int tillMinuteOfHour = 0;
            
            public PeriodicTimeCondition() {
            }
            
            public object Clone() {
                PeriodicTimeCondition result = new PeriodicTimeCondition();
                result.enabled = this.enabled;
                result.daysOfWeek = this.daysOfWeek;
                result.fromHourOfDay = this.fromHourOfDay;
                result.tillHourOfDay = this.tillHourOfDay;
                result.fromMinuteOfHour = this.fromMinuteOfHour;
                result.tillMinuteOfHour = this.tillMinuteOfHour;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["enabled"] = ((LightJson.JsonValue)(bool?)this.enabled);
                result["daysOfWeek"] = ((LightJson.JsonValue)new JsonArray(this.daysOfWeek.Select((_value, _index) => { return ((LightJson.JsonValue)(double?)_value); }).ToArray()));
                result["fromHourOfDay"] = ((LightJson.JsonValue)(double?)this.fromHourOfDay);
                result["tillHourOfDay"] = ((LightJson.JsonValue)(double?)this.tillHourOfDay);
                result["fromMinuteOfHour"] = ((LightJson.JsonValue)(double?)this.fromMinuteOfHour);
                result["tillMinuteOfHour"] = ((LightJson.JsonValue)(double?)this.tillMinuteOfHour);
                return result;
            }
            
            public static DoorAccessControl_1_1_0.PeriodicTimeCondition Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.PeriodicTimeCondition result = new DoorAccessControl_1_1_0.PeriodicTimeCondition();
                result.enabled = ((bool)json["enabled"]);
                result.daysOfWeek = new System.Collections.Generic.List<int>(json["daysOfWeek"].AsJsonArray.Select((_value, _index) => { return ((int)_value); }));
                result.fromHourOfDay = ((int)json["fromHourOfDay"]);
                result.tillHourOfDay = ((int)json["tillHourOfDay"]);
                result.fromMinuteOfHour = ((int)json["fromMinuteOfHour"]);
                result.tillMinuteOfHour = ((int)json["tillMinuteOfHour"]);
                return result;
            }
        }
        
        public class CardReaderInfo : ICloneable {
            
            public int linkId = 0;
            
            public string position = "";
            
            public CardReaderInfo() {
            }
            
            public object Clone() {
                CardReaderInfo result = new CardReaderInfo();
                result.linkId = this.linkId;
                result.position = this.position;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["linkId"] = ((LightJson.JsonValue)(double?)this.linkId);
                result["position"] = ((LightJson.JsonValue)this.position);
                return result;
            }
            
            public static DoorAccessControl_1_1_0.CardReaderInfo Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.CardReaderInfo result = new DoorAccessControl_1_1_0.CardReaderInfo();
                result.linkId = ((int)json["linkId"]);
                result.position = ((string)json["position"]);
                return result;
            }
        }
        
        public class KeypadInfo : ICloneable {
            
            public int linkId = 0;
            
            public string position = "";
            
            public KeypadInfo() {
            }
            
            public object Clone() {
                KeypadInfo result = new KeypadInfo();
                result.linkId = this.linkId;
                result.position = this.position;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["linkId"] = ((LightJson.JsonValue)(double?)this.linkId);
                result["position"] = ((LightJson.JsonValue)this.position);
                return result;
            }
            
            public static DoorAccessControl_1_1_0.KeypadInfo Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.KeypadInfo result = new DoorAccessControl_1_1_0.KeypadInfo();
                result.linkId = ((int)json["linkId"]);
                result.position = ((string)json["position"]);
                return result;
            }
        }
        
        public class CardCondition : ICloneable {
            
            /// <summary>
            /// True, if condition is enabled. Any condition should be positively onfirmed. AND operator applies to env. evaluation.
            /// </summary>
            public bool enabled = false;
            
            public string cardUid = "";
            
            /// <summary>
            /// Side of rack to which card reader is connected, and its exact position on that side.
            /// </summary>
            public DoorAccessControl_1_1_0.CardReaderInfo cardReader = new DoorAccessControl_1_1_0.CardReaderInfo();
            
            public CardCondition() {
            }
            
            public object Clone() {
                CardCondition result = new CardCondition();
                result.enabled = this.enabled;
                result.cardUid = this.cardUid;
                result.cardReader = this.cardReader;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["enabled"] = ((LightJson.JsonValue)(bool?)this.enabled);
                result["cardUid"] = ((LightJson.JsonValue)this.cardUid);
                result["cardReader"] = ((LightJson.JsonValue)this.cardReader.Encode());
                return result;
            }
            
            public static DoorAccessControl_1_1_0.CardCondition Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.CardCondition result = new DoorAccessControl_1_1_0.CardCondition();
                result.enabled = ((bool)json["enabled"]);
                result.cardUid = ((string)json["cardUid"]);
                result.cardReader = DoorAccessControl_1_1_0.CardReaderInfo.Decode(((LightJson.JsonObject)json["cardReader"]), agent);
                return result;
            }
        }
        
        public class KeypadCondition : ICloneable {
            
            /// <summary>
            /// True, if condition is enabled. Any condition should be positively onfirmed. AND operator applies to env. evaluation.
            /// </summary>
            public bool enabled = false;
            
            public string pin = "";
            
            /// <summary>
            /// Side of rack to which keypad is connected, and its exact position on that side.
            /// </summary>
            public DoorAccessControl_1_1_0.KeypadInfo keypad = new DoorAccessControl_1_1_0.KeypadInfo();
            
            public KeypadCondition() {
            }
            
            public object Clone() {
                KeypadCondition result = new KeypadCondition();
                result.enabled = this.enabled;
                result.pin = this.pin;
                result.keypad = this.keypad;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["enabled"] = ((LightJson.JsonValue)(bool?)this.enabled);
                result["pin"] = ((LightJson.JsonValue)this.pin);
                result["keypad"] = ((LightJson.JsonValue)this.keypad.Encode());
                return result;
            }
            
            public static DoorAccessControl_1_1_0.KeypadCondition Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.KeypadCondition result = new DoorAccessControl_1_1_0.KeypadCondition();
                result.enabled = ((bool)json["enabled"]);
                result.pin = ((string)json["pin"]);
                result.keypad = DoorAccessControl_1_1_0.KeypadInfo.Decode(((LightJson.JsonObject)json["keypad"]), agent);
                return result;
            }
        }
        
        public class DoorAccessRule : ICloneable {
            
            public string name = "";
            
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.peripheral.DeviceSlot_4_0_0> doorHandleLocks = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.DeviceSlot_4_0_0>();
            
            public DoorAccessControl_1_1_0.CardCondition cardCondition1 = new DoorAccessControl_1_1_0.CardCondition();
            
            public DoorAccessControl_1_1_0.CardCondition cardCondition2 = new DoorAccessControl_1_1_0.CardCondition();
            
            public DoorAccessControl_1_1_0.KeypadCondition keypadCondition1 = new DoorAccessControl_1_1_0.KeypadCondition();
            
            public DoorAccessControl_1_1_0.KeypadCondition keypadCondition2 = new DoorAccessControl_1_1_0.KeypadCondition();
            
            /// <summary>
            /// Tne number of seconds after which the condition should be unoticed (i.e. act as it's unconfirmed) unless confirmed at least once.
            /// </summary>
            public int conditionsTimeout = 0;
            
            public DoorAccessControl_1_1_0.AbsoluteTimeCondition absoluteTime = new DoorAccessControl_1_1_0.AbsoluteTimeCondition();
            
            public DoorAccessControl_1_1_0.PeriodicTimeCondition periodicTime = new DoorAccessControl_1_1_0.PeriodicTimeCondition();
            
            public DoorAccessRule() {
            }
            
            public object Clone() {
                DoorAccessRule result = new DoorAccessRule();
                result.name = this.name;
                result.doorHandleLocks = this.doorHandleLocks;
                result.cardCondition1 = this.cardCondition1;
                result.cardCondition2 = this.cardCondition2;
                result.keypadCondition1 = this.keypadCondition1;
                result.keypadCondition2 = this.keypadCondition2;
                result.conditionsTimeout = this.conditionsTimeout;
                result.absoluteTime = this.absoluteTime;
                result.periodicTime = this.periodicTime;
                return result;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject result;
                result = new LightJson.JsonObject();
                result["name"] = ((LightJson.JsonValue)this.name);
                result["doorHandleLocks"] = ((LightJson.JsonValue)new JsonArray(this.doorHandleLocks.Select((_value, _index) => { return ((_value != null ) ? ((LightJson.JsonValue)_value.Encode()) : JsonValue.Null); }).ToArray()));
                result["cardCondition1"] = ((LightJson.JsonValue)this.cardCondition1.Encode());
                result["cardCondition2"] = ((LightJson.JsonValue)this.cardCondition2.Encode());
                result["keypadCondition1"] = ((LightJson.JsonValue)this.keypadCondition1.Encode());
                result["keypadCondition2"] = ((LightJson.JsonValue)this.keypadCondition2.Encode());
                result["conditionsTimeout"] = ((LightJson.JsonValue)(double?)this.conditionsTimeout);
                result["absoluteTime"] = ((LightJson.JsonValue)this.absoluteTime.Encode());
                result["periodicTime"] = ((LightJson.JsonValue)this.periodicTime.Encode());
                return result;
            }
            
            public static DoorAccessControl_1_1_0.DoorAccessRule Decode(LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessControl_1_1_0.DoorAccessRule result = new DoorAccessControl_1_1_0.DoorAccessRule();
                result.name = ((string)json["name"]);
                result.doorHandleLocks = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.DeviceSlot_4_0_0>(json["doorHandleLocks"].AsJsonArray.Select((_value, _index) => { return (Com.Jalsarix.Idl.peripheral.DeviceSlot_4_0_0.StaticCast(global::Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)_value), agent))); }));
                result.cardCondition1 = DoorAccessControl_1_1_0.CardCondition.Decode(((LightJson.JsonObject)json["cardCondition1"]), agent);
                result.cardCondition2 = DoorAccessControl_1_1_0.CardCondition.Decode(((LightJson.JsonObject)json["cardCondition2"]), agent);
                result.keypadCondition1 = DoorAccessControl_1_1_0.KeypadCondition.Decode(((LightJson.JsonObject)json["keypadCondition1"]), agent);
                result.keypadCondition2 = DoorAccessControl_1_1_0.KeypadCondition.Decode(((LightJson.JsonObject)json["keypadCondition2"]), agent);
                result.conditionsTimeout = ((int)json["conditionsTimeout"]);
                result.absoluteTime = DoorAccessControl_1_1_0.AbsoluteTimeCondition.Decode(((LightJson.JsonObject)json["absoluteTime"]), agent);
                result.periodicTime = DoorAccessControl_1_1_0.PeriodicTimeCondition.Decode(((LightJson.JsonObject)json["periodicTime"]), agent);
                return result;
            }
        }
        
        public class DoorAccessGrantedEvent : Com.Jalsarix.Idl.idl.Event {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_1_0.DoorAccessGrantedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            
            public int ruleId = 0;
            
            public DoorAccessControl_1_1_0.DoorAccessRule rule = new DoorAccessControl_1_1_0.DoorAccessRule();
            
            public DoorAccessGrantedEvent() {
            }
        }
        
        public class DoorAccessDeniedEvent : Com.Jalsarix.Idl.idl.Event {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_1_0.DoorAccessDeniedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            
            public DoorAccessControl_1_1_0.DoorAccessDenialReason reason = DoorAccessControl_1_1_0.DoorAccessDenialReason.DENIED_NO_MATCHING_RULE;
            
            public int ruleId = 0;
            
            public string ruleName = "";
            
            public DoorAccessDeniedEvent() {
            }
        }
        
        public class DoorAccessRuleAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_1_0.DoorAccessRuleAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            
            public int ruleId = 0;
            
            public DoorAccessControl_1_1_0.DoorAccessRule rule = new DoorAccessControl_1_1_0.DoorAccessRule();
            
            public DoorAccessRuleAddedEvent() {
            }
        }
        
        public class DoorAccessRuleChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_1_0.DoorAccessRuleChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            
            public int ruleId = 0;
            
            public DoorAccessControl_1_1_0.DoorAccessRule oldRule = new DoorAccessControl_1_1_0.DoorAccessRule();
            
            public DoorAccessControl_1_1_0.DoorAccessRule newRule = new DoorAccessControl_1_1_0.DoorAccessRule();
            
            public DoorAccessRuleChangedEvent() {
            }
        }
        
        public class DoorAccessRuleDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_1_0.DoorAccessRuleDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            
            public int ruleId = 0;
            
            public DoorAccessControl_1_1_0.DoorAccessRule rule = new DoorAccessControl_1_1_0.DoorAccessRule();
            
            public DoorAccessRuleDeletedEvent() {
            }
        }
        
        public DoorAccessControl_1_1_0(global::Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        
        public DoorAccessControl_1_1_0(global::Com.Jalsarix.JsonRpc.Agent agent, string rid) : 
                this(agent, rid, typeInfo) {
        }
        
        public static DoorAccessControl_1_1_0 StaticCast(global::Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return (proxy == null ? null : new DoorAccessControl_1_1_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        
        public class GetDoorAccessRulesResult {
            
            /// <summary>
            /// Current set of rules.
            /// </summary>
            public System.Collections.Generic.IDictionary<int, DoorAccessControl_1_1_0.DoorAccessRule> _ret_;
            
            public GetDoorAccessRulesResult() {
            }
        }
        
        /// <summary>
        /// Get all the rules of given door access control object.
        /// </summary>
        public DoorAccessControl_1_1_0.GetDoorAccessRulesResult getDoorAccessRules() {
            LightJson.JsonObject jsonParams = null;
            LightJson.JsonObject _ret_ = RpcCall("getDoorAccessRules", jsonParams);
            DoorAccessControl_1_1_0.GetDoorAccessRulesResult _result_ = new DoorAccessControl_1_1_0.GetDoorAccessRulesResult();
            _result_._ret_ = global::Com.Jalsarix.Util.DictionaryHelper.Create<int, DoorAccessControl_1_1_0.DoorAccessRule>(_ret_["_ret_"].AsJsonArray.Select<LightJson.JsonValue, KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>>(_value => {
                    return new KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>((int)_value["key"], DoorAccessControl_1_1_0.DoorAccessRule.Decode((LightJson.JsonObject)_value["value"], agent));
                }));
            return _result_;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the callback that was passed to this method.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> Current set of rules.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse<DoorAccessControl_1_1_0.GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            global::Com.Jalsarix.Util.AsyncRequest request = this.getDoorAccessRules(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
            return request;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the rsp callback.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> Current set of rules.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// <param name="rpcCtrl">Allows to control some aspects of the RPC</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse<DoorAccessControl_1_1_0.GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject jsonParams = null;
            global::Com.Jalsarix.Util.AsyncRequest request = RpcCall("getDoorAccessRules", jsonParams, (_result) => { try { DoorAccessControl_1_1_0.GetDoorAccessRulesResult _result_ = new DoorAccessControl_1_1_0.GetDoorAccessRulesResult();
                _result_._ret_ = global::Com.Jalsarix.Util.DictionaryHelper.Create<int, DoorAccessControl_1_1_0.DoorAccessRule>(_result["_ret_"].AsJsonArray.Select<LightJson.JsonValue, KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>>(_value => {
                            return new KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>((int)_value["key"], DoorAccessControl_1_1_0.DoorAccessRule.Decode((LightJson.JsonObject)_value["value"], this.agent));
                        }));
                rsp(_result_);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
            }
            }
                , fail, rpcCtrl);
            return request;
        }
        
        public class SetAllDoorAccessRulesResult {
            
            /// <summary>
            /// No error or ERR_INVALID_SETTINGS.
            /// </summary>
            public int _ret_;
            
            /// <summary>
            /// List of rule ids with invalid settings which were not set.
            /// </summary>
            public System.Collections.Generic.IEnumerable<int> invalidRuleIds;
            
            public SetAllDoorAccessRulesResult() {
            }
        }
        
        /// <summary>
        /// Sets all the rules of given door access control object. Previously
        /// configured rules will be overwritten, and ruleIds previously assigned to
        /// rules will be invalidated.
        /// </summary>
        /// <param name="rules">A dictionary containing mapping from rule id to door access rule.</param>
        public DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_1_0.DoorAccessRule> rules) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            jsonParams["rules"] = ((LightJson.JsonValue)new JsonArray(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>>)(rules)).Select<KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>, LightJson.JsonValue>(_entry => ((LightJson.JsonValue)new JsonObject(new List<KeyValuePair<string, JsonValue>> { new KeyValuePair<string, JsonValue>("key", (double?)_entry.Key), new KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()) }))).ToArray()));
            LightJson.JsonObject _ret_ = RpcCall("setAllDoorAccessRules", jsonParams);
            DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult _result_ = new DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult();
            _result_._ret_ = ((int)_ret_["_ret_"]);
            _result_.invalidRuleIds = new System.Collections.Generic.List<int>(_ret_["invalidRuleIds"].AsJsonArray.Select<LightJson.JsonValue, int>(_value => {
                        return ((int)_value);
                    }));
            return _result_;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the callback that was passed to this method.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>rules</c> A dictionary containing mapping from rule id to door access rule.
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS.
        /// <li><c>invalidRuleIds</c> List of rule ids with invalid settings which were not set.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_1_0.DoorAccessRule> rules, AsyncRpcResponse<DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            global::Com.Jalsarix.Util.AsyncRequest request = this.setAllDoorAccessRules(rules, rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
            return request;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the rsp callback.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>rules</c> A dictionary containing mapping from rule id to door access rule.
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS.
        /// <li><c>invalidRuleIds</c> List of rule ids with invalid settings which were not set.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// <param name="rpcCtrl">Allows to control some aspects of the RPC</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_1_0.DoorAccessRule> rules, AsyncRpcResponse<DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            try {
                jsonParams["rules"] = ((LightJson.JsonValue)new JsonArray(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>>)(rules)).Select<KeyValuePair<int, DoorAccessControl_1_1_0.DoorAccessRule>, LightJson.JsonValue>(_entry => ((LightJson.JsonValue)new JsonObject(new List<KeyValuePair<string, JsonValue>> { new KeyValuePair<string, JsonValue>("key", (double?)_entry.Key), new KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()) }))).ToArray()));
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            global::Com.Jalsarix.Util.AsyncRequest request = RpcCall("setAllDoorAccessRules", jsonParams, (_result) => { try { DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult _result_ = new DoorAccessControl_1_1_0.SetAllDoorAccessRulesResult();
                _result_._ret_ = ((int)_result["_ret_"]);
                _result_.invalidRuleIds = new System.Collections.Generic.List<int>(_result["invalidRuleIds"].AsJsonArray.Select<LightJson.JsonValue, int>(_value => {
                            return ((int)_value);
                        }));
                rsp(_result_);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
            }
            }
                , fail, rpcCtrl);
            return request;
        }
        
        public class AddDoorAccessRuleResult {
            
            /// <summary>
            /// No error or ERR_INVALID_SETTINGS, ERR_MAX_RULES_REACHED.
            /// </summary>
            public int _ret_;
            
            /// <summary>
            /// Id of newly added rule, or -1 if rule addition failed.
            /// </summary>
            public int ruleId;
            
            public AddDoorAccessRuleResult() {
            }
        }
        
        /// <summary>
        /// Add a door access rule. A new id for the rule is generated and assigned to that rule.
        /// </summary>
        /// <param name="rule">New rule to be added</param>
        public DoorAccessControl_1_1_0.AddDoorAccessRuleResult addDoorAccessRule(DoorAccessControl_1_1_0.DoorAccessRule rule) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            jsonParams["rule"] = ((LightJson.JsonValue)rule.Encode());
            LightJson.JsonObject _ret_ = RpcCall("addDoorAccessRule", jsonParams);
            DoorAccessControl_1_1_0.AddDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.AddDoorAccessRuleResult();
            _result_._ret_ = ((int)_ret_["_ret_"]);
            _result_.ruleId = ((int)_ret_["ruleId"]);
            return _result_;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the callback that was passed to this method.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>rule</c> New rule to be added
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS, ERR_MAX_RULES_REACHED.
        /// <li><c>ruleId</c> Id of newly added rule, or -1 if rule addition failed.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessControl_1_1_0.DoorAccessRule rule, AsyncRpcResponse<DoorAccessControl_1_1_0.AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            global::Com.Jalsarix.Util.AsyncRequest request = this.addDoorAccessRule(rule, rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
            return request;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the rsp callback.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>rule</c> New rule to be added
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS, ERR_MAX_RULES_REACHED.
        /// <li><c>ruleId</c> Id of newly added rule, or -1 if rule addition failed.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// <param name="rpcCtrl">Allows to control some aspects of the RPC</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessControl_1_1_0.DoorAccessRule rule, AsyncRpcResponse<DoorAccessControl_1_1_0.AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            try {
                jsonParams["rule"] = ((LightJson.JsonValue)rule.Encode());
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            global::Com.Jalsarix.Util.AsyncRequest request = RpcCall("addDoorAccessRule", jsonParams, (_result) => { try { DoorAccessControl_1_1_0.AddDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.AddDoorAccessRuleResult();
                _result_._ret_ = ((int)_result["_ret_"]);
                _result_.ruleId = ((int)_result["ruleId"]);
                rsp(_result_);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
            }
            }
                , fail, rpcCtrl);
            return request;
        }
        
        public class ModifyDoorAccessRuleResult {
            
            /// <summary>
            /// No error or ERR_INVALID_SETTINGS, ERR_NO_SUCH_ID.
            /// </summary>
            public int _ret_;
            
            public ModifyDoorAccessRuleResult() {
            }
        }
        
        /// <summary>
        /// Modify a door access rule. Invalid rules are not set and the previouslyconfigured
        /// rule will remain unchanged.
        /// </summary>
        /// <param name="id">The id of the rule to be modified</param>
        /// <param name="modifiedRule">New settings of the rule</param>
        public DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult modifyDoorAccessRule(int id, DoorAccessControl_1_1_0.DoorAccessRule modifiedRule) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            jsonParams["id"] = ((LightJson.JsonValue)(double?)id);
            jsonParams["modifiedRule"] = ((LightJson.JsonValue)modifiedRule.Encode());
            LightJson.JsonObject _ret_ = RpcCall("modifyDoorAccessRule", jsonParams);
            DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult();
            _result_._ret_ = ((int)_ret_["_ret_"]);
            return _result_;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the callback that was passed to this method.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>id</c> The id of the rule to be modified
        /// <li><c>modifiedRule</c> New settings of the rule
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS, ERR_NO_SUCH_ID.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessControl_1_1_0.DoorAccessRule modifiedRule, AsyncRpcResponse<DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            global::Com.Jalsarix.Util.AsyncRequest request = this.modifyDoorAccessRule(id, modifiedRule, rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
            return request;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the rsp callback.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>id</c> The id of the rule to be modified
        /// <li><c>modifiedRule</c> New settings of the rule
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_INVALID_SETTINGS, ERR_NO_SUCH_ID.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// <param name="rpcCtrl">Allows to control some aspects of the RPC</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessControl_1_1_0.DoorAccessRule modifiedRule, AsyncRpcResponse<DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            try {
                jsonParams["id"] = ((LightJson.JsonValue)(double?)id);
                jsonParams["modifiedRule"] = ((LightJson.JsonValue)modifiedRule.Encode());
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            global::Com.Jalsarix.Util.AsyncRequest request = RpcCall("modifyDoorAccessRule", jsonParams, (_result) => { try { DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.ModifyDoorAccessRuleResult();
                _result_._ret_ = ((int)_result["_ret_"]);
                rsp(_result_);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
            }
            }
                , fail, rpcCtrl);
            return request;
        }
        
        public class DeleteDoorAccessRuleResult {
            
            /// <summary>
            /// No error or ERR_NO_SUCH_ID.
            /// </summary>
            public int _ret_;
            
            public DeleteDoorAccessRuleResult() {
            }
        }
        
        /// <summary>
        /// Delete a door access rule.
        /// </summary>
        /// <param name="id">The id of the rule to be deleted</param>
        public DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult deleteDoorAccessRule(int id) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            jsonParams["id"] = ((LightJson.JsonValue)(double?)id);
            LightJson.JsonObject _ret_ = RpcCall("deleteDoorAccessRule", jsonParams);
            DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult();
            _result_._ret_ = ((int)_ret_["_ret_"]);
            return _result_;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the callback that was passed to this method.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>id</c> The id of the rule to be deleted
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_NO_SUCH_ID.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            global::Com.Jalsarix.Util.AsyncRequest request = this.deleteDoorAccessRule(id, rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
            return request;
        }
        
        /// <summary>
        /// Sends out the JSON-RPC request and returns immediately.
        /// The response is passed to the rsp callback.
        /// A method returns an instance of the class AsyncRequest. This object can
        /// be passed to the cancel method to cancel this request.
        /// <para>Params:</para>
        /// <ul>
        /// <li><c>id</c> The id of the rule to be deleted
        /// </ul>
        /// <param name="rsp">Success response handler with the following parameters:
        /// <ul>
        /// <li><c>_ret_</c> No error or ERR_NO_SUCH_ID.
        /// </ul>
        /// </param>
        /// <param name="fail">A failure handler</param>
        /// <param name="rpcCtrl">Allows to control some aspects of the RPC</param>
        /// </summary>
        public global::Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject jsonParams = new LightJson.JsonObject();
            try {
                jsonParams["id"] = ((LightJson.JsonValue)(double?)id);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            global::Com.Jalsarix.Util.AsyncRequest request = RpcCall("deleteDoorAccessRule", jsonParams, (_result) => { try { DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult _result_ = new DoorAccessControl_1_1_0.DeleteDoorAccessRuleResult();
                _result_._ret_ = ((int)_result["_ret_"]);
                rsp(_result_);
            }
            catch (Exception _e) {
                if (fail != null)
                    fail(_e);
            }
            }
                , fail, rpcCtrl);
            return request;
        }
    }
}

#pragma warning restore 1591
