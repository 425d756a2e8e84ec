/*
 * Client proxy for a remote event engine reached over JSON-RPC through the ObjectProxy base class.
 * Each operation packs its arguments into a JsonObject, sends it with RpcCall under a fixed method
 * name, and copies named fields of the reply into a small result class. Every operation comes in
 * three forms: a blocking call, an async overload that forwards with RpcCtrl.Default, and an async
 * overload taking success and failure handlers plus an RpcCtrl. The nested data classes EventDesc,
 * Action, Condition and Rule each pair an Encode with a static Decode that mirror each other field
 * by field, recursing into nested lists. The blocking forms catch nothing, while the async forms
 * send encoding and decoding exceptions to the failure handler.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl._event {
	/// <summary>
	/// Proxy for one remote object: the agent and rid given to a constructor go to ObjectProxy, and
	/// RpcCall and agent used below are reached through that base class.
	/// </summary>
	public class Engine_2_0_1: ObjectProxy {
		/// <summary>
		/// Takes an explicit TypeInfo so StaticCast can keep the type info of the proxy it converts
		/// instead of this class's own typeInfo.
		/// </summary>
		public Engine_2_0_1(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {
		}
		/// <summary>
		/// Usual constructor; it fills in the static typeInfo of this class.
		/// </summary>
		public Engine_2_0_1(Agent agent, string rid): this(agent, rid, typeInfo) {
		}
		/// <summary>
		/// A null proxy maps to null. Otherwise a new proxy is built on the same agent and rid,
		/// keeping the source's StaticTypeInfo. No check is made here that the remote object
		/// supports these calls; a mismatch would only show when an RPC is made.
		/// </summary>
		public static Engine_2_0_1 StaticCast(ObjectProxy proxy) { return proxy == null ? null : new Engine_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }
		/// <summary>
		/// Shared descriptor used by the two-argument constructor; its name string ties the proxy
		/// to this interface and revision.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("event.Engine:2.0.1", null);
		/// <summary>
		/// A tree of event descriptors: entries holds child EventDesc objects, and Encode and
		/// Decode call themselves for each child, so the JSON nesting depth equals the tree depth.
		/// </summary>
		public class EventDesc: ICloneable {
			/// <summary>
			/// The numeric values, not the names, go over the wire, because Encode casts to int and
			/// Decode casts back; renumbering a member changes the protocol.
			/// </summary>
			public enum Type {
				NODE = 0x0,
				DYN_NODE = 0x1,
				LEAF = 0x2,
			}
			/// <summary>
			/// Field defaults are empty strings and an empty list, so Encode on a freshly built
			/// instance yields a complete JSON object with no missing keys.
			/// </summary>
			public Type eventDescType = Type.NODE;
			public Event.Type eventType = Event.Type.STATE;
			public string dynNodeContext = "";
			public string idComp = "";
			public string name = "";
			public bool hasSnmpTrap = false;
			/// <summary>
			/// Child descriptors. Encode runs a LINQ select over this, so setting it to null makes
			/// Encode throw ArgumentNullException.
			/// </summary>
			public IEnumerable<EventDesc> entries = new List<EventDesc>();
			
			public EventDesc() {}
			
			/// <summary>
			/// Shallow copy: scalar fields are copied, but the clone and the original share the
			/// same entries collection, so changes made to that list are seen through both.
			/// </summary>
			public object Clone() {
				return new EventDesc() {
					eventDescType = this.eventDescType,
					eventType = this.eventType,
					dynNodeContext = this.dynNodeContext,
					idComp = this.idComp,
					name = this.name,
					hasSnmpTrap = this.hasSnmpTrap,
					entries = this.entries,
				};
			}
			
			/// <summary>
			/// Enums are written as ints and children as nested objects. Example: a LEAF with no
			/// entries encodes as eventDescType 2 and entries as an empty array.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject() {
					["eventDescType"] = (int) eventDescType,
					["eventType"] = (int) eventType,
					["dynNodeContext"] = dynNodeContext,
					["idComp"] = idComp,
					["name"] = name,
					["hasSnmpTrap"] = hasSnmpTrap,
					["entries"] = new JsonArray(
						from _value in entries select (JsonValue) _value.Encode()),
				};
			}
			
			/// <summary>
			/// Mirror of Encode. The enum casts do no range check, so an eventDescType of 7 yields
			/// an undeclared Type value rather than an error. The children are read into a new List
			/// at once, so the result does not keep evaluating the JSON. agent is only handed on to
			/// the recursive calls.
			/// </summary>
			public static EventDesc Decode(JsonObject json, Agent agent) {
				return new EventDesc() {
					eventDescType = (Type) (int) json["eventDescType"],
					eventType = (Event.Type) (int) json["eventType"],
					dynNodeContext = (string) json["dynNodeContext"],
					idComp = (string) json["idComp"],
					name = (string) json["name"],
					hasSnmpTrap = (bool) json["hasSnmpTrap"],
					entries = new List<EventDesc>(
						from _value
						in json["entries"].AsJsonArray
						select Decode((JsonObject) _value, agent)),
				};
			}
		}
		
		/// <summary>
		/// Reply of listEventDescs: the numeric _ret_ field and the decoded descriptor list.
		/// </summary>
		public class ListEventDescsResult {
			public int _ret_;
			public IEnumerable<EventDesc> eventDescs;
			
			public ListEventDescsResult() {}
		}
		
		/// <summary>
		/// The prefixes are sent as a JSON string array, for example ["a","b"] becomes
		/// eventIdPrefix ["a","b"]. A null prefix list throws from the select before any request
		/// goes out.
		/// </summary>
		public ListEventDescsResult listEventDescs(IEnumerable<string> eventIdPrefix) {
			var _params_ = new JsonObject();
			_params_["eventIdPrefix"] = new JsonArray(
				from _value in eventIdPrefix select (JsonValue) _value);
			var _result = RpcCall("listEventDescs", _params_);
			return new ListEventDescsResult() {
				_ret_ =(int) _result["_ret_"],
				eventDescs = new List<EventDesc>(
					from _value 
					in _result["eventDescs"].AsJsonArray
					select EventDesc.Decode((JsonObject) _value, agent)),
			};
		}
		
		/// <summary>
		/// Convenience overload that uses RpcCtrl.Default.
		/// </summary>
		public AsyncRequest listEventDescs(IEnumerable<string> eventIdPrefix, AsyncRpcResponse<ListEventDescsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return listEventDescs(eventIdPrefix, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Building the parameters is wrapped in try so that an encoding failure reaches fail
		/// instead of the caller. In that case null is returned and no request is sent, so callers
		/// must allow for a null AsyncRequest.
		/// </summary>
		public AsyncRequest listEventDescs(IEnumerable<string> eventIdPrefix, AsyncRpcResponse<ListEventDescsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["eventIdPrefix"] = new JsonArray(
					from _value in eventIdPrefix select (JsonValue) _value);
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			// fail is passed both to the reply lambda and to RpcCall itself, and the returned
			// AsyncRequest comes straight from RpcCall.
			var _req_ = RpcCall("listEventDescs", _params_,
				(JsonObject _result) => {
					// Decoding errors in the reply, such as a missing array or a wrong-typed
					// field, are caught here. If fail is null the exception is dropped silently.
					try {
						var result = new ListEventDescsResult();
						result._ret_ = (int) _result["_ret_"];
						result.eventDescs = new List<EventDesc>(
							from _value
							in _result["eventDescs"].AsJsonArray
							select EventDesc.Decode((JsonObject) _value, agent));
						// rsp runs inside the try, so an exception thrown by the caller's own
						// success handler is also passed to fail as though decoding had failed.
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		/// <summary>
		/// Reply of listActionTypes: only a list of type-name strings, with no separate return
		/// code.
		/// </summary>
		public class ListActionTypesResult {
			public IEnumerable<string> _ret_;
			
			public ListActionTypesResult() {}
		}
		
		/// <summary>
		/// The operation takes no arguments, so null, not an empty object, is passed to RpcCall as
		/// the parameters.
		/// </summary>
		public ListActionTypesResult listActionTypes() {
			JsonObject _params_ = null;
			var _result = RpcCall("listActionTypes", _params_);
			return new ListActionTypesResult() {
				_ret_ = new List<string>(
					from _value 
					in _result["_ret_"].AsJsonArray
					select (string)_value),
			};
		}
		
		public AsyncRequest listActionTypes(AsyncRpcResponse<ListActionTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return listActionTypes(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// There is nothing to encode, so this form has no early null return and always hands back
		/// what RpcCall returns.
		/// </summary>
		public AsyncRequest listActionTypes(AsyncRpcResponse<ListActionTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = null;
			var _req_ = RpcCall("listActionTypes", _params_,
				(JsonObject _result) => {
					try {
						var result = new ListActionTypesResult();
						result._ret_ = new List<string>(
							from _value
							in _result["_ret_"].AsJsonArray
							select (string)_value);
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		/// <summary>
		/// An action record whose arguments are KeyValue pairs; KeyValue provides its own Encode
		/// and Decode.
		/// </summary>
		public class Action: ICloneable {
			public string id = "";
			public string name = "";
			public bool isSystem = false;
			public string type = "";
			public IEnumerable<KeyValue> arguments = new List<KeyValue>();
			
			public Action() {}
			
			/// <summary>
			/// Shallow copy: the arguments collection is shared with the original.
			/// </summary>
			public object Clone() {
				return new Action() {
					id = this.id,
					name = this.name,
					isSystem = this.isSystem,
					type = this.type,
					arguments = this.arguments,
				};
			}
			
			/// <summary>
			/// Writes all five fields, with each KeyValue encoded through its own Encode. A null
			/// arguments throws from the select.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject() {
					["id"] = id,
					["name"] = name,
					["isSystem"] = isSystem,
					["type"] = type,
					["arguments"] = new JsonArray(
						from _value in arguments select (JsonValue) _value.Encode()),
				};
			}
			
			/// <summary>
			/// Reverse of Encode. The agent is passed only to KeyValue.Decode.
			/// </summary>
			public static Action Decode(JsonObject json, Agent agent) {
				return new Action() {
					id = (string) json["id"],
					name = (string) json["name"],
					isSystem = (bool) json["isSystem"],
					type = (string) json["type"],
					arguments = new List<KeyValue>(
						from _value
						in json["arguments"].AsJsonArray
						select KeyValue.Decode((JsonObject) _value, agent)),
				};
			}
		}
		
		/// <summary>
		/// Reply of addAction: a return code and the identifier string the server reports for the
		/// new action.
		/// </summary>
		public class AddActionResult {
			public int _ret_;
			public string actionId;
			
			public AddActionResult() {}
		}
		
		/// <summary>
		/// The whole action is encoded, including id. A null action throws NullReferenceException
		/// before any call is made. Example: a reply of _ret_ 0 and actionId "x" yields a result
		/// with those two values.
		/// </summary>
		public AddActionResult addAction(Action action) {
			var _params_ = new JsonObject();
			_params_["action"] = action.Encode();
			var _result = RpcCall("addAction", _params_);
			return new AddActionResult() {
				_ret_ =(int) _result["_ret_"],
				actionId =(string) _result["actionId"],
			};
		}
		
		public AsyncRequest addAction(Action action, AsyncRpcResponse<AddActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return addAction(action, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Here a null action is caught during encoding, so fail runs and null is returned without
		/// sending anything.
		/// </summary>
		public AsyncRequest addAction(Action action, AsyncRpcResponse<AddActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["action"] = action.Encode();
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("addAction", _params_,
				(JsonObject _result) => {
					try {
						var result = new AddActionResult();
						result._ret_ = (int) _result["_ret_"];
						result.actionId = (string) _result["actionId"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class ModifyActionResult {
			public int _ret_;
			
			public ModifyActionResult() {}
		}
		
		/// <summary>
		/// Sends the same full encoding as addAction; only the return code is read back.
		/// </summary>
		public ModifyActionResult modifyAction(Action action) {
			var _params_ = new JsonObject();
			_params_["action"] = action.Encode();
			var _result = RpcCall("modifyAction", _params_);
			return new ModifyActionResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest modifyAction(Action action, AsyncRpcResponse<ModifyActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return modifyAction(action, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Same encode-then-send pattern as addAction, with a result that holds only _ret_.
		/// </summary>
		public AsyncRequest modifyAction(Action action, AsyncRpcResponse<ModifyActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["action"] = action.Encode();
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("modifyAction", _params_,
				(JsonObject _result) => {
					try {
						var result = new ModifyActionResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class DeleteActionResult {
			public int _ret_;
			
			public DeleteActionResult() {}
		}
		
		/// <summary>
		/// The action is named by its id string alone; the reply holds only a return code.
		/// </summary>
		public DeleteActionResult deleteAction(string actionId) {
			var _params_ = new JsonObject();
			_params_["actionId"] = actionId;
			var _result = RpcCall("deleteAction", _params_);
			return new DeleteActionResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest deleteAction(string actionId, AsyncRpcResponse<DeleteActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return deleteAction(actionId, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Keeps the same try shape as the other async forms around the single string parameter.
		/// </summary>
		public AsyncRequest deleteAction(string actionId, AsyncRpcResponse<DeleteActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["actionId"] = actionId;
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("deleteAction", _params_,
				(JsonObject _result) => {
					try {
						var result = new DeleteActionResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class ListActionsResult {
			public IEnumerable<Action> _ret_;
			
			public ListActionsResult() {}
		}
		
		/// <summary>
		/// Each array element goes through Action.Decode. One malformed element throws and the
		/// whole list is lost, because the List constructor reads the entire query.
		/// </summary>
		public ListActionsResult listActions() {
			JsonObject _params_ = null;
			var _result = RpcCall("listActions", _params_);
			return new ListActionsResult() {
				_ret_ = new List<Action>(
					from _value 
					in _result["_ret_"].AsJsonArray
					select Action.Decode((JsonObject) _value, agent)),
			};
		}
		
		public AsyncRequest listActions(AsyncRpcResponse<ListActionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return listActions(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// The async form decodes the same way; a bad element sends the exception to fail and rsp
		/// is not called.
		/// </summary>
		public AsyncRequest listActions(AsyncRpcResponse<ListActionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = null;
			var _req_ = RpcCall("listActions", _params_,
				(JsonObject _result) => {
					try {
						var result = new ListActionsResult();
						result._ret_ = new List<Action>(
							from _value
							in _result["_ret_"].AsJsonArray
							select Action.Decode((JsonObject) _value, agent));
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		/// <summary>
		/// Reply of triggerAction: a return code plus an error message string.
		/// </summary>
		public class TriggerActionResult {
			public int _ret_;
			public string errMsg;
			
			public TriggerActionResult() {}
		}
		
		/// <summary>
		/// Sends the action id together with a context array of encoded KeyValue pairs. A null
		/// context throws from the select after actionId has already been set in the local params.
		/// </summary>
		public TriggerActionResult triggerAction(string actionId, IEnumerable<KeyValue> context) {
			var _params_ = new JsonObject();
			_params_["actionId"] = actionId;
			_params_["context"] = new JsonArray(
				from _value in context select (JsonValue) _value.Encode());
			var _result = RpcCall("triggerAction", _params_);
			return new TriggerActionResult() {
				_ret_ =(int) _result["_ret_"],
				errMsg =(string) _result["errMsg"],
			};
		}
		
		public AsyncRequest triggerAction(string actionId, IEnumerable<KeyValue> context, AsyncRpcResponse<TriggerActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return triggerAction(actionId, context, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Both parameters are built inside one try, so a failure in context leaves no request sent
		/// and returns null.
		/// </summary>
		public AsyncRequest triggerAction(string actionId, IEnumerable<KeyValue> context, AsyncRpcResponse<TriggerActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["actionId"] = actionId;
				_params_["context"] = new JsonArray(
					from _value in context select (JsonValue) _value.Encode());
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("triggerAction", _params_,
				(JsonObject _result) => {
					try {
						var result = new TriggerActionResult();
						result._ret_ = (int) _result["_ret_"];
						result.errMsg = (string) _result["errMsg"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		/// <summary>
		/// Reply of testAction; it has the same two fields as TriggerActionResult.
		/// </summary>
		public class TestActionResult {
			public int _ret_;
			public string errMsg;
			
			public TestActionResult() {}
		}
		
		/// <summary>
		/// Unlike triggerAction, this sends a fully encoded Action instead of an id, along with the
		/// same kind of context array.
		/// </summary>
		public TestActionResult testAction(Action action, IEnumerable<KeyValue> context) {
			var _params_ = new JsonObject();
			_params_["action"] = action.Encode();
			_params_["context"] = new JsonArray(
				from _value in context select (JsonValue) _value.Encode());
			var _result = RpcCall("testAction", _params_);
			return new TestActionResult() {
				_ret_ =(int) _result["_ret_"],
				errMsg =(string) _result["errMsg"],
			};
		}
		
		public AsyncRequest testAction(Action action, IEnumerable<KeyValue> context, AsyncRpcResponse<TestActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return testAction(action, context, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Encoding both the action and the context sits in one try; a null action or null context
		/// reaches fail and returns null.
		/// </summary>
		public AsyncRequest testAction(Action action, IEnumerable<KeyValue> context, AsyncRpcResponse<TestActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["action"] = action.Encode();
				_params_["context"] = new JsonArray(
					from _value in context select (JsonValue) _value.Encode());
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("testAction", _params_,
				(JsonObject _result) => {
					try {
						var result = new TestActionResult();
						result._ret_ = (int) _result["_ret_"];
						result.errMsg = (string) _result["errMsg"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		/// <summary>
		/// A recursive condition record: conditions holds child Condition objects that are encoded
		/// and decoded by the same methods, so recursion depth follows nesting depth.
		/// </summary>
		public class Condition: ICloneable {
			/// <summary>
			/// Sent as ints 0 to 2, so the numbering is part of the wire format.
			/// </summary>
			public enum Op {
				AND = 0x0,
				OR = 0x1,
				XOR = 0x2,
			}
			
			/// <summary>
			/// Also sent as its int value, 0 to 2.
			/// </summary>
			public enum MatchType {
				ASSERTED = 0x0,
				DEASSERTED = 0x1,
				BOTH = 0x2,
			}
			public bool negate = false;
			public Op operation = Op.AND;
			public MatchType matchType = MatchType.ASSERTED;
			/// <summary>
			/// A list of strings that is written as a JSON string array; a new Condition starts
			/// with it empty.
			/// </summary>
			public IEnumerable<string> eventId = new List<string>();
			public IEnumerable<Condition> conditions = new List<Condition>();
			
			public Condition() {}
			
			/// <summary>
			/// Shallow copy: eventId and conditions are shared with the original.
			/// </summary>
			public object Clone() {
				return new Condition() {
					negate = this.negate,
					operation = this.operation,
					matchType = this.matchType,
					eventId = this.eventId,
					conditions = this.conditions,
				};
			}
			
			/// <summary>
			/// Example: a default Condition encodes as negate false, operation 0, matchType 0, and
			/// two empty arrays.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject() {
					["negate"] = negate,
					["operation"] = (int) operation,
					["matchType"] = (int) matchType,
					["eventId"] = new JsonArray(
						from _value in eventId select (JsonValue) _value),
					["conditions"] = new JsonArray(
						from _value in conditions select (JsonValue) _value.Encode()),
				};
			}
			
			/// <summary>
			/// The enum casts do no range check, and the child conditions are decoded recursively
			/// into a new List.
			/// </summary>
			public static Condition Decode(JsonObject json, Agent agent) {
				return new Condition() {
					negate = (bool) json["negate"],
					operation = (Op) (int) json["operation"],
					matchType = (MatchType) (int) json["matchType"],
					eventId = new List<string>(
						from _value
						in json["eventId"].AsJsonArray
						select (string)_value),
					conditions = new List<Condition>(
						from _value
						in json["conditions"].AsJsonArray
						select Decode((JsonObject) _value, agent)),
				};
			}
		}
		
		/// <summary>
		/// A rule record that holds one root Condition, a list of action id strings and KeyValue
		/// arguments.
		/// </summary>
		public class Rule: ICloneable {
			public string id = "";
			public string name = "";
			public bool isSystem = false;
			public bool isEnabled = false;
			public bool isAutoRearm = false;
			public bool hasMatched = false;
			/// <summary>
			/// Defaults to an empty Condition so that Encode works on a new Rule; setting it to
			/// null makes Encode throw NullReferenceException.
			/// </summary>
			public Condition condition = new Condition();
			public IEnumerable<string> actionIds = new List<string>();
			public IEnumerable<KeyValue> arguments = new List<KeyValue>();
			
			public Rule() {}
			
			/// <summary>
			/// Shallow copy: the clone shares the same Condition object and lists, so editing the
			/// clone's condition tree also changes the original.
			/// </summary>
			public object Clone() {
				return new Rule() {
					id = this.id,
					name = this.name,
					isSystem = this.isSystem,
					isEnabled = this.isEnabled,
					isAutoRearm = this.isAutoRearm,
					hasMatched = this.hasMatched,
					condition = this.condition,
					actionIds = this.actionIds,
					arguments = this.arguments,
				};
			}
			
			/// <summary>
			/// All fields are written, including hasMatched, and the condition is encoded as one
			/// nested object.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject() {
					["id"] = id,
					["name"] = name,
					["isSystem"] = isSystem,
					["isEnabled"] = isEnabled,
					["isAutoRearm"] = isAutoRearm,
					["hasMatched"] = hasMatched,
					["condition"] = condition.Encode(),
					["actionIds"] = new JsonArray(
						from _value in actionIds select (JsonValue) _value),
					["arguments"] = new JsonArray(
						from _value in arguments select (JsonValue) _value.Encode()),
				};
			}
			
			/// <summary>
			/// Decodes the single condition object, then the id strings and KeyValue arguments into
			/// new Lists.
			/// </summary>
			public static Rule Decode(JsonObject json, Agent agent) {
				return new Rule() {
					id = (string) json["id"],
					name = (string) json["name"],
					isSystem = (bool) json["isSystem"],
					isEnabled = (bool) json["isEnabled"],
					isAutoRearm = (bool) json["isAutoRearm"],
					hasMatched = (bool) json["hasMatched"],
					condition = Condition.Decode((JsonObject) json["condition"], agent),
					actionIds = new List<string>(
						from _value
						in json["actionIds"].AsJsonArray
						select (string)_value),
					arguments = new List<KeyValue>(
						from _value
						in json["arguments"].AsJsonArray
						select KeyValue.Decode((JsonObject) _value, agent)),
				};
			}
		}
		
		/// <summary>
		/// Reply of addRule: a return code and the id string reported for the new rule.
		/// </summary>
		public class AddRuleResult {
			public int _ret_;
			public string ruleId;
			
			public AddRuleResult() {}
		}
		
		/// <summary>
		/// Sends the whole encoded rule; a null rule throws NullReferenceException before the call.
		/// </summary>
		public AddRuleResult addRule(Rule rule) {
			var _params_ = new JsonObject();
			_params_["rule"] = rule.Encode();
			var _result = RpcCall("addRule", _params_);
			return new AddRuleResult() {
				_ret_ =(int) _result["_ret_"],
				ruleId =(string) _result["ruleId"],
			};
		}
		
		public AsyncRequest addRule(Rule rule, AsyncRpcResponse<AddRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return addRule(rule, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// An encoding failure in this form reaches fail and returns null.
		/// </summary>
		public AsyncRequest addRule(Rule rule, AsyncRpcResponse<AddRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["rule"] = rule.Encode();
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("addRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new AddRuleResult();
						result._ret_ = (int) _result["_ret_"];
						result.ruleId = (string) _result["ruleId"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class ModifyRuleResult {
			public int _ret_;
			
			public ModifyRuleResult() {}
		}
		
		/// <summary>
		/// Sends the same full encoding as addRule, so every field including id is sent; only _ret_
		/// comes back.
		/// </summary>
		public ModifyRuleResult modifyRule(Rule rule) {
			var _params_ = new JsonObject();
			_params_["rule"] = rule.Encode();
			var _result = RpcCall("modifyRule", _params_);
			return new ModifyRuleResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest modifyRule(Rule rule, AsyncRpcResponse<ModifyRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return modifyRule(rule, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Same encode-then-send pattern; the result holds only a return code.
		/// </summary>
		public AsyncRequest modifyRule(Rule rule, AsyncRpcResponse<ModifyRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["rule"] = rule.Encode();
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("modifyRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new ModifyRuleResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class EnableRuleResult {
			public int _ret_;
			
			public EnableRuleResult() {}
		}
		
		/// <summary>
		/// Sends just the id, for example ruleId "r1" becomes the params object with ruleId "r1".
		/// </summary>
		public EnableRuleResult enableRule(string ruleId) {
			var _params_ = new JsonObject();
			_params_["ruleId"] = ruleId;
			var _result = RpcCall("enableRule", _params_);
			return new EnableRuleResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest enableRule(string ruleId, AsyncRpcResponse<EnableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return enableRule(ruleId, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Async form of enableRule with the usual try around building the parameters.
		/// </summary>
		public AsyncRequest enableRule(string ruleId, AsyncRpcResponse<EnableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["ruleId"] = ruleId;
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("enableRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new EnableRuleResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class DisableRuleResult {
			public int _ret_;
			
			public DisableRuleResult() {}
		}
		
		/// <summary>
		/// Same single-id request shape as enableRule, under the method name disableRule.
		/// </summary>
		public DisableRuleResult disableRule(string ruleId) {
			var _params_ = new JsonObject();
			_params_["ruleId"] = ruleId;
			var _result = RpcCall("disableRule", _params_);
			return new DisableRuleResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest disableRule(string ruleId, AsyncRpcResponse<DisableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return disableRule(ruleId, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Async form; the reply gives only _ret_.
		/// </summary>
		public AsyncRequest disableRule(string ruleId, AsyncRpcResponse<DisableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["ruleId"] = ruleId;
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("disableRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new DisableRuleResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class DeleteRuleResult {
			public int _ret_;
			
			public DeleteRuleResult() {}
		}
		
		/// <summary>
		/// Same single-id request shape, under the method name deleteRule.
		/// </summary>
		public DeleteRuleResult deleteRule(string ruleId) {
			var _params_ = new JsonObject();
			_params_["ruleId"] = ruleId;
			var _result = RpcCall("deleteRule", _params_);
			return new DeleteRuleResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest deleteRule(string ruleId, AsyncRpcResponse<DeleteRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return deleteRule(ruleId, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Async form of deleteRule with the same error routing to fail.
		/// </summary>
		public AsyncRequest deleteRule(string ruleId, AsyncRpcResponse<DeleteRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["ruleId"] = ruleId;
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("deleteRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new DeleteRuleResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class ListRulesResult {
			public IEnumerable<Rule> _ret_;
			
			public ListRulesResult() {}
		}
		
		/// <summary>
		/// Each element of the reply array goes through Rule.Decode, which goes down into each
		/// rule's condition tree.
		/// </summary>
		public ListRulesResult listRules() {
			JsonObject _params_ = null;
			var _result = RpcCall("listRules", _params_);
			return new ListRulesResult() {
				_ret_ = new List<Rule>(
					from _value 
					in _result["_ret_"].AsJsonArray
					select Rule.Decode((JsonObject) _value, agent)),
			};
		}
		
		public AsyncRequest listRules(AsyncRpcResponse<ListRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return listRules(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// A decoding failure anywhere in the list or in a nested condition goes to fail, and rsp
		/// is not called.
		/// </summary>
		public AsyncRequest listRules(AsyncRpcResponse<ListRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = null;
			var _req_ = RpcCall("listRules", _params_,
				(JsonObject _result) => {
					try {
						var result = new ListRulesResult();
						result._ret_ = new List<Rule>(
							from _value
							in _result["_ret_"].AsJsonArray
							select Rule.Decode((JsonObject) _value, agent));
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class DeliverEventResult {
			public int _ret_;
			
			public DeliverEventResult() {}
		}
		
		/// <summary>
		/// The parameter is named _event because event is a C# keyword. The Event is encoded
		/// through its own Encode method, and a null _event throws before sending.
		/// </summary>
		public DeliverEventResult deliverEvent(Event _event) {
			var _params_ = new JsonObject();
			_params_["event"] = _event.Encode();
			var _result = RpcCall("deliverEvent", _params_);
			return new DeliverEventResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest deliverEvent(Event _event, AsyncRpcResponse<DeliverEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return deliverEvent(_event, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Async form; an encoding failure of the event reaches fail and returns null.
		/// </summary>
		public AsyncRequest deliverEvent(Event _event, AsyncRpcResponse<DeliverEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["event"] = _event.Encode();
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("deliverEvent", _params_,
				(JsonObject _result) => {
					try {
						var result = new DeliverEventResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
		
		public class RearmRuleResult {
			public int _ret_;
			
			public RearmRuleResult() {}
		}
		
		/// <summary>
		/// Same single-id request shape as enableRule, under the method name rearmRule.
		/// </summary>
		public RearmRuleResult rearmRule(string ruleId) {
			var _params_ = new JsonObject();
			_params_["ruleId"] = ruleId;
			var _result = RpcCall("rearmRule", _params_);
			return new RearmRuleResult() {
				_ret_ =(int) _result["_ret_"],
			};
		}
		
		public AsyncRequest rearmRule(string ruleId, AsyncRpcResponse<RearmRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return rearmRule(ruleId, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Async form of rearmRule; like the other async forms, it returns null only when building
		/// the parameters fails.
		/// </summary>
		public AsyncRequest rearmRule(string ruleId, AsyncRpcResponse<RearmRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _params_ = new JsonObject();
			try {
				_params_["ruleId"] = ruleId;
			} catch (Exception e) {
				if (fail != null) fail(e);
				return null;
			}
			var _req_ = RpcCall("rearmRule", _params_,
				(JsonObject _result) => {
					try {
						var result = new RearmRuleResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					} catch (Exception e) {
						if (fail != null) fail(e);
					}
				}, fail, rpcCtrl);
			return _req_;
		}
	}
}
