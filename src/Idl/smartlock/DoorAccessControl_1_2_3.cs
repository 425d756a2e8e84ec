/*
 * Client-side proxy for a remote door access control object. Rules and their conditions are
 * encoded to JSON and sent through the RpcCall inherited from ObjectProxy, and the JSON replies
 * are decoded into small result classes. Each nested data class pairs an Encode that builds a
 * JsonObject with a static Decode that rebuilds an instance. DoorAccessRule is made of the card,
 * keypad and time conditions, so encoding or decoding a rule recurses into each part. Every remote
 * operation has a blocking method and two asynchronous overloads, and the asynchronous ones send
 * encoding and decoding exceptions to a failure handler instead of throwing them.
 */
using System;
using System.Linq;
using LightJson;
using Boolean = System.Boolean;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using _DictionaryHelper = Com.Jalsarix.Util.DictionaryHelper;

using Idl = Com.Jalsarix.Idl;

#pragma warning disable 0219 // variable assigned but not used
namespace Com.Jalsarix.Idl.smartlock {
    /// <summary>
    // Proxy implementation
    /// </summary>
    public class DoorAccessControl_1_2_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Type identity of this interface for the RPC layer. The null second argument gives it no
        /// parent type, while each event class below chains its typeInfo to its base event's
        /// typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl:1.2.3", null);

        /// <summary>
        /// Binds the proxy to an agent and a remote resource id. The type info passed here is held
        /// by the base class and is what StaticCast later copies forward.
        /// </summary>
        public DoorAccessControl_1_2_3(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Uses this interface's own typeInfo as the static type info.
        /// </summary>
        public DoorAccessControl_1_2_3(Agent agent, String rid) : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Views any proxy as this interface without a remote call. The new wrapper is built over
        /// the same agent, resource id and static type info, so both objects address the same
        /// remote resource. A null proxy yields null rather than an exception.
        /// </summary>
        public static DoorAccessControl_1_2_3 StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new DoorAccessControl_1_2_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Reason field type of DoorAccessDeniedEvent; a newly constructed event starts with
        /// DENIED_NO_MATCHING_RULE.
        /// </summary>
        public enum DoorAccessDenialReason {
            DENIED_NO_MATCHING_RULE,
            DENIED_ABSOLUTE_TIME_CONDITION,
            DENIED_PERIODIC_TIME_CONDITION,
            DENIED_CONDITIONS_TIMEOUT
        }

        /// <summary>
        /// Date range for a rule. On the wire both bounds are whole seconds since the Unix epoch,
        /// so after a round trip the values lose their sub-second part and come back in local time.
        /// </summary>
        public class AbsoluteTimeCondition : System.ICloneable {
            public AbsoluteTimeCondition() {}
            public bool enabled = false;
            public System.DateTime validFrom = new System.DateTime();
            public System.DateTime validTill = new System.DateTime();
            /// <summary>
            /// All three fields are value types, so the copy is fully independent of the source.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.AbsoluteTimeCondition
                {
                    enabled = this.enabled,
                    validFrom = this.validFrom,
                    validTill = this.validTill
                };
            }
            /// <summary>
            /// Each bound is converted to UTC and the epoch's ticks are subtracted. The difference
            /// is then divided by 10,000,000 ticks per second using integer division, which
            /// truncates toward zero. Example: a time 1.5 seconds after the epoch is 15,000,000
            /// ticks past it and is sent as 1.0.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    { "enabled", enabled },
                    { "validFrom", Convert.ToDouble((validFrom.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000) },
                    { "validTill", Convert.ToDouble((validTill.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000) }
                };
            }
            /// <summary>
            /// Reverses Encode. The number is cast to long, multiplied back to ticks, offset by the
            /// epoch, tagged as UTC and converted to the machine's local time. Example: 90 becomes
            /// the epoch plus 900,000,000 ticks, which is 00:01:30 UTC, and the result is shown in
            /// local time.
            /// </summary>
            public static DoorAccessControl_1_2_3.AbsoluteTimeCondition Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.AbsoluteTimeCondition {
                            enabled = (bool)json["enabled"],
                            validFrom = new System.DateTime((((long)json["validFrom"]) * 10000000L) + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                            validTill = new System.DateTime((((long)json["validTill"]) * 10000000L) + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime()
                };
            }
        };

        /// <summary>
        /// Weekly recurring window. daysOfWeek lists day numbers, and the from and till hour and
        /// minute fields bound the time of day; all of them are sent as plain numbers.
        /// </summary>
        public class PeriodicTimeCondition : System.ICloneable {
            public PeriodicTimeCondition() {}
            public bool enabled = false;
            /// <summary>
            /// Declared as IEnumerable, but both this initializer and Decode store a
            /// List&lt;int&gt;.
            /// </summary>
            public System.Collections.Generic.IEnumerable<int> daysOfWeek = new System.Collections.Generic.List<int>();
            public int fromHourOfDay = 0;
            public int tillHourOfDay = 0;
            public int fromMinuteOfHour = 0;
            public int tillMinuteOfHour = 0;
            /// <summary>
            /// Copies the scalar fields but shares the daysOfWeek collection with the source, so
            /// changes made through that collection appear in both instances.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.PeriodicTimeCondition
                {
                    enabled = this.enabled,
                    daysOfWeek = this.daysOfWeek,
                    fromHourOfDay = this.fromHourOfDay,
                    tillHourOfDay = this.tillHourOfDay,
                    fromMinuteOfHour = this.fromMinuteOfHour,
                    tillMinuteOfHour = this.tillMinuteOfHour
                };
            }
            /// <summary>
            /// daysOfWeek is projected to a JsonArray of doubles, one per element in enumeration
            /// order. An empty sequence gives an empty array.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    { "enabled", enabled },
                    { "daysOfWeek", new JsonArray(from _value in daysOfWeek select (JsonValue)(double)_value) },
                    { "fromHourOfDay", fromHourOfDay },
                    { "tillHourOfDay", tillHourOfDay },
                    { "fromMinuteOfHour", fromMinuteOfHour },
                    { "tillMinuteOfHour", tillMinuteOfHour }
                };
            }
            /// <summary>
            /// Each array element is cast back to int and collected into a new List, so the decoded
            /// instance owns its collection.
            /// </summary>
            public static DoorAccessControl_1_2_3.PeriodicTimeCondition Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.PeriodicTimeCondition {
                            enabled = (bool)json["enabled"],
                            daysOfWeek = new System.Collections.Generic.List<int>(from _value in json["daysOfWeek"].AsJsonArray select (int)_value),
                            fromHourOfDay = (int)json["fromHourOfDay"],
                            tillHourOfDay = (int)json["tillHourOfDay"],
                            fromMinuteOfHour = (int)json["fromMinuteOfHour"],
                            tillMinuteOfHour = (int)json["tillMinuteOfHour"]
                };
            }
        };

        /// <summary>
        /// Reader reference made of linkId and a free-text position. KeypadInfo uses the same two
        /// JSON keys.
        /// </summary>
        public class CardReaderInfo : System.ICloneable {
            public CardReaderInfo() {}
            public int linkId = 0;
            public string position = "";
            /// <summary>
            /// Both fields are an int and a string, neither of which can be changed in place, so
            /// the copy behaves independently.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.CardReaderInfo
                {
                    linkId = this.linkId,
                    position = this.position
                };
            }
            public JsonObject Encode() {
                return new JsonObject {
                    { "linkId", linkId },
                    { "position", position }
                };
            }
            public static DoorAccessControl_1_2_3.CardReaderInfo Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.CardReaderInfo {
                            linkId = (int)json["linkId"],
                            position = (string)json["position"]
                };
            }
        };

        /// <summary>
        /// Same fields and wire format as CardReaderInfo; KeypadCondition uses it for its keypad.
        /// </summary>
        public class KeypadInfo : System.ICloneable {
            public KeypadInfo() {}
            public int linkId = 0;
            public string position = "";
            /// <summary>
            /// Like CardReaderInfo.Clone, the copy cannot affect the source.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.KeypadInfo
                {
                    linkId = this.linkId,
                    position = this.position
                };
            }
            public JsonObject Encode() {
                return new JsonObject {
                    { "linkId", linkId },
                    { "position", position }
                };
            }
            public static DoorAccessControl_1_2_3.KeypadInfo Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.KeypadInfo {
                            linkId = (int)json["linkId"],
                            position = (string)json["position"]
                };
            }
        };

        /// <summary>
        /// Card match for a rule: an enabled flag, the expected card UID and the reader the card is
        /// tied to.
        /// </summary>
        public class CardCondition : System.ICloneable {
            /// <summary>
            /// Field initializers run before the constructor body, so the null initializer of
            /// cardReader is always replaced here. This lets a freshly created instance be encoded
            /// without extra setup.
            /// </summary>
            public CardCondition() {
                cardReader = new DoorAccessControl_1_2_3.CardReaderInfo();
            }
            public bool enabled = false;
            public string cardUid = "";
            public DoorAccessControl_1_2_3.CardReaderInfo cardReader = null;
            /// <summary>
            /// The clone refers to the same CardReaderInfo object as the source.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.CardCondition
                {
                    enabled = this.enabled,
                    cardUid = this.cardUid,
                    cardReader = this.cardReader
                };
            }
            /// <summary>
            /// cardReader is written as a nested object. Its Encode is called directly, so a
            /// cardReader set to null makes this throw.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    { "enabled", enabled },
                    { "cardUid", cardUid },
                    { "cardReader", cardReader.Encode() }
                };
            }
            /// <summary>
            /// The nested reader is rebuilt by CardReaderInfo.Decode, which receives the same
            /// agent.
            /// </summary>
            public static DoorAccessControl_1_2_3.CardCondition Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.CardCondition {
                            enabled = (bool)json["enabled"],
                            cardUid = (string)json["cardUid"],
                            cardReader = DoorAccessControl_1_2_3.CardReaderInfo.Decode((JsonObject)json["cardReader"], agent)
                };
            }
        };

        /// <summary>
        /// PIN match for a rule, tied to a keypad. It has the same layout as CardCondition, with
        /// pin in place of cardUid.
        /// </summary>
        public class KeypadCondition : System.ICloneable {
            /// <summary>
            /// Replaces the null initializer of keypad so that a new instance can be encoded at
            /// once.
            /// </summary>
            public KeypadCondition() {
                keypad = new DoorAccessControl_1_2_3.KeypadInfo();
            }
            public bool enabled = false;
            public string pin = "";
            public DoorAccessControl_1_2_3.KeypadInfo keypad = null;
            /// <summary>
            /// The clone shares the keypad object with the source.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.KeypadCondition
                {
                    enabled = this.enabled,
                    pin = this.pin,
                    keypad = this.keypad
                };
            }
            /// <summary>
            /// keypad must be non-null here because its Encode is called without a check.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    { "enabled", enabled },
                    { "pin", pin },
                    { "keypad", keypad.Encode() }
                };
            }
            public static DoorAccessControl_1_2_3.KeypadCondition Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.KeypadCondition {
                            enabled = (bool)json["enabled"],
                            pin = (string)json["pin"],
                            keypad = DoorAccessControl_1_2_3.KeypadInfo.Decode((JsonObject)json["keypad"], agent)
                };
            }
        };

        /// <summary>
        /// A complete rule: the lock slots it refers to, two card conditions, two keypad
        /// conditions, conditionsTimeout, and an absolute and a periodic time window. Encode and
        /// Decode recurse into every nested condition, so none of them may be null when encoding.
        /// </summary>
        public class DoorAccessRule : System.ICloneable {
            /// <summary>
            /// Creates every nested condition so that a default rule can be encoded as-is.
            /// doorHandleLocks gets an empty list from its initializer.
            /// </summary>
            public DoorAccessRule() {
                cardCondition1 = new DoorAccessControl_1_2_3.CardCondition();
                cardCondition2 = new DoorAccessControl_1_2_3.CardCondition();
                keypadCondition1 = new DoorAccessControl_1_2_3.KeypadCondition();
                keypadCondition2 = new DoorAccessControl_1_2_3.KeypadCondition();
                absoluteTime = new DoorAccessControl_1_2_3.AbsoluteTimeCondition();
                periodicTime = new DoorAccessControl_1_2_3.PeriodicTimeCondition();
            }
            public string name = "";
            /// <summary>
            /// Holds proxies to remote device slots rather than plain data, which is why Decode
            /// needs the agent to rebuild them.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_1> doorHandleLocks = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_1>();
            public DoorAccessControl_1_2_3.CardCondition cardCondition1 = null;
            public DoorAccessControl_1_2_3.CardCondition cardCondition2 = null;
            public DoorAccessControl_1_2_3.KeypadCondition keypadCondition1 = null;
            public DoorAccessControl_1_2_3.KeypadCondition keypadCondition2 = null;
            public int conditionsTimeout = 0;
            public DoorAccessControl_1_2_3.AbsoluteTimeCondition absoluteTime = null;
            public DoorAccessControl_1_2_3.PeriodicTimeCondition periodicTime = null;
            /// <summary>
            /// Shallow copy. The clone shares the lock list, all four conditions and both time
            /// conditions with the source, so editing a nested object through either rule changes
            /// both.
            /// </summary>
            public object Clone()
            {
                return new DoorAccessControl_1_2_3.DoorAccessRule
                {
                    name = this.name,
                    doorHandleLocks = this.doorHandleLocks,
                    cardCondition1 = this.cardCondition1,
                    cardCondition2 = this.cardCondition2,
                    keypadCondition1 = this.keypadCondition1,
                    keypadCondition2 = this.keypadCondition2,
                    conditionsTimeout = this.conditionsTimeout,
                    absoluteTime = this.absoluteTime,
                    periodicTime = this.periodicTime
                };
            }
            /// <summary>
            /// A null entry in doorHandleLocks is sent as JSON null. Each nested condition field,
            /// by contrast, must be non-null or its Encode call throws. Example: a rule whose
            /// second lock is null encodes doorHandleLocks as [first lock's JSON, null].
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    { "name", name },
                    { "doorHandleLocks", new JsonArray(from _value in doorHandleLocks select (_value != null ? _value.Encode() : JsonValue.Null)) },
                    { "cardCondition1", cardCondition1.Encode() },
                    { "cardCondition2", cardCondition2.Encode() },
                    { "keypadCondition1", keypadCondition1.Encode() },
                    { "keypadCondition2", keypadCondition2.Encode() },
                    { "conditionsTimeout", conditionsTimeout },
                    { "absoluteTime", absoluteTime.Encode() },
                    { "periodicTime", periodicTime.Encode() }
                };
            }
            /// <summary>
            /// Each lock element is cast to JsonObject, turned into a generic proxy by
            /// ObjectProxy.Decode with the given agent, and then viewed as DeviceSlot_5_0_1 through
            /// its StaticCast. The nested conditions are rebuilt by their own Decode methods.
            /// </summary>
            public static DoorAccessControl_1_2_3.DoorAccessRule Decode(JsonObject json, Agent agent) {
                return new DoorAccessControl_1_2_3.DoorAccessRule {
                            name = (string)json["name"],
                            doorHandleLocks = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_1>(from _value in json["doorHandleLocks"].AsJsonArray select Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))),
                            cardCondition1 = DoorAccessControl_1_2_3.CardCondition.Decode((JsonObject)json["cardCondition1"], agent),
                            cardCondition2 = DoorAccessControl_1_2_3.CardCondition.Decode((JsonObject)json["cardCondition2"], agent),
                            keypadCondition1 = DoorAccessControl_1_2_3.KeypadCondition.Decode((JsonObject)json["keypadCondition1"], agent),
                            keypadCondition2 = DoorAccessControl_1_2_3.KeypadCondition.Decode((JsonObject)json["keypadCondition2"], agent),
                            conditionsTimeout = (int)json["conditionsTimeout"],
                            absoluteTime = DoorAccessControl_1_2_3.AbsoluteTimeCondition.Decode((JsonObject)json["absoluteTime"], agent),
                            periodicTime = DoorAccessControl_1_2_3.PeriodicTimeCondition.Decode((JsonObject)json["periodicTime"], agent)
                };
            }
        };

        /// <summary>
        /// Event carrying the id and the content of a rule. Its typeInfo hides the base class's
        /// static field with new and names Event.typeInfo as its parent, which forms the type
        /// chain.
        /// </summary>
        public class DoorAccessGrantedEvent : Com.Jalsarix.Idl.idl.Event {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_3.DoorAccessGrantedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            public DoorAccessGrantedEvent() {}
            public int ruleId = 0;
            public DoorAccessControl_1_2_3.DoorAccessRule rule = new DoorAccessControl_1_2_3.DoorAccessRule();
        };

        /// <summary>
        /// Event carrying a reason together with a rule id and name. reason starts as
        /// DENIED_NO_MATCHING_RULE and the other fields start as 0 and an empty string.
        /// </summary>
        public class DoorAccessDeniedEvent : Com.Jalsarix.Idl.idl.Event {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_3.DoorAccessDeniedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            public DoorAccessDeniedEvent() {}
            public DoorAccessControl_1_2_3.DoorAccessDenialReason reason = DoorAccessControl_1_2_3.DoorAccessDenialReason.DENIED_NO_MATCHING_RULE;
            public int ruleId = 0;
            public string ruleName = "";
        };

        /// <summary>
        /// Derives from UserEvent, whose typeInfo is the parent of this one. The rule field starts
        /// as a default rule rather than null.
        /// </summary>
        public class DoorAccessRuleAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_3.DoorAccessRuleAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public DoorAccessRuleAddedEvent() {}
            public int ruleId = 0;
            public DoorAccessControl_1_2_3.DoorAccessRule rule = new DoorAccessControl_1_2_3.DoorAccessRule();
        };

        /// <summary>
        /// Holds two rule snapshots, oldRule and newRule, under a single ruleId.
        /// </summary>
        public class DoorAccessRuleChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_3.DoorAccessRuleChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public DoorAccessRuleChangedEvent() {}
            public int ruleId = 0;
            public DoorAccessControl_1_2_3.DoorAccessRule oldRule = new DoorAccessControl_1_2_3.DoorAccessRule();
            public DoorAccessControl_1_2_3.DoorAccessRule newRule = new DoorAccessControl_1_2_3.DoorAccessRule();
        };

        /// <summary>
        /// Same shape as DoorAccessRuleAddedEvent: a rule id and one rule, with UserEvent's
        /// typeInfo as the parent.
        /// </summary>
        public class DoorAccessRuleDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_3.DoorAccessRuleDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public DoorAccessRuleDeletedEvent() {}
            public int ruleId = 0;
            public DoorAccessControl_1_2_3.DoorAccessRule rule = new DoorAccessControl_1_2_3.DoorAccessRule();
        };

        /// <summary>
        /// Named error codes. The result classes below carry an integer _ret_ that can be compared
        /// with them.
        /// </summary>
        public const int ERR_INVALID_SETTINGS = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_RULES_REACHED = 3;
        /// <summary>
        /// Rules keyed by rule id. The field is null until getDoorAccessRules fills it.
        /// </summary>
        public class GetDoorAccessRulesResult {
            public System.Collections.Generic.IDictionary<int, DoorAccessControl_1_2_3.DoorAccessRule> _ret_ = null;
            public GetDoorAccessRulesResult() {}
        }
        /// <summary>
        /// Blocking call that sends no parameters. JSON object keys can only be strings, so the
        /// reply's _ret_ is an array of objects, each with a key and a value. Each entry becomes a
        /// pair of an int id and a decoded rule, and the pairs are passed to
        /// DictionaryHelper.Create. Example: [{key: 3, value: {...}}] gives a dictionary with one
        /// rule under id 3.
        /// </summary>
        public DoorAccessControl_1_2_3.GetDoorAccessRulesResult getDoorAccessRules() {
            JsonObject _params = null;
              JsonObject _ret_ = RpcCall("getDoorAccessRules", _params);
              return new GetDoorAccessRulesResult
              {
                  _ret_ = _DictionaryHelper.Create<int, DoorAccessControl_1_2_3.DoorAccessRule>(from _entry in _ret_["_ret_"].AsJsonArray select new System.Collections.Generic.KeyValuePair< int, DoorAccessControl_1_2_3.DoorAccessRule>((int)_entry["key"], DoorAccessControl_1_2_3.DoorAccessRule.Decode((JsonObject)_entry["value"], agent)))
              };
        }
        /// <summary>
        /// Asynchronous form using RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse <DoorAccessControl_1_2_3.GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDoorAccessRules(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// No parameters need encoding, so unlike the other asynchronous methods there is no
        /// early-failure path and the request is always issued.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse <DoorAccessControl_1_2_3.GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
              // Runs when a reply arrives. It decodes the raw JsonObject the same way as the
              // blocking overload and then passes the result to rsp.
              AsyncRpcResponse <JsonObject>.SuccessHandler _rspConverter = (_result) => {
                  try {
                      var result = new DoorAccessControl_1_2_3.GetDoorAccessRulesResult {
                                      _ret_ = _DictionaryHelper.Create<int, DoorAccessControl_1_2_3.DoorAccessRule>(from _entry in _result["_ret_"].AsJsonArray select new System.Collections.Generic.KeyValuePair< int, DoorAccessControl_1_2_3.DoorAccessRule>((int)_entry["key"], DoorAccessControl_1_2_3.DoorAccessRule.Decode((JsonObject)_entry["value"], this.agent)))
                      };
                      // rsp is called inside the try, so an exception thrown by the caller's own
                      // handler is also delivered to fail.
                      rsp(result);
                  } catch(System.Exception e) {
                      // When fail is null, decoding errors and exceptions from rsp are dropped
                      // without any signal.
                      if (fail != null) {
                          fail(e);
                      }
                  }
              };
              // fail is given to RpcCall directly as well as being captured in the converter.
              return RpcCall("getDoorAccessRules", _params, _rspConverter, fail, rpcCtrl);
        }
        /// <summary>
        /// Both fields are filled from the reply; invalidRuleIds becomes a new List, which is empty
        /// when the reply array is empty.
        /// </summary>
        public class SetAllDoorAccessRulesResult {
            public int _ret_ = 0;
            public System.Collections.Generic.IEnumerable<int> invalidRuleIds = null;
            public SetAllDoorAccessRulesResult() {}
        }
        /// <summary>
        /// Sends the whole rule dictionary in one call. Each entry becomes an object whose key is
        /// the rule id and whose value is the encoded rule, the same layout getDoorAccessRules
        /// reads. A null rule or null nested condition makes Encode throw, and the exception
        /// reaches the caller.
        /// </summary>
        public DoorAccessControl_1_2_3.SetAllDoorAccessRulesResult setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_2_3.DoorAccessRule> rules) {
            JsonObject _params = new JsonObject();
              _params["rules"] = new JsonArray(from _entry in rules select (JsonValue)(new JsonObject(new[] { new System.Collections.Generic.KeyValuePair<string, JsonValue>("key", _entry.Key), new System.Collections.Generic.KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()) })));
              JsonObject _ret_ = RpcCall("setAllDoorAccessRules", _params);
              return new SetAllDoorAccessRulesResult
              {
                  _ret_ = (int)_ret_["_ret_"], 
                  invalidRuleIds = new System.Collections.Generic.List<int>(from _value in _ret_["invalidRuleIds"].AsJsonArray select (int)_value)
              };
        }
        /// <summary>
        /// Asynchronous form using RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_2_3.DoorAccessRule> rules, AsyncRpcResponse <DoorAccessControl_1_2_3.SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setAllDoorAccessRules(rules, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Follows the same order as the other asynchronous methods: encode the parameters, then
        /// build a reply converter, then issue the request.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(System.Collections.Generic.IDictionary<int, DoorAccessControl_1_2_3.DoorAccessRule> rules, AsyncRpcResponse <DoorAccessControl_1_2_3.SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
              try {
                  // Encoding errors raised here are reported through fail, and the method then
                  // returns null without calling RpcCall.
                  _params["rules"] = new JsonArray(from _entry in rules select (JsonValue)(new JsonObject(new[] { new System.Collections.Generic.KeyValuePair<string, JsonValue>("key", _entry.Key), new System.Collections.Generic.KeyValuePair<string, JsonValue>("value", _entry.Value.Encode()) })));
              } catch(System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
                  // A null AsyncRequest tells the caller that no request was issued.
                  return null;
              }
              // Decodes _ret_ and invalidRuleIds exactly as the blocking overload does.
              AsyncRpcResponse <JsonObject>.SuccessHandler _rspConverter = (_result) => {
                  try {
                      var result = new DoorAccessControl_1_2_3.SetAllDoorAccessRulesResult {
                                      _ret_ = (int)_result["_ret_"], 
                                      invalidRuleIds = new System.Collections.Generic.List<int>(from _value in _result["invalidRuleIds"].AsJsonArray select (int)_value)
                      };
                      // Because this call sits inside the try, a throwing rsp also lands in fail.
                      rsp(result);
                  } catch(System.Exception e) {
                      if (fail != null) {
                          fail(e);
                      }
                  }
              };
              // The returned AsyncRequest represents the request in flight.
              return RpcCall("setAllDoorAccessRules", _params, _rspConverter, fail, rpcCtrl);
        }
        /// <summary>
        /// Both fields are read from the reply's _ret_ and ruleId keys.
        /// </summary>
        public class AddDoorAccessRuleResult {
            public int _ret_ = 0;
            public int ruleId = 0;
            public AddDoorAccessRuleResult() {}
        }
        /// <summary>
        /// The rule is encoded whole, and the new rule's id is read from the reply's ruleId rather
        /// than supplied by the caller.
        /// </summary>
        public DoorAccessControl_1_2_3.AddDoorAccessRuleResult addDoorAccessRule(DoorAccessControl_1_2_3.DoorAccessRule rule) {
            JsonObject _params = new JsonObject();
              _params["rule"] = rule.Encode();
              JsonObject _ret_ = RpcCall("addDoorAccessRule", _params);
              return new AddDoorAccessRuleResult
              {
                  _ret_ = (int)_ret_["_ret_"], 
                  ruleId = (int)_ret_["ruleId"]
              };
        }
        /// <summary>
        /// Asynchronous form using RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessControl_1_2_3.DoorAccessRule rule, AsyncRpcResponse <DoorAccessControl_1_2_3.AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addDoorAccessRule(rule, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessControl_1_2_3.DoorAccessRule rule, AsyncRpcResponse <DoorAccessControl_1_2_3.AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
              try {
                  // A rule with a null nested condition throws here, which sends the error to fail
                  // and ends the method with null.
                  _params["rule"] = rule.Encode();
              } catch(System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
                  return null;
              }
              AsyncRpcResponse <JsonObject>.SuccessHandler _rspConverter = (_result) => {
                  try {
                      // Reads the same two keys as the blocking overload; an exception from either
                      // cast goes to fail.
                      var result = new DoorAccessControl_1_2_3.AddDoorAccessRuleResult {
                                      _ret_ = (int)_result["_ret_"], 
                                      ruleId = (int)_result["ruleId"]
                      };
                      rsp(result);
                  } catch(System.Exception e) {
                      if (fail != null) {
                          fail(e);
                      }
                  }
              };
              // Sent only when encoding succeeded.
              return RpcCall("addDoorAccessRule", _params, _rspConverter, fail, rpcCtrl);
        }
        /// <summary>
        /// Holds only the integer _ret_ from the reply.
        /// </summary>
        public class ModifyDoorAccessRuleResult {
            public int _ret_ = 0;
            public ModifyDoorAccessRuleResult() {}
        }
        /// <summary>
        /// Sends the target id together with the complete replacement rule; every field of
        /// modifiedRule is encoded, not just changed ones.
        /// </summary>
        public DoorAccessControl_1_2_3.ModifyDoorAccessRuleResult modifyDoorAccessRule(int id, DoorAccessControl_1_2_3.DoorAccessRule modifiedRule) {
            JsonObject _params = new JsonObject();
              _params["id"] = id;
              _params["modifiedRule"] = modifiedRule.Encode();
              JsonObject _ret_ = RpcCall("modifyDoorAccessRule", _params);
              return new ModifyDoorAccessRuleResult
              {
                  _ret_ = (int)_ret_["_ret_"]
              };
        }
        /// <summary>
        /// Asynchronous form using RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessControl_1_2_3.DoorAccessRule modifiedRule, AsyncRpcResponse <DoorAccessControl_1_2_3.ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return modifyDoorAccessRule(id, modifiedRule, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessControl_1_2_3.DoorAccessRule modifiedRule, AsyncRpcResponse <DoorAccessControl_1_2_3.ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
              try {
                  _params["id"] = id;
                  // modifiedRule is encoded after id, so an encoding failure still ends in fail
                  // and a null return, with no request sent.
                  _params["modifiedRule"] = modifiedRule.Encode();
              } catch(System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
                  return null;
              }
              AsyncRpcResponse <JsonObject>.SuccessHandler _rspConverter = (_result) => {
                  try {
                      // Only _ret_ is read from the reply.
                      var result = new DoorAccessControl_1_2_3.ModifyDoorAccessRuleResult {
                                      _ret_ = (int)_result["_ret_"]
                      };
                      rsp(result);
                  } catch(System.Exception e) {
                      if (fail != null) {
                          fail(e);
                      }
                  }
              };
              // Sent only when encoding succeeded.
              return RpcCall("modifyDoorAccessRule", _params, _rspConverter, fail, rpcCtrl);
        }
        /// <summary>
        /// Holds only the integer _ret_ from the reply.
        /// </summary>
        public class DeleteDoorAccessRuleResult {
            public int _ret_ = 0;
            public DeleteDoorAccessRuleResult() {}
        }
        /// <summary>
        /// Only the id is sent; the reply carries just _ret_.
        /// </summary>
        public DoorAccessControl_1_2_3.DeleteDoorAccessRuleResult deleteDoorAccessRule(int id) {
            JsonObject _params = new JsonObject();
              _params["id"] = id;
              JsonObject _ret_ = RpcCall("deleteDoorAccessRule", _params);
              return new DeleteDoorAccessRuleResult
              {
                  _ret_ = (int)_ret_["_ret_"]
              };
        }
        /// <summary>
        /// Asynchronous form using RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse <DoorAccessControl_1_2_3.DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteDoorAccessRule(id, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Uses the same try, convert and send structure as the other asynchronous methods.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse <DoorAccessControl_1_2_3.DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
              try {
                  _params["id"] = id;
              } catch(System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
                  // A null return tells the caller that no request was made.
                  return null;
              }
              AsyncRpcResponse <JsonObject>.SuccessHandler _rspConverter = (_result) => {
                  try {
                      var result = new DoorAccessControl_1_2_3.DeleteDoorAccessRuleResult {
                                      _ret_ = (int)_result["_ret_"]
                      };
                      // rsp receives the decoded result, and any exception it throws goes to fail.
                      rsp(result);
                  } catch(System.Exception e) {
                      if (fail != null) {
                          fail(e);
                      }
                  }
              };
              // The returned AsyncRequest represents the request in flight.
              return RpcCall("deleteDoorAccessRule", _params, _rspConverter, fail, rpcCtrl);
        }
    }//DoorAccessControl_1_2_3
}//com.jalsarix.idl.smartlock
