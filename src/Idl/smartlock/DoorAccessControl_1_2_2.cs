using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
#pragma warning disable 649
#pragma warning disable 169
#region Client Stub
namespace Com.Jalsarix.Idl.smartlock {
    /// <summary>
    /// Version: 1.2.2
    ///
    /// Access rule based access control for door locks.
    ///
    /// Configuration of door access rules are permanent.
    ///
    /// Door lock states are controlled with the lock actuator feature of the door handle lock.
    /// Door lock state HOST_ONLY is always permitted, LOCKED and UNLOCKED are permitted when of
    /// at least one door access rule applies. Door handle lock state events are issued with
    /// access event categories (OPEN).
    ///
    /// The door access control only operates, if aggregateType is configured to ACCESS_OUT.
    ///
    /// Door access rules
    ///
    /// Door access rules grant access for arbitrary door lock and door type devices connected to
    /// the same endpoint as this feature, if all assigned conditions are met. Each rule can
    /// comprise of absolute or periodic time conditions, card conditions, keypad conditions or
    /// any combination thereof. If a condition type is enabled but no conditions exist, e.g. card
    /// condition is enabled but no card condition is defined, access is denied. Disabled condition
    /// types are ignored.
    ///
    /// Time conditions restrict access to be only allowed between a defined absolute date interval
    /// or comprise a periodic time condition. Periodic time conditions allow only access on defined
    /// days of the week, that are in a defined time interval. From- and till-time type variables
    /// have an accuracy of minutes only (seconds and milliseconds are neglected). From-time is
    /// always inclusive, till-time is always exclusive: e.g. from 00:00:00 till 02:30:00 leads to
    /// access denial at 02:30:00.0000.
    ///
    /// Card conditions deny access, if the specified card does not produce a card identification
    /// at the defined card reader device. Alternatively, card conditions grant access, if the card
    /// matching the specified UID kind and UID was presented at the station. Keypad conditions
    /// deny access, if the specified keypad does not produce the defined PIN at the specified
    /// keypad device. Alternatively, keypad conditions grant access, if the specified PIN is
    /// entered at the station's keypad.
    ///
    /// Additional conditions to leverage access rules for stations with multiple card readers or
    /// keypads are available with conditionsTimeout. The idea is, that for entry in/exit out
    /// stations, where entry takes place at one device, e.g. card reader and exit at one other
    /// device, e.g. keypad, access rules like card condition 1 (t=1), ..., card condition N (t=N)
    /// plus keypad condition (t=N+1) shall only grant access, if the sequence and timing constraints
    /// is fulfilled. Therefore the last matching device needs to be configured in condition
    /// conditionsTimeout as soon as access rules with more than two conditions are required.
    ///
    /// The device linkId used within access rules can be resolved through attribute linkId of
    /// regular Peripheral_1_0_0.Device interfaces and is identical for Access type devices
    /// composed of card reader and keypad.
    ///
    /// The access rules are managed exclusively through the public accessor functions below.
    ///
    /// Access rule management events
    ///
    /// To allow final configuration of the PX with public configuration tools, the public API
    /// provides access rule management events, that are logged when configuration changes
    /// are made through the accessor functions below.
    ///
    ///     DoorAccessRuleAddedEvent,
    ///     DoorAccessRuleChangedEvent,
    ///     DoorAccessRuleDeletedEvent,
    ///     DoorAccessGrantedEvent,
    ///     DoorAccessDeniedEvent
    /// </summary>
    public class DoorAccessControl_1_2_2 : ObjectProxy {
        public const int ERR_INVALID_SETTINGS = 1;

        public const int ERR_NO_SUCH_ID = 2;

        public const int ERR_MAX_RULES_REACHED = 3;

        /// <summary>
        /// Reason that led to an access denial.
        /// </summary>
        public enum DoorAccessDenialReason {
            DENIED_NO_MATCHING_RULE = 0,
            DENIED_ABSOLUTE_TIME_CONDITION = 1,
            DENIED_PERIODIC_TIME_CONDITION = 2,
            DENIED_CONDITIONS_TIMEOUT = 3,
        }

        /// <summary>
        /// Access event if at least one access rule grants access. Multiple access events
        /// that took place while granting access, will be merged into one event.
        /// </summary>
        public class DoorAccessGrantedEvent : Com.Jalsarix.Idl.idl.Event {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_2.DoorAccessGrantedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            public int ruleId = 0;
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// Numerical id of access rule that granted access.
            /// </summary>

            /// <summary>
            /// Access rule that granted access.
            /// </summary>

            public DoorAccessGrantedEvent() {
            }
        }

        /// <summary>
        /// Access event if all access rules denied access.
        /// </summary>
        public class DoorAccessDeniedEvent : Com.Jalsarix.Idl.idl.Event {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_2.DoorAccessDeniedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            public DoorAccessDenialReason reason = DoorAccessDenialReason.DENIED_NO_MATCHING_RULE;
            public int ruleId = 0;
            public string ruleName = "";
            /// <summary>
            /// Reason that led to the access denial.
            /// </summary>

            /// <summary>
            /// Numerical id of access rule that denied access or 0, if no access
            /// rule is applicable due to card/keypad condition mismatch.
            /// </summary>

            /// <summary>
            /// Name of access rule that denied access or empty string, if no access
            /// rule is applicable due to card/keypad condition mismatch.
            /// </summary>

            public DoorAccessDeniedEvent() {
            }
        }

        public class AbsoluteTimeCondition : ICloneable {
            public bool enabled = false;
            public DateTime validFrom = new DateTime(0);
            public DateTime validTill = new DateTime(0);
            /// <summary>
            /// Absolute time condition enable or disable. Ignored, if disabled.
            /// </summary>

            /// <summary>
            /// Access from time-instant. Seconds and milliseconds are neglected.
            /// </summary>

            /// <summary>
            /// Access till time-instant (exclusive). Seconds and milliseconds are neglected.
            /// </summary>

            public AbsoluteTimeCondition() {
            }

            public object Clone() {
                return new AbsoluteTimeCondition() {
                    enabled = this.enabled,
                    validFrom = this.validFrom,
                    validTill = this.validTill,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["enabled"] = enabled,
                    ["validFrom"] = ((validFrom.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond),
                    ["validTill"] = ((validTill.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond),
                };
            }

            public static AbsoluteTimeCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AbsoluteTimeCondition() {
                    enabled = (bool)json["enabled"],
                    validFrom = new System.DateTime((long)json["validFrom"] * System.TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                    validTill = new System.DateTime((long)json["validTill"] * System.TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                };
            }
        }

        public class PeriodicTimeCondition : ICloneable {
            public bool enabled = false;
            public IEnumerable<int> daysOfWeek = new List<int>();
            public int fromHourOfDay = 0;
            public int tillHourOfDay = 0;
            public int fromMinuteOfHour = 0;
            public int tillMinuteOfHour = 0;
            /// <summary>
            /// Periodic time condition enable or disable. Ignored, if disabled.
            /// </summary>

            /// <summary>
            /// Access allowed at weekday. ISO days, aka Monday=1, Tuesday=2, ....
            /// </summary>

            /// <summary>
            /// From hour (inclusive).
            /// </summary>

            /// <summary>
            /// Till hour (exclusive).
            /// </summary>

            /// <summary>
            /// From minute (inclusive).
            /// </summary>

            /// <summary>
            /// Till minute (exclusive).
            /// </summary>

            public PeriodicTimeCondition() {
            }

            public object Clone() {
                return new PeriodicTimeCondition() {
                    enabled = this.enabled,
                    daysOfWeek = this.daysOfWeek,
                    fromHourOfDay = this.fromHourOfDay,
                    tillHourOfDay = this.tillHourOfDay,
                    fromMinuteOfHour = this.fromMinuteOfHour,
                    tillMinuteOfHour = this.tillMinuteOfHour,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["enabled"] = enabled,
                    ["daysOfWeek"] = new JsonArray(from _value in daysOfWeek select (JsonValue)(double)_value),
                    ["fromHourOfDay"] = fromHourOfDay,
                    ["tillHourOfDay"] = tillHourOfDay,
                    ["fromMinuteOfHour"] = fromMinuteOfHour,
                    ["tillMinuteOfHour"] = tillMinuteOfHour,
                };
            }

            public static PeriodicTimeCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PeriodicTimeCondition() {
                    enabled = (bool)json["enabled"],
                    daysOfWeek = new List<int>(from _value in json["daysOfWeek"].AsJsonArray select (int)_value),
                    fromHourOfDay = (int)json["fromHourOfDay"],
                    tillHourOfDay = (int)json["tillHourOfDay"],
                    fromMinuteOfHour = (int)json["fromMinuteOfHour"],
                    tillMinuteOfHour = (int)json["tillMinuteOfHour"],
                };
            }
        }

        public class CardReaderInfo : ICloneable {
            public int linkId = 0;
            public string position = "";
            /// <summary>
            /// Card reader device linkId.
            /// </summary>

            /// <summary>
            /// Position in device stack. Empty string if not applicable.
            /// </summary>

            public CardReaderInfo() {
            }

            public object Clone() {
                return new CardReaderInfo() {
                    linkId = this.linkId,
                    position = this.position,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["linkId"] = linkId,
                    ["position"] = position,
                };
            }

            public static CardReaderInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new CardReaderInfo() {
                    linkId = (int)json["linkId"],
                    position = (string)json["position"],
                };
            }
        }

        public class KeypadInfo : ICloneable {
            public int linkId = 0;
            public string position = "";
            /// <summary>
            /// Keypad device linkId.
            /// </summary>

            /// <summary>
            /// Position in device stack. Empty string if not applicable.
            /// </summary>

            public KeypadInfo() {
            }

            public object Clone() {
                return new KeypadInfo() {
                    linkId = this.linkId,
                    position = this.position,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["linkId"] = linkId,
                    ["position"] = position,
                };
            }

            public static KeypadInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new KeypadInfo() {
                    linkId = (int)json["linkId"],
                    position = (string)json["position"],
                };
            }
        }

        public class CardCondition : ICloneable {
            public bool enabled = false;
            public string cardUid = "";
            public CardReaderInfo cardReader = new CardReaderInfo();
            /// <summary>
            /// Card condition enable or disable. Ignored, if disabled.
            /// </summary>

            /// <summary>
            /// If not empty card for access. Typically 8 byte Hex.
            /// </summary>

            /// <summary>
            /// Card reader info for card for access.
            /// Ignored if cardUid is not empty.
            /// </summary>

            public CardCondition() {
            }

            public object Clone() {
                return new CardCondition() {
                    enabled = this.enabled,
                    cardUid = this.cardUid,
                    cardReader = this.cardReader,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["enabled"] = enabled,
                    ["cardUid"] = cardUid,
                    ["cardReader"] = cardReader.Encode(),
                };
            }

            public static CardCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new CardCondition() {
                    enabled = (bool)json["enabled"],
                    cardUid = (string)json["cardUid"],
                    cardReader = CardReaderInfo.Decode((JsonObject)json["cardReader"], agent),
                };
            }
        }

        public class KeypadCondition : ICloneable {
            public bool enabled = false;
            public string pin = "";
            public KeypadInfo keypad = new KeypadInfo();
            /// <summary>
            /// Keypad condition enable or disable. Ignored, if disabled.
            /// </summary>

            /// <summary>
            /// If not empty keypad PIN for access.
            /// PIN range and validation is up to higher management layers.
            /// </summary>

            /// <summary>
            /// Keypad info for access PIN.
            /// Ignored if pin is not empty.
            /// Ignored if cardUid is not empty.
            /// </summary>

            public KeypadCondition() {
            }

            public object Clone() {
                return new KeypadCondition() {
                    enabled = this.enabled,
                    pin = this.pin,
                    keypad = this.keypad,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["enabled"] = enabled,
                    ["pin"] = pin,
                    ["keypad"] = keypad.Encode(),
                };
            }

            public static KeypadCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new KeypadCondition() {
                    enabled = (bool)json["enabled"],
                    pin = (string)json["pin"],
                    keypad = KeypadInfo.Decode((JsonObject)json["keypad"], agent),
                };
            }
        }

        /// <summary>
        /// Definition of a door access rule. If a condition type is enabled but no conditions
        /// exist, e.g. card condition is enabled but no card condition is defined, access is denied.
        ///
        /// Regarding name variable: Makes sure to clear control characters and trim name to maximum
        /// length.
        /// </summary>
        public class DoorAccessRule : ICloneable {
            public string name = "";
            public IEnumerable<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_0> doorHandleLocks = new List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_0>();
            public CardCondition cardCondition1 = new CardCondition();
            public CardCondition cardCondition2 = new CardCondition();
            public KeypadCondition keypadCondition1 = new KeypadCondition();
            public KeypadCondition keypadCondition2 = new KeypadCondition();
            public int conditionsTimeout = 0;
            public AbsoluteTimeCondition absoluteTime = new AbsoluteTimeCondition();
            public PeriodicTimeCondition periodicTime = new PeriodicTimeCondition();
            /// <summary>
            /// User defined name of access rule.
            /// </summary>

            /// <summary>
            /// Door lock device(s) that should be unlocked for access.
            /// Other doors may be opened with unlocked doors by other ways.
            /// If single door should be opened with this access rule, one element is sufficient.
            /// If multiple doors need to be opened simultaneously (e.g. two man rule), multiple
            /// doors shall be configured. Ignore attribute contains the PX3 device port number for
            /// the corresponding port if the device is a child device. Otherwise, it'll be zero.
            /// </summary>

            /// <summary>
            /// If enabled access denied, if card is absent at card reader.
            /// </summary>

            /// <summary>
            /// If enabled access denied, if card or keypad events do not match defined order and timing.
            /// </summary>

            /// <summary>
            /// If enabled access denied, if keypad events do not match defined order and timing.
            ///
            /// Conditions need to be triggered in following order and within conditonsTimeout.
            ///
            /// cardCondition1 &lt;= cardCondition2 &lt;= keypadCondition1 &lt;= keypadCondition2
            ///
            /// The lowest specified condition shall always be tiggered, which means, that if any
            /// condition is denied access will be disabled.
            /// </summary>

            /// <summary>
            /// Timeout in millisec. If zero, timeout handling is disabled.
            /// If valid timeout greater zero and a lower condition is defined,
            /// then the next higher condition must occur within the timeout period.
            /// </summary>

            /// <summary>
            /// If enabled access denied, if access is not in absolute date time interval {validFrom, validTo}.
            /// </summary>

            /// <summary>
            /// If enabled access denied, if access is not in periodic time interval.
            /// </summary>

            public DoorAccessRule() {
            }

            public object Clone() {
                return new DoorAccessRule() {
                    name = this.name,
                    doorHandleLocks = this.doorHandleLocks,
                    cardCondition1 = this.cardCondition1,
                    cardCondition2 = this.cardCondition2,
                    keypadCondition1 = this.keypadCondition1,
                    keypadCondition2 = this.keypadCondition2,
                    conditionsTimeout = this.conditionsTimeout,
                    absoluteTime = this.absoluteTime,
                    periodicTime = this.periodicTime,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["name"] = name,
                    ["doorHandleLocks"] = new JsonArray(from _value in doorHandleLocks select (_value != null ? _value.Encode() : JsonValue.Null)),
                    ["cardCondition1"] = cardCondition1.Encode(),
                    ["cardCondition2"] = cardCondition2.Encode(),
                    ["keypadCondition1"] = keypadCondition1.Encode(),
                    ["keypadCondition2"] = keypadCondition2.Encode(),
                    ["conditionsTimeout"] = conditionsTimeout,
                    ["absoluteTime"] = absoluteTime.Encode(),
                    ["periodicTime"] = periodicTime.Encode(),
                };
            }

            public static DoorAccessRule Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DoorAccessRule() {
                    name = (string)json["name"],
                    doorHandleLocks = new List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_0>(from _value in json["doorHandleLocks"].AsJsonArray select Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))),
                    cardCondition1 = CardCondition.Decode((JsonObject)json["cardCondition1"], agent),
                    cardCondition2 = CardCondition.Decode((JsonObject)json["cardCondition2"], agent),
                    keypadCondition1 = KeypadCondition.Decode((JsonObject)json["keypadCondition1"], agent),
                    keypadCondition2 = KeypadCondition.Decode((JsonObject)json["keypadCondition2"], agent),
                    conditionsTimeout = (int)json["conditionsTimeout"],
                    absoluteTime = AbsoluteTimeCondition.Decode((JsonObject)json["absoluteTime"], agent),
                    periodicTime = PeriodicTimeCondition.Decode((JsonObject)json["periodicTime"], agent),
                };
            }
        }

        public class GetDoorAccessRulesResult {
            public IDictionary<int, DoorAccessRule> _ret_;
        }

        /// <summary>
        /// Access rule management event if a door access control rule has been added.
        /// </summary>
        public class DoorAccessRuleAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_2.DoorAccessRuleAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public int ruleId = 0;
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// Numerical id of added access rule.
            /// </summary>

            /// <summary>
            /// Configuration of added access rule.
            /// </summary>

            public DoorAccessRuleAddedEvent() {
            }
        }

        /// <summary>
        /// Access rule management event if a door access control rule has been changed.
        /// </summary>
        public class DoorAccessRuleChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_2.DoorAccessRuleChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public int ruleId = 0;
            public DoorAccessRule oldRule = new DoorAccessRule();
            public DoorAccessRule newRule = new DoorAccessRule();
            /// <summary>
            /// Numerical id of changed access rule.
            /// </summary>

            /// <summary>
            /// Access rule config before change.
            /// </summary>

            /// <summary>
            /// Access rule config after change.
            /// </summary>

            public DoorAccessRuleChangedEvent() {
            }
        }

        /// <summary>
        /// Access rule management event if a door access control rule has been deleted.
        /// </summary>
        public class DoorAccessRuleDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_2.DoorAccessRuleDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public int ruleId = 0;
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// Numerical id of deleted access rule.
            /// </summary>

            /// <summary>
            /// Configuration of deleted access rule.
            /// </summary>

            public DoorAccessRuleDeletedEvent() {
            }
        }

        public class SetAllDoorAccessRulesResult {
            public int _ret_;
            public IEnumerable<int> invalidRuleIds;
        }

        public class AddDoorAccessRuleResult {
            public int _ret_;
            public int ruleId;
        }

        public class ModifyDoorAccessRuleResult {
            public int _ret_;
        }

        public class DeleteDoorAccessRuleResult {
            public int _ret_;
        }

        public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl:1.2.2", null);

        public DoorAccessControl_1_2_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        public DoorAccessControl_1_2_2(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        public static new DoorAccessControl_1_2_2 StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new DoorAccessControl_1_2_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Get all content of door access rule table.
        /// </summary>
        public GetDoorAccessRulesResult getDoorAccessRules() {
            JsonObject _params = null;
            var _ret_ = RpcCall("getDoorAccessRules", _params);
            return new GetDoorAccessRulesResult {
                _ret_ = DictionaryHelper.Create<int, DoorAccessRule>(from _value in _ret_["_ret_"].AsJsonArray select new KeyValuePair<int, DoorAccessRule>((int)_value["key"], DoorAccessRule.Decode((JsonObject)_value["value"], agent))),
            };
        }

        /// <summary>
        /// Asynchronously issued version of getDoorAccessRules().
        /// </summary>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest getDoorAccessRules(AsyncRpcResponse<GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDoorAccessRules(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronously issued version of getDoorAccessRules().
        /// </summary>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest getDoorAccessRules(AsyncRpcResponse<GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var req = this;
            JsonObject _params = null;
            return RpcCall("getDoorAccessRules", _params, (JsonObject _result) => {
                try {
                    var _ret_ = new GetDoorAccessRulesResult {
                        _ret_ = DictionaryHelper.Create<int, DoorAccessRule>(from _value in _result["_ret_"].AsJsonArray select new KeyValuePair<int, DoorAccessRule>((int)_value["key"], DoorAccessRule.Decode((JsonObject)_value["value"], req.agent))),
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Assign new access rules.
        /// </summary>
        /// <param name="rules">Map of unique access rules numerical id's and corresponding access rules.</param>
        public SetAllDoorAccessRulesResult setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules) {
            JsonObject _params = new JsonObject();
            _params["rules"] = (new JsonArray(
                from _entry in rules
                select (JsonValue)(new JsonObject(new List<KeyValuePair<string, JsonValue>> {
                    new KeyValuePair<string, JsonValue>("key", (double)_entry.Key),
                    new KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()),
                }))));
            var _ret_ = RpcCall("setAllDoorAccessRules", _params);
            return new SetAllDoorAccessRulesResult {
                _ret_ = (int)_ret_["_ret_"],
                invalidRuleIds = new List<int>(from _value in _ret_["invalidRuleIds"].AsJsonArray select (int)_value),
            };
        }

        /// <summary>
        /// Asynchronously issued version of setAllDoorAccessRules().
        /// </summary>
        /// <param name="rules">Map of unique access rules numerical id's and corresponding access rules.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules, AsyncRpcResponse<SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setAllDoorAccessRules(rules, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronously issued version of setAllDoorAccessRules().
        /// </summary>
        /// <param name="rules">Map of unique access rules numerical id's and corresponding access rules.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules, AsyncRpcResponse<SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["rules"] = (new JsonArray(
                    from _entry in rules
                    select (JsonValue)(new JsonObject(new List<KeyValuePair<string, JsonValue>> {
                        new KeyValuePair<string, JsonValue>("key", (double)_entry.Key),
                        new KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()),
                    }))));
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setAllDoorAccessRules", _params, (JsonObject _result) => {
                try {
                    var _ret_ = new SetAllDoorAccessRulesResult {
                        _ret_ = (int)_result["_ret_"],
                        invalidRuleIds = new List<int>(from _value in _result["invalidRuleIds"].AsJsonArray select (int)_value),
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Add a new access rule.
        /// </summary>
        /// <param name="rule">Configuration of access rule.</param>
        public AddDoorAccessRuleResult addDoorAccessRule(DoorAccessRule rule) {
            JsonObject _params = new JsonObject();
            _params["rule"] = (rule.Encode());
            var _ret_ = RpcCall("addDoorAccessRule", _params);
            return new AddDoorAccessRuleResult {
                _ret_ = (int)_ret_["_ret_"],
                ruleId = (int)_ret_["ruleId"],
            };
        }

        /// <summary>
        /// Asynchronously issued version of addDoorAccessRule().
        /// </summary>
        /// <param name="rule">Configuration of access rule.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest addDoorAccessRule(DoorAccessRule rule, AsyncRpcResponse<AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addDoorAccessRule(rule, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronously issued version of addDoorAccessRule().
        /// </summary>
        /// <param name="rule">Configuration of access rule.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest addDoorAccessRule(DoorAccessRule rule, AsyncRpcResponse<AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["rule"] = (rule.Encode());
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("addDoorAccessRule", _params, (JsonObject _result) => {
                try {
                    var _ret_ = new AddDoorAccessRuleResult {
                        _ret_ = (int)_result["_ret_"],
                        ruleId = (int)_result["ruleId"],
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Modify an access rule.
        /// </summary>
        /// <param name="id">Numeric id of access rule to modify.</param>
        /// <param name="modifiedRule">Modified access rule.</param>
        public ModifyDoorAccessRuleResult modifyDoorAccessRule(int id, DoorAccessRule modifiedRule) {
            JsonObject _params = new JsonObject();
            _params["id"] = (double)id;
            _params["modifiedRule"] = (modifiedRule.Encode());
            var _ret_ = RpcCall("modifyDoorAccessRule", _params);
            return new ModifyDoorAccessRuleResult {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        /// <summary>
        /// Asynchronously issued version of modifyDoorAccessRule().
        /// </summary>
        /// <param name="id">Numeric id of access rule to modify.</param>
        /// <param name="modifiedRule">Modified access rule.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest modifyDoorAccessRule(int id, DoorAccessRule modifiedRule, AsyncRpcResponse<ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return modifyDoorAccessRule(id, modifiedRule, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronously issued version of modifyDoorAccessRule().
        /// </summary>
        /// <param name="id">Numeric id of access rule to modify.</param>
        /// <param name="modifiedRule">Modified access rule.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest modifyDoorAccessRule(int id, DoorAccessRule modifiedRule, AsyncRpcResponse<ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["id"] = (double)id;
                _params["modifiedRule"] = (modifiedRule.Encode());
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("modifyDoorAccessRule", _params, (JsonObject _result) => {
                try {
                    var _ret_ = new ModifyDoorAccessRuleResult {
                        _ret_ = (int)_result["_ret_"],
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Delete an access rule.
        /// </summary>
        /// <param name="id">Numeric id of access rule to delete.</param>
        public DeleteDoorAccessRuleResult deleteDoorAccessRule(int id) {
            JsonObject _params = new JsonObject();
            _params["id"] = (double)id;
            var _ret_ = RpcCall("deleteDoorAccessRule", _params);
            return new DeleteDoorAccessRuleResult {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        /// <summary>
        /// Asynchronously issued version of deleteDoorAccessRule().
        /// </summary>
        /// <param name="id">Numeric id of access rule to delete.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteDoorAccessRule(id, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronously issued version of deleteDoorAccessRule().
        /// </summary>
        /// <param name="id">Numeric id of access rule to delete.</param>
        /// <param name ="rsp">success response lambda which takes as arguments:</param>
        /// <param name ="fail">exception response lambda which takes an Exception argument</param>
        public AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["id"] = (double)id;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("deleteDoorAccessRule", _params, (JsonObject _result) => {
                try {
                    var _ret_ = new DeleteDoorAccessRuleResult {
                        _ret_ = (int)_result["_ret_"],
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
#endregion
