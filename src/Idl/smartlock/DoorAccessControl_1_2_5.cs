/*
 * A client-side proxy for a remote door access rule service, reached over JSON-RPC. Each operation
 * builds a JsonObject of parameters, sends it with the inherited RpcCall under the operation's
 * name, and copies the reply's fields into a small result class. Every operation comes in three
 * forms: a blocking call, an asynchronous call with success and failure handlers, and that same
 * asynchronous call with an explicit RpcCtrl, which the two-handler form fills with
 * RpcCtrl.Default. The nested rule and condition classes convert themselves to and from JSON
 * through paired Encode and Decode methods, and DoorAccessRule calls each condition's own pair, so
 * a rule's wire shape is the nesting of those calls. The event classes at the end hold only fields
 * and a TypeInfo that chains to their base event's TypeInfo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using JsonRpc = Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.smartlock {
    /// <summary>
    /// This class declares no instance fields of its own, so every rule read or change is a round
    /// trip through RpcCall on the agent and resource id given to the constructor.
    /// </summary>
    public class DoorAccessControl_1_2_5 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// These codes are only public constants: no method in this class compares a reply's _ret_
        /// against them, so callers must check the status themselves.
        /// </summary>
        public const int ERR_INVALID_SETTINGS = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_RULES_REACHED = 3;

        /// <summary>
        /// Takes an explicit TypeInfo so that StaticCast can keep the type a proxy already carried,
        /// and passes all three values to the base ObjectProxy constructor.
        /// </summary>
        public DoorAccessControl_1_2_5(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Uses the class-level typeInfo declared at the bottom, which tags the new proxy with this
        /// interface name and version.
        /// </summary>
        public DoorAccessControl_1_2_5(JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) { }

        /// <summary>Cast proxy into Com.Jalsarix.Idl.smartlock.DoorAccessControl_1_2_5.</summary>
        public static DoorAccessControl_1_2_5 StaticCast(JsonRpc.ObjectProxy proxy) {
            // No type check happens here: any non-null proxy is wrapped again with its own Agent,
            // Rid and StaticTypeInfo, so calls on the result go to that same remote id. A null
            // proxy gives null instead of throwing.
            return (proxy == null) ? null : new DoorAccessControl_1_2_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetDoorAccessRulesResult {
            /// <summary>
            /// Filled from the reply's _ret_ array, where each element is a {key, value} object:
            /// key becomes the rule id and value is decoded as a DoorAccessRule.
            /// </summary>
            public IDictionary<int, DoorAccessRule> _ret_ = null;
            public GetDoorAccessRulesResult() { }
        }

        /// <summary>
        /// No parameters are sent, since _params stays null. A reply such as
        /// [{"key":4,"value":{...}}] becomes the pair (4, decoded rule), and the pairs go to
        /// DictionaryHelper.Create. The proxy's agent is passed in so that the lock proxies inside
        /// each rule are decoded against it.
        /// </summary>
        public GetDoorAccessRulesResult getDoorAccessRules() {
            JsonObject _params = null;
            JsonObject _json_result = RpcCall("getDoorAccessRules", _params);
            return new GetDoorAccessRulesResult() {
                _ret_ = DictionaryHelper.Create<int, DoorAccessRule>(_json_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, DoorAccessRule>((int)_value["key"], DoorAccessRule.Decode((JsonObject)_value["value"], agent))))
            };
        }

        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse<GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Only forwards RpcCtrl.Default; every two-handler overload in this class has this
            // shape.
            return getDoorAccessRules(rsp, fail, RpcCtrl.Default);
        }
        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest getDoorAccessRules(AsyncRpcResponse<GetDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            // Unlike the other async methods, there is no parameter encoding to guard, so RpcCall
            // is reached directly.
            return RpcCall("getDoorAccessRules", _params, delegate(JsonObject _result) {
                // Decoding and the rsp call share one try block. A malformed reply and an
                // exception thrown by the caller's own success handler both end up in fail, and
                // when fail is null both are dropped silently.
                try {
                    GetDoorAccessRulesResult _ret_ = new GetDoorAccessRulesResult();
                    _ret_._ret_ = DictionaryHelper.Create<int, DoorAccessRule>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, DoorAccessRule>((int)_value["key"], DoorAccessRule.Decode((JsonObject)_value["value"], agent))));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetAllDoorAccessRulesResult {
            public int _ret_ = 0;
            /// <summary>
            /// Built as a new List&lt;int&gt; from the reply's invalidRuleIds array, so the result
            /// does not keep a reference to the JsonArray.
            /// </summary>
            public IEnumerable<int> invalidRuleIds = null;
            public SetAllDoorAccessRulesResult() { }
        }

        /// <summary>
        /// Sends the whole map as an array of {key, value} objects, the same shape
        /// getDoorAccessRules reads back, so a dictionary read by one can be passed to the other. A
        /// null rule value makes _entry.Value.Encode() throw a NullReferenceException.
        /// </summary>
        public SetAllDoorAccessRulesResult setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules) {
            var _params = new JsonObject();
            _params["rules"] = new JsonArray((from _entry in rules select (JsonValue)(new JsonObject {
               {"key", _entry.Key},
               {"value", _entry.Value.Encode()}
            })));
            JsonObject _json_result = RpcCall("setAllDoorAccessRules", _params);
            // Both reply fields are read together, and nothing here inspects _ret_ before
            // invalidRuleIds is read.
            return new SetAllDoorAccessRulesResult() {
                _ret_ = (int)_json_result["_ret_"],
                invalidRuleIds = new List<int>(_json_result["invalidRuleIds"].AsJsonArray.Select(_value => (int)_value))
            };
        }

        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules, AsyncRpcResponse<SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards to the RpcCtrl overload with RpcCtrl.Default.
            return setAllDoorAccessRules(rules, rsp, fail, RpcCtrl.Default);
        }
        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest setAllDoorAccessRules(IDictionary<int, DoorAccessRule> rules, AsyncRpcResponse<SetAllDoorAccessRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Encoding runs before RpcCall, inside its own try. If it throws, fail receives the
            // exception, RpcCall is never reached and the method returns null instead of an
            // AsyncRequest, so callers must null-check the return value.
            var _params = new JsonObject();
            try {
                _params["rules"] = new JsonArray((from _entry in rules select (JsonValue)(new JsonObject {
                   {"key", _entry.Key},
                   {"value", _entry.Value.Encode()}
                })));
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setAllDoorAccessRules", _params, delegate(JsonObject _result) {
                // The reply is handled as in getDoorAccessRules: parsing _ret_ and invalidRuleIds
                // and then calling rsp all run under one catch that routes to fail.
                try {
                    SetAllDoorAccessRulesResult _ret_ = new SetAllDoorAccessRulesResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    _ret_.invalidRuleIds = new List<int>(_result["invalidRuleIds"].AsJsonArray.Select(_value => (int)_value));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class AddDoorAccessRuleResult {
            public int _ret_ = 0;
            /// <summary>
            /// Read from the reply's ruleId field next to _ret_. The 0 default only remains when a
            /// result object is built without reading a reply.
            /// </summary>
            public int ruleId = 0;
            public AddDoorAccessRuleResult() { }
        }

        /// <summary>
        /// The rule's JSON is sent under the key "rule", and both _ret_ and ruleId are read back.
        /// </summary>
        public AddDoorAccessRuleResult addDoorAccessRule(DoorAccessRule rule) {
            var _params = new JsonObject();
            _params["rule"] = rule.Encode();
            JsonObject _json_result = RpcCall("addDoorAccessRule", _params);
            return new AddDoorAccessRuleResult() {
                _ret_ = (int)_json_result["_ret_"],
                ruleId = (int)_json_result["ruleId"]
            };
        }

        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessRule rule, AsyncRpcResponse<AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addDoorAccessRule(rule, rsp, fail, RpcCtrl.Default);
        }
        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest addDoorAccessRule(DoorAccessRule rule, AsyncRpcResponse<AddDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // As in setAllDoorAccessRules, a failing rule.Encode (for example a null rule, or a
            // rule whose nested condition is null) reaches fail and returns null without calling
            // RpcCall.
            var _params = new JsonObject();
            try {
                _params["rule"] = rule.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // On success, both integers are parsed before rsp runs, so rsp never sees a
            // half-filled result.
            return RpcCall("addDoorAccessRule", _params, delegate(JsonObject _result) {
                try {
                    AddDoorAccessRuleResult _ret_ = new AddDoorAccessRuleResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    _ret_.ruleId = (int)_result["ruleId"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class ModifyDoorAccessRuleResult {
            public int _ret_ = 0;
            public ModifyDoorAccessRuleResult() { }
        }

        /// <summary>
        /// Sends the id together with the whole replacement rule. Every field of modifiedRule is
        /// encoded, disabled conditions included, not just the parts that changed.
        /// </summary>
        public ModifyDoorAccessRuleResult modifyDoorAccessRule(int id, DoorAccessRule modifiedRule) {
            var _params = new JsonObject();
            _params["id"] = id;
            _params["modifiedRule"] = modifiedRule.Encode();
            JsonObject _json_result = RpcCall("modifyDoorAccessRule", _params);
            return new ModifyDoorAccessRuleResult() {
                _ret_ = (int)_json_result["_ret_"]
            };
        }

        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessRule modifiedRule, AsyncRpcResponse<ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return modifyDoorAccessRule(id, modifiedRule, rsp, fail, RpcCtrl.Default);
        }
        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest modifyDoorAccessRule(int id, DoorAccessRule modifiedRule, AsyncRpcResponse<ModifyDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // The guard covers both parameter assignments; an exception from either one notifies
            // fail and returns null.
            var _params = new JsonObject();
            try {
                _params["id"] = id;
                _params["modifiedRule"] = modifiedRule.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply holds only the _ret_ status, which is passed on without interpretation.
            return RpcCall("modifyDoorAccessRule", _params, delegate(JsonObject _result) {
                try {
                    ModifyDoorAccessRuleResult _ret_ = new ModifyDoorAccessRuleResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class DeleteDoorAccessRuleResult {
            public int _ret_ = 0;
            public DeleteDoorAccessRuleResult() { }
        }

        /// <summary>
        /// Only the id is sent, and the reply carries only the _ret_ status code.
        /// </summary>
        public DeleteDoorAccessRuleResult deleteDoorAccessRule(int id) {
            var _params = new JsonObject();
            _params["id"] = id;
            JsonObject _json_result = RpcCall("deleteDoorAccessRule", _params);
            return new DeleteDoorAccessRuleResult() {
                _ret_ = (int)_json_result["_ret_"]
            };
        }

        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteDoorAccessRule(id, rsp, fail, RpcCtrl.Default);
        }
        /// <param name="rsp">Called in case of successful RPC.</param>
        /// <param name="fail">Called in case a JSON RPC error occurs.</param>
        public Com.Jalsarix.Util.AsyncRequest deleteDoorAccessRule(int id, AsyncRpcResponse<DeleteDoorAccessRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // The id assignment is guarded in the same way as in the other async methods: if it
            // throws, fail is called and null is returned.
            var _params = new JsonObject();
            try {
                _params["id"] = id;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply is handled with the shared pattern: _ret_ is parsed and rsp is called
            // under one catch that forwards to fail.
            return RpcCall("deleteDoorAccessRule", _params, delegate(JsonObject _result) {
                try {
                    DeleteDoorAccessRuleResult _ret_ = new DeleteDoorAccessRuleResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>Condition imposing an absolute time and date restriction.</summary>
        public class AbsoluteTimeCondition: ICloneable {
            /// <summary>
            /// validFrom and validTill are encoded and sent whatever this flag is set to.
            /// </summary>
            public bool enabled = false;
            /// <summary>Starting date and time as of which the condition is valid.</summary>
            public DateTime validFrom = new DateTime(0);
            /// <summary>Closing date and time until which the condition is valid.</summary>
            public DateTime validTill = new DateTime(0);

            public AbsoluteTimeCondition() {
            }

            /// <summary>
            /// All three fields are value types (bool and DateTime), so the clone is fully
            /// independent of the original.
            /// </summary>
            public object Clone() {
                AbsoluteTimeCondition result = new AbsoluteTimeCondition();
                result.enabled = this.enabled;
                result.validFrom = this.validFrom;
                result.validTill = this.validTill;
                return result;
            }
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["enabled"] = enabled;
                // Stored as whole seconds since the Unix epoch. The time is converted to UTC, the
                // epoch's tick count is subtracted, and the 100 ns ticks are divided by
                // 10,000,000. Integer division drops any sub-second part: 12,345,678,901 ticks
                // past the epoch gives 1234 seconds. The long is then widened to double for JSON.
                _out_struct["validFrom"] = (double)((validFrom.ToUniversalTime().Ticks - 621355968000000000L) / 10000000);
                _out_struct["validTill"] = (double)((validTill.ToUniversalTime().Ticks - 621355968000000000L) / 10000000);

                return _out_struct;
            }
            public static AbsoluteTimeCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                AbsoluteTimeCondition _out_value = new AbsoluteTimeCondition();
                _out_value.enabled = (bool)json["enabled"];
                // The reverse of Encode: seconds times 10,000,000 plus the epoch ticks gives a UTC
                // DateTime, which ToLocalTime then shifts. For example, 1234 becomes
                // 12,340,000,000 ticks past the epoch. A value round-trips only to the second and
                // always comes back with Kind Local, whatever Kind it had when encoded.
                _out_value.validFrom = new DateTime((long)json["validFrom"] * 10000000 + 621355968000000000L, DateTimeKind.Utc).ToLocalTime();
                _out_value.validTill = new DateTime((long)json["validTill"] * 10000000 + 621355968000000000L, DateTimeKind.Utc).ToLocalTime();
                return _out_value;
            }
        }
        /// <summary>Condition imposing a periodic time and date restriction.</summary>
        public class PeriodicTimeCondition: ICloneable {
            /// <summary>
            /// As with the absolute condition, the day and hour fields are sent even when this is
            /// false.
            /// </summary>
            public bool enabled = false;
            /// <summary>Days of the week as of which the condition is valid.</summary>
            public IEnumerable<int> daysOfWeek = new List<int>();
            /// <summary>Hour of the day (00:00 - 24:00) as of which the condition is valid.</summary>
            public int fromHourOfDay = 0;
            /// <summary>Hour of the day (00:00 - 24:00) until which the condition is valid.</summary>
            public int tillHourOfDay = 0;
            /// <summary>Minute of the hour (00 - 59) as of which the condition is valid.</summary>
            public int fromMinuteOfHour = 0;
            /// <summary>Minute of the hour (00 - 59) until which the condition is valid.</summary>
            public int tillMinuteOfHour = 0;

            public PeriodicTimeCondition() {
            }

            /// <summary>
            /// This is a shallow copy: the clone shares the same daysOfWeek collection, so a change
            /// made to that collection through either object is seen by both. The four int fields
            /// are copied by value.
            /// </summary>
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
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["enabled"] = enabled;
                // Each day value is written as it is, with no range or duplicate check here. The
                // hour and minute fields below are passed through without checks too.
                _out_struct["daysOfWeek"] = new JsonArray(from _value in daysOfWeek select (JsonValue)(_value));
                _out_struct["fromHourOfDay"] = fromHourOfDay;
                _out_struct["tillHourOfDay"] = tillHourOfDay;
                _out_struct["fromMinuteOfHour"] = fromMinuteOfHour;
                _out_struct["tillMinuteOfHour"] = tillMinuteOfHour;

                return _out_struct;
            }
            public static PeriodicTimeCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                PeriodicTimeCondition _out_value = new PeriodicTimeCondition();
                _out_value.enabled = (bool)json["enabled"];
                // A new List<int> is built from the array, so the decoded condition owns its
                // collection.
                _out_value.daysOfWeek = new List<int>(json["daysOfWeek"].AsJsonArray.Select(_value => (int)_value));
                _out_value.fromHourOfDay = (int)json["fromHourOfDay"];
                _out_value.tillHourOfDay = (int)json["tillHourOfDay"];
                _out_value.fromMinuteOfHour = (int)json["fromMinuteOfHour"];
                _out_value.tillMinuteOfHour = (int)json["tillMinuteOfHour"];
                return _out_value;
            }
        }
        /// <summary>Information about a card reader.</summary>
        public class CardReaderInfo: ICloneable {
            /// <summary>
            /// Encode and Decode below use the same two keys, linkId and position, so a
            /// CardReaderInfo round-trips unchanged.
            /// </summary>
            public int linkId = 0;
            public string position = "";

            public CardReaderInfo() {
            }

            /// <summary>
            /// Copies an int and a string reference; strings are immutable, so the clone cannot be
            /// changed through the original.
            /// </summary>
            public object Clone() {
                CardReaderInfo result = new CardReaderInfo();
                result.linkId = this.linkId;
                result.position = this.position;
                return result;
            }
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["linkId"] = linkId;
                _out_struct["position"] = position;

                return _out_struct;
            }
            public static CardReaderInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                CardReaderInfo _out_value = new CardReaderInfo();
                _out_value.linkId = (int)json["linkId"];
                // A JSON position is cast straight to string, and the empty-string default applies
                // only to objects built in code.
                _out_value.position = (string)json["position"];
                return _out_value;
            }
        }
        /// <summary>Information about a keypad.</summary>
        public class KeypadInfo: ICloneable {
            /// <summary>
            /// Same fields and wire keys as CardReaderInfo. The separate type keeps keypads and
            /// card readers apart in the condition classes.
            /// </summary>
            public int linkId = 0;
            public string position = "";

            public KeypadInfo() {
            }

            /// <summary>
            /// As with CardReaderInfo, the clone is independent because both fields are an int and
            /// an immutable string.
            /// </summary>
            public object Clone() {
                KeypadInfo result = new KeypadInfo();
                result.linkId = this.linkId;
                result.position = this.position;
                return result;
            }
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["linkId"] = linkId;
                _out_struct["position"] = position;

                return _out_struct;
            }
            public static KeypadInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                KeypadInfo _out_value = new KeypadInfo();
                _out_value.linkId = (int)json["linkId"];
                _out_value.position = (string)json["position"];
                return _out_value;
            }
        }
        /// <summary>Condition imposing a restriction concerning access cards.</summary>
        public class CardCondition: ICloneable {
            /// <summary>
            /// cardUid and cardReader are encoded even when this is false, so a disabled condition
            /// keeps its data on the remote side.
            /// </summary>
            public bool enabled = false;
            /// <summary>UID of the card the user must be present.</summary>
            public string cardUid = "";
            /// <summary>Card reader the card must be presented to.</summary>
            public CardReaderInfo cardReader = new CardReaderInfo();

            public CardCondition() {
            }

            /// <summary>
            /// The clone shares the same CardReaderInfo object with the original; call
            /// cardReader.Clone() separately when the reader must be independent.
            /// </summary>
            public object Clone() {
                CardCondition result = new CardCondition();
                result.enabled = this.enabled;
                result.cardUid = this.cardUid;
                result.cardReader = this.cardReader;
                return result;
            }
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["enabled"] = enabled;
                _out_struct["cardUid"] = cardUid;
                // Nested encoding: a null cardReader makes this line throw, and in the async proxy
                // methods that exception becomes a fail call with a null return.
                _out_struct["cardReader"] = cardReader.Encode();

                return _out_struct;
            }
            public static CardCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                CardCondition _out_value = new CardCondition();
                _out_value.enabled = (bool)json["enabled"];
                _out_value.cardUid = (string)json["cardUid"];
                // The agent is passed down, although CardReaderInfo.Decode does not use it.
                _out_value.cardReader = DoorAccessControl_1_2_5.CardReaderInfo.Decode((JsonObject)json["cardReader"], agent);
                return _out_value;
            }
        }
        /// <summary>Condition imposing a restriction concerning keypads.</summary>
        public class KeypadCondition: ICloneable {
            public bool enabled = false;
            /// <summary>PIN to be entered to fulfill the condition.</summary>
            public string pin = "";
            /// <summary>Keypad the PIN must be entered on.</summary>
            public KeypadInfo keypad = new KeypadInfo();

            public KeypadCondition() {
            }

            /// <summary>
            /// As in CardCondition, the clone shares the keypad object; only enabled and pin are
            /// independent, pin being an immutable string.
            /// </summary>
            public object Clone() {
                KeypadCondition result = new KeypadCondition();
                result.enabled = this.enabled;
                result.pin = this.pin;
                result.keypad = this.keypad;
                return result;
            }
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["enabled"] = enabled;
                _out_struct["pin"] = pin;
                // A null keypad throws here in the same way as a null cardReader does in
                // CardCondition.Encode.
                _out_struct["keypad"] = keypad.Encode();

                return _out_struct;
            }
            public static KeypadCondition Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                KeypadCondition _out_value = new KeypadCondition();
                _out_value.enabled = (bool)json["enabled"];
                _out_value.pin = (string)json["pin"];
                // The nested keypad is decoded from its own object; the agent is passed through
                // unused.
                _out_value.keypad = DoorAccessControl_1_2_5.KeypadInfo.Decode((JsonObject)json["keypad"], agent);
                return _out_value;
            }
        }
        /// <summary>Access rule consisting of conditions that need to be fulfilled to release the handle locks.</summary>
        public class DoorAccessRule: ICloneable {
            /// <summary>Human readable name of the rule.</summary>
            public string name = "";
            /// <summary>Door handle locks to be released if all conditions are met.</summary>
            public IEnumerable<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3> doorHandleLocks = new List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3>();
            /// <summary>First condition imposing a card restriction.</summary>
            public CardCondition cardCondition1 = new CardCondition();
            /// <summary>Second condition imposing a card restriction.</summary>
            public CardCondition cardCondition2 = new CardCondition();
            /// <summary>First condition imposing a keypad restriction.</summary>
            public KeypadCondition keypadCondition1 = new KeypadCondition();
            /// <summary>Second condition imposing a keypad restriction.</summary>
            public KeypadCondition keypadCondition2 = new KeypadCondition();
            /// <summary>Time interval in seconds in which all enabled conditions must be fulfilled or the process must be restarted.</summary>
            public int conditionsTimeout = 0;
            /// <summary>Condition imposing an absolute time and date restriction.</summary>
            public AbsoluteTimeCondition absoluteTime = new AbsoluteTimeCondition();
            /// <summary>Condition imposing a periodic time and date restriction.</summary>
            public PeriodicTimeCondition periodicTime = new PeriodicTimeCondition();

            public DoorAccessRule() {
            }

            /// <summary>
            /// This is a shallow copy: every condition object and the doorHandleLocks collection
            /// are shared with the original, so setting result.cardCondition1.cardUid also changes
            /// this rule. Only reassigning name, conditionsTimeout or a whole field on the copy
            /// stays local to it.
            /// </summary>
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
            public JsonObject Encode() {
                JsonObject _out_struct = new JsonObject();
                _out_struct["name"] = name;
                // Null entries in the lock list are written as JSON null instead of throwing;
                // every other entry is encoded by the proxy's own Encode.
                _out_struct["doorHandleLocks"] = new JsonArray(from _value in doorHandleLocks select (_value != null ? (JsonValue)_value.Encode() : JsonValue.Null));
                // Each condition is encoded whole, whatever its enabled flag, so the flag always
                // travels with its data. If any of these nested fields is null, Encode throws.
                _out_struct["cardCondition1"] = cardCondition1.Encode();
                _out_struct["cardCondition2"] = cardCondition2.Encode();
                _out_struct["keypadCondition1"] = keypadCondition1.Encode();
                _out_struct["keypadCondition2"] = keypadCondition2.Encode();
                // Sent as a plain integer, with no range check here.
                _out_struct["conditionsTimeout"] = conditionsTimeout;
                _out_struct["absoluteTime"] = absoluteTime.Encode();
                _out_struct["periodicTime"] = periodicTime.Encode();

                return _out_struct;
            }
            public static DoorAccessRule Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                DoorAccessRule _out_value = new DoorAccessRule();
                _out_value.name = (string)json["name"];
                // Each array element is decoded as an object proxy through the given agent and
                // then cast again to DeviceSlot_5_0_3. Of the Decode methods in this class, this
                // is the only step that uses the agent.
                _out_value.doorHandleLocks = new List<Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3>(json["doorHandleLocks"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_value, agent))));
                // Each nested condition is decoded by its own class from the key that Encode
                // wrote, so the keys here must stay in step with Encode above.
                _out_value.cardCondition1 = DoorAccessControl_1_2_5.CardCondition.Decode((JsonObject)json["cardCondition1"], agent);
                _out_value.cardCondition2 = DoorAccessControl_1_2_5.CardCondition.Decode((JsonObject)json["cardCondition2"], agent);
                _out_value.keypadCondition1 = DoorAccessControl_1_2_5.KeypadCondition.Decode((JsonObject)json["keypadCondition1"], agent);
                _out_value.keypadCondition2 = DoorAccessControl_1_2_5.KeypadCondition.Decode((JsonObject)json["keypadCondition2"], agent);
                _out_value.conditionsTimeout = (int)json["conditionsTimeout"];
                _out_value.absoluteTime = DoorAccessControl_1_2_5.AbsoluteTimeCondition.Decode((JsonObject)json["absoluteTime"], agent);
                _out_value.periodicTime = DoorAccessControl_1_2_5.PeriodicTimeCondition.Decode((JsonObject)json["periodicTime"], agent);
                return _out_value;
            }
        }
        /// <summary>
        /// The values are implicit ordinals 0 to 3 in declaration order, so inserting or reordering
        /// members changes the numbers they map to.
        /// </summary>
        public enum DoorAccessDenialReason {
            DENIED_NO_MATCHING_RULE,
            DENIED_ABSOLUTE_TIME_CONDITION,
            DENIED_PERIODIC_TIME_CONDITION,
            DENIED_CONDITIONS_TIMEOUT
        };

        /// <summary>Event indicating that a matching rule was found and the door handle locks were released.</summary>
        public class DoorAccessGrantedEvent: Com.Jalsarix.Idl.idl.Event {
            /// <summary>Id of the matching rule.</summary>
            public int ruleId = 0;
            /// <summary>Rule that released the handle locks.</summary>
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// Names this event type and chains it to the generic Event type information as its
            /// parent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_5.DoorAccessGrantedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>Event indicating that no matching rule was found in one of the processes concerning authorisation.</summary>
        public class DoorAccessDeniedEvent: Com.Jalsarix.Idl.idl.Event {
            /// <summary>Reason of the denial.</summary>
            public DoorAccessDenialReason reason = DoorAccessDenialReason.DENIED_NO_MATCHING_RULE;
            /// <summary>Id of the rule whose condition was not fulfilled.</summary>
            public int ruleId = 0;
            /// <summary>Name of the rule whose condition was not fulfilled.</summary>
            public string ruleName = "";
            /// <summary>
            /// Chained to Event.typeInfo like the granted event. Unlike that event, it carries only
            /// the rule's id and name, not the full rule.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_5.DoorAccessDeniedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>Event indicating that a user added a new rule.</summary>
        public class DoorAccessRuleAddedEvent: Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>Id of the new rule.</summary>
            public int ruleId = 0;
            /// <summary>New rule.</summary>
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// The rule-management events derive from UserEvent and chain their TypeInfo to
            /// UserEvent.typeInfo, whereas the granted and denied events use Event.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_5.DoorAccessRuleAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>Event indicating that a user changed an existing rule.</summary>
        public class DoorAccessRuleChangedEvent: Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>Id of the changed rule.</summary>
            public int ruleId = 0;
            /// <summary>Old rule.</summary>
            public DoorAccessRule oldRule = new DoorAccessRule();
            /// <summary>New rule.</summary>
            public DoorAccessRule newRule = new DoorAccessRule();
            /// <summary>
            /// The event holds both the old and the new rule, so a handler can compare them without
            /// a separate getDoorAccessRules call.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_5.DoorAccessRuleChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>Event indicating that a user deleted an existing rule.</summary>
        public class DoorAccessRuleDeletedEvent: Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>Id of the deleted rule.</summary>
            public int ruleId = 0;
            /// <summary>Deleted rule.</summary>
            public DoorAccessRule rule = new DoorAccessRule();
            /// <summary>
            /// The deleted rule's contents are kept in the event, because its id can no longer be
            /// looked up after deletion.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl_1_2_5.DoorAccessRuleDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Interface-level type information with no parent. The two-argument constructor tags new
        /// proxies with it, and the name carries the same 1.2.5 version as the class name.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("smartlock.DoorAccessControl:1.2.5", null);

    }
}
