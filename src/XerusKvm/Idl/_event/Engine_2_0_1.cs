/*
 * Wraps each remote method of an event engine object in a pair of client calls. The blocking one
 * builds a JSON argument object, calls RpcCall with the method name and decodes the reply in
 * place. The callback one passes a decode delegate to RpcCall and returns the pending
 * Util.AsyncRequest. Nested data classes (EventDesc, Action, Condition, Rule) have Encode and
 * Decode pairs that map each public field to a JSON member of the same name, with enums sent as
 * their integer values and nested lists encoded element by element. Each reply is unpacked into a
 * small per-method result class whose fields mirror the reply members, such as _ret_. The proxy
 * keeps no state of its own beyond what the constructor hands to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Util = Com.Jalsarix.XerusKvm.Util;
using JsonRpc = Com.Jalsarix.XerusKvm.JsonRpc;


using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl._event
{
    /// <summary>
    /// Proxy bound to one remote object through the agent and resource id handed to the base class;
    /// the inherited agent field is also passed into every nested Decode call.
    /// </summary>
    public class Engine_2_0_1 : JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Type descriptor used by the two-argument constructor; it names the remote interface with
        /// the string below, and its second argument is passed as null.
        /// </summary>
        public static readonly TypeInfo typeInfo =
            new TypeInfo(
                "event.Engine:2.0.1",
                null);

        /// <summary>
        /// Full constructor: forwards agent, rid and an explicit type descriptor to
        /// JsonRpc.ObjectProxy, so a caller can keep a descriptor other than this class's own.
        /// </summary>
        public Engine_2_0_1(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        /// <summary>
        /// Convenience constructor that fills in this class's static typeInfo.
        /// </summary>
        public Engine_2_0_1(JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Re-wraps an existing proxy as this type without any remote check. The new object reuses
        /// the source's Agent, Rid and StaticTypeInfo, so a proxy created for another interface
        /// keeps that interface's descriptor rather than typeInfo. A null argument yields null
        /// instead of throwing.
        /// </summary>
        public static Engine_2_0_1 StaticCast(JsonRpc.ObjectProxy proxy) {
            return (proxy != null) ?
                new Engine_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) :
            null;
        }

        /// <summary>
        /// Node in a tree of event descriptions: each instance may hold child descriptions in
        /// entries, and Encode and Decode walk that tree recursively, so a reply with nested
        /// entries arrays becomes nested EventDesc objects of the same depth.
        /// </summary>
        public class EventDesc : ICloneable
        {
            /// <summary>
            /// Kind of the node; the explicit numbers are what goes over the wire, for example LEAF
            /// is sent as 2 and a received 1 becomes DYN_NODE.
            /// </summary>
            public enum Type
            {
                NODE = 0,
                DYN_NODE = 1,
                LEAF = 2
            }
            /// <summary>
            /// Fields default to the first enum member and to empty strings or lists, so a freshly
            /// created description encodes without null members.
            /// </summary>
            public Type eventDescType = Type.NODE;
            /// <summary>
            /// Typed by the Event class's own enum; it is encoded through an int cast exactly like
            /// eventDescType.
            /// </summary>
            public Event.Type eventType = Event.Type.STATE;
            public string dynNodeContext = "";
            public string idComp = "";
            public string name = "";
            public bool hasSnmpTrap = false;
            /// <summary>
            /// Declared as IEnumerable so any sequence may be assigned; Encode enumerates it once
            /// per call, while Decode always stores a List.
            /// </summary>
            public IEnumerable<EventDesc> entries = new List<EventDesc>();
            public EventDesc()
            {
            }

            /// <summary>
            /// Shallow copy: scalar fields are copied, but the new object shares the same entries
            /// sequence, so adding to a List held there changes both the clone and the original.
            /// </summary>
            public object Clone()
            {
                return new EventDesc
                {
                    eventDescType = eventDescType,
                    eventType = eventType,
                    dynNodeContext = dynNodeContext,
                    idComp = idComp,
                    name = name,
                    hasSnmpTrap = hasSnmpTrap,
                    entries = entries,
                };
            }

            /// <summary>
            /// Builds a JSON object with one member per field; child entries are encoded by calling
            /// Encode on each in enumeration order, which recurses through the whole subtree.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json = new JsonObject();
                // Enums are cast to int so the wire carries numbers, e.g. Type.LEAF becomes 2.
                _json["eventDescType"] = (int)eventDescType;
                _json["eventType"] = (int)eventType;
                _json["dynNodeContext"] = dynNodeContext;
                _json["idComp"] = idComp;
                _json["name"] = name;
                _json["hasSnmpTrap"] = hasSnmpTrap;
                // A null element in entries throws NullReferenceException here, as does a null
                // entries field once the query runs.
                _json["entries"] = new JsonArray(from _value in entries
                select (JsonValue)_value.Encode());
                return _json;
            }

            /// <summary>
            /// Inverse of Encode: reads every member by name and casts it to the field's type. The
            /// agent parameter is not used for this object's own fields; it is only passed down to
            /// the child Decode calls.
            /// </summary>
            public static EventDesc Decode(JsonObject json, JsonRpc.Agent agent) {
                // Integer members are cast straight to the enums with no range check, so a number
                // outside the declared members, such as 5, is stored as an unnamed Type value
                // rather than rejected. The entries query is copied into a List so every child is
                // decoded here, before Decode returns.
                return new EventDesc
                {
                    eventDescType = (Type)(int)json["eventDescType"],
                    eventType = (Event.Type)(int)json["eventType"],
                    dynNodeContext = (string)json["dynNodeContext"],
                    idComp = (string)json["idComp"],
                    name = (string)json["name"],
                    hasSnmpTrap = (bool)json["hasSnmpTrap"],
                    entries = new List<EventDesc>(from _value in json["entries"].AsJsonArray
                    select EventDesc.Decode((JsonObject)_value, agent)),
                };
            }
        }

        /// <summary>
        /// Reply of listEventDescs: _ret_ carries the integer from the reply's _ret_ member, and
        /// eventDescs holds the decoded tree roots.
        /// </summary>
        public class ListEventDescsResult
        {
            public int _ret_;
            public IEnumerable<EventDesc> eventDescs;
            public ListEventDescsResult()
            {
            }
        }
        /// <summary>
        /// Blocking form: sends the prefix list under eventIdPrefix, waits on RpcCall, then decodes
        /// _ret_ and the eventDescs array from the reply. Exceptions from encoding, the call or
        /// decoding reach the caller directly, since nothing here catches them.
        /// </summary>
        public ListEventDescsResult listEventDescs(IEnumerable<string> eventIdPrefix) {
            JsonObject __args = new JsonObject();
            // Each prefix string is wrapped as a JsonValue. An empty sequence sends an empty
            // array, and a null sequence throws ArgumentNullException from the LINQ query before
            // any call is made.
            __args["eventIdPrefix"] = new JsonArray(from _value in eventIdPrefix
            select (JsonValue)_value);

            JsonObject __result = RpcCall("listEventDescs", __args);
            // The List copy forces every element to be decoded now, so a malformed element fails
            // this call rather than a later enumeration of the result.
            return new Engine_2_0_1.ListEventDescsResult {
                _ret_ = (int)__result["_ret_"],
                eventDescs = new List<EventDesc>(from _value in __result["eventDescs"].AsJsonArray
                select Engine_2_0_1.EventDesc.Decode((JsonObject)_value, agent)),
            };
        }
        /// <summary>
        /// Callback form with RpcCtrl.Default; it only forwards to the four-argument overload.
        /// </summary>
        public Util.AsyncRequest listEventDescs(IEnumerable<string> eventIdPrefix, AsyncRpcResponse<Engine_2_0_1.ListEventDescsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listEventDescs(eventIdPrefix, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form: builds the same arguments, hands RpcCall a delegate that decodes the
        /// reply and calls rsp, and returns the Util.AsyncRequest that RpcCall produces. Encoding
        /// and decoding errors go to fail rather than being thrown, and fail may be null, in which
        /// case they are dropped.
        /// </summary>
        public Util.AsyncRequest listEventDescs(IEnumerable<string> eventIdPrefix, AsyncRpcResponse<Engine_2_0_1.ListEventDescsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            // Argument encoding is guarded, so an exception here, such as one from a null prefix
            // sequence, is handed to fail when one was given instead of escaping from this method.
            try {
                __args["eventIdPrefix"] = new JsonArray(from _value in eventIdPrefix
                select (JsonValue)_value);

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            // The delegate receives the reply object from RpcCall; fail and rpcCtrl are passed to
            // RpcCall as well.
            Util.AsyncRequest __request = RpcCall("listEventDescs", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ListEventDescsResult _retVal = new Engine_2_0_1.ListEventDescsResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    // Materializing into a List keeps every element's Decode inside the try block,
                    // so a bad element reaches fail instead of surfacing later in the caller's
                    // enumeration.
                    _retVal.eventDescs = new List<EventDesc>(from _value in _result["eventDescs"].AsJsonArray
                    select Engine_2_0_1.EventDesc.Decode((JsonObject)_value, agent));
                    // rsp is invoked inside the same try, so an exception thrown by the handler
                    // itself, or by a null rsp, is also routed to fail.
                    rsp(_retVal);

                } catch (Exception e) {
                    // The null test lets callers pass no failure handler; the exception then goes
                    // nowhere from this block.
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            // The returned request comes straight from RpcCall; this method adds nothing to it.
            return __request;
        }
        /// <summary>
        /// Reply of listActionTypes: the whole _ret_ member is a string array, so there is no
        /// separate integer status.
        /// </summary>
        public class ListActionTypesResult
        {
            public IEnumerable<string> _ret_;
            public ListActionTypesResult()
            {
            }
        }
        /// <summary>
        /// Takes no parameters, so the argument object is null rather than an empty JSON object;
        /// the reply's _ret_ array is read as strings.
        /// </summary>
        public ListActionTypesResult listActionTypes() {
            JsonObject __args = null;

            JsonObject __result = RpcCall("listActionTypes", __args);
            // Each element is cast to string, and the List copy converts all of them before
            // returning.
            return new Engine_2_0_1.ListActionTypesResult {
                _ret_ = new List<string>(from _value in __result["_ret_"].AsJsonArray
                select (string)_value),
            };
        }
        public Util.AsyncRequest listActionTypes(AsyncRpcResponse<Engine_2_0_1.ListActionTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listActionTypes(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of listActionTypes; with no arguments to encode there is no guarded block
        /// before the call, and only decoding and rsp are wrapped.
        /// </summary>
        public Util.AsyncRequest listActionTypes(AsyncRpcResponse<Engine_2_0_1.ListActionTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = null;

            Util.AsyncRequest __request = RpcCall("listActionTypes", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ListActionTypesResult _retVal = new Engine_2_0_1.ListActionTypesResult();
                    _retVal._ret_ = new List<string>(from _value in _result["_ret_"].AsJsonArray
                    select (string)_value);
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Action record exchanged by the add, modify, list and test calls; id and type are plain
        /// strings, and arguments is a list of KeyValue items encoded through their own Encode.
        /// </summary>
        public class Action : ICloneable
        {
            public string id = "";
            public string name = "";
            public bool isSystem = false;
            public string type = "";
            /// <summary>
            /// As with entries in EventDesc, the declared type is IEnumerable and Decode always
            /// fills a List.
            /// </summary>
            public IEnumerable<KeyValue> arguments = new List<KeyValue>();
            public Action()
            {
            }

            /// <summary>
            /// Shallow copy: the clone and the original share one arguments sequence.
            /// </summary>
            public object Clone()
            {
                return new Action
                {
                    id = id,
                    name = name,
                    isSystem = isSystem,
                    type = type,
                    arguments = arguments,
                };
            }

            /// <summary>
            /// Writes the scalars by name and encodes each KeyValue in arguments through
            /// KeyValue.Encode, in enumeration order.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json = new JsonObject();
                _json["id"] = id;
                _json["name"] = name;
                _json["isSystem"] = isSystem;
                _json["type"] = type;
                _json["arguments"] = new JsonArray(from _value in arguments
                select (JsonValue)_value.Encode());
                return _json;
            }

            /// <summary>
            /// Reads the same five members back; arguments are decoded with KeyValue.Decode, which
            /// receives the agent passed in, and are copied into a List.
            /// </summary>
            public static Action Decode(JsonObject json, JsonRpc.Agent agent) {
                return new Action
                {
                    id = (string)json["id"],
                    name = (string)json["name"],
                    isSystem = (bool)json["isSystem"],
                    type = (string)json["type"],
                    arguments = new List<KeyValue>(from _value in json["arguments"].AsJsonArray
                    select KeyValue.Decode((JsonObject)_value, agent)),
                };
            }
        }

        /// <summary>
        /// Reply of addAction: the integer _ret_ plus the actionId string read from the reply.
        /// </summary>
        public class AddActionResult
        {
            public int _ret_;
            public string actionId;
            public AddActionResult()
            {
            }
        }
        /// <summary>
        /// Sends the encoded action under the action member and reads _ret_ and actionId from the
        /// reply; a null action throws NullReferenceException from Encode before any call is made.
        /// </summary>
        public AddActionResult addAction(Action action) {
            JsonObject __args = new JsonObject();
            __args["action"] = action.Encode();

            JsonObject __result = RpcCall("addAction", __args);
            return new Engine_2_0_1.AddActionResult {
                _ret_ = (int)__result["_ret_"],
                actionId = (string)__result["actionId"],
            };
        }
        public Util.AsyncRequest addAction(Action action, AsyncRpcResponse<Engine_2_0_1.AddActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addAction(action, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of addAction. A failure in action.Encode goes to fail, and the decode
        /// delegate reads _ret_ and actionId before calling rsp.
        /// </summary>
        public Util.AsyncRequest addAction(Action action, AsyncRpcResponse<Engine_2_0_1.AddActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["action"] = action.Encode();

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("addAction", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.AddActionResult _retVal = new Engine_2_0_1.AddActionResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    // actionId is cast from the reply member named actionId, the same key the
                    // blocking form reads.
                    _retVal.actionId = (string)_result["actionId"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Reply of modifyAction: only the integer _ret_.
        /// </summary>
        public class ModifyActionResult
        {
            public int _ret_;
            public ModifyActionResult()
            {
            }
        }
        /// <summary>
        /// Sends the whole encoded action under the action member, in the same shape addAction
        /// sends, and returns the reply's _ret_.
        /// </summary>
        public ModifyActionResult modifyAction(Action action) {
            JsonObject __args = new JsonObject();
            __args["action"] = action.Encode();

            JsonObject __result = RpcCall("modifyAction", __args);
            return new Engine_2_0_1.ModifyActionResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest modifyAction(Action action, AsyncRpcResponse<Engine_2_0_1.ModifyActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return modifyAction(action, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of modifyAction, with the same guarded encoding and a decode delegate that
        /// fills only _ret_.
        /// </summary>
        public Util.AsyncRequest modifyAction(Action action, AsyncRpcResponse<Engine_2_0_1.ModifyActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["action"] = action.Encode();

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("modifyAction", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ModifyActionResult _retVal = new Engine_2_0_1.ModifyActionResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class DeleteActionResult
        {
            public int _ret_;
            public DeleteActionResult()
            {
            }
        }
        /// <summary>
        /// Sends only the action id string under actionId and returns the reply's _ret_ unchanged.
        /// </summary>
        public DeleteActionResult deleteAction(string actionId) {
            JsonObject __args = new JsonObject();
            __args["actionId"] = actionId;

            JsonObject __result = RpcCall("deleteAction", __args);
            return new Engine_2_0_1.DeleteActionResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest deleteAction(string actionId, AsyncRpcResponse<Engine_2_0_1.DeleteActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteAction(actionId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of deleteAction; the only argument is the id string, and the reply
        /// delegate reads _ret_ before calling rsp.
        /// </summary>
        public Util.AsyncRequest deleteAction(string actionId, AsyncRpcResponse<Engine_2_0_1.DeleteActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["actionId"] = actionId;

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("deleteAction", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.DeleteActionResult _retVal = new Engine_2_0_1.DeleteActionResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Reply of listActions: _ret_ is the decoded action list itself, with no integer status.
        /// </summary>
        public class ListActionsResult
        {
            public IEnumerable<Engine_2_0_1.Action> _ret_;
            public ListActionsResult()
            {
            }
        }
        /// <summary>
        /// Sends no arguments (null) and decodes every element of the reply's _ret_ array with
        /// Action.Decode.
        /// </summary>
        public ListActionsResult listActions() {
            JsonObject __args = null;

            JsonObject __result = RpcCall("listActions", __args);
            return new Engine_2_0_1.ListActionsResult {
                _ret_ = new List<Engine_2_0_1.Action>(from _value in __result["_ret_"].AsJsonArray
                select Engine_2_0_1.Action.Decode((JsonObject)_value, agent)),
            };
        }
        public Util.AsyncRequest listActions(AsyncRpcResponse<Engine_2_0_1.ListActionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listActions(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of listActions; only the reply decoding and the rsp call sit in the try.
        /// </summary>
        public Util.AsyncRequest listActions(AsyncRpcResponse<Engine_2_0_1.ListActionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = null;

            Util.AsyncRequest __request = RpcCall("listActions", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ListActionsResult _retVal = new Engine_2_0_1.ListActionsResult();
                    // Copying into a List runs Action.Decode on all elements here, inside the try,
                    // so one bad element sends the whole reply to fail and rsp is not called.
                    _retVal._ret_ = new List<Engine_2_0_1.Action>(from _value in _result["_ret_"].AsJsonArray
                    select Engine_2_0_1.Action.Decode((JsonObject)_value, agent));
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Reply of triggerAction: the integer _ret_ and a string from the reply's errMsg member.
        /// </summary>
        public class TriggerActionResult
        {
            public int _ret_;
            public string errMsg;
            public TriggerActionResult()
            {
            }
        }
        /// <summary>
        /// Sends the action id and a context list of KeyValue items, each encoded by its own
        /// Encode, and returns _ret_ and errMsg from the reply.
        /// </summary>
        public TriggerActionResult triggerAction(string actionId, IEnumerable<KeyValue> context) {
            JsonObject __args = new JsonObject();
            __args["actionId"] = actionId;
            // A null context makes the LINQ query throw ArgumentNullException before RpcCall; an
            // empty one sends an empty array.
            __args["context"] = new JsonArray(from _value in context
            select (JsonValue)_value.Encode());

            JsonObject __result = RpcCall("triggerAction", __args);
            return new Engine_2_0_1.TriggerActionResult {
                _ret_ = (int)__result["_ret_"],
                errMsg = (string)__result["errMsg"],
            };
        }
        public Util.AsyncRequest triggerAction(string actionId, IEnumerable<KeyValue> context, AsyncRpcResponse<Engine_2_0_1.TriggerActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return triggerAction(actionId, context, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of triggerAction; both argument assignments share one try, so a failure
        /// encoding the context reaches fail.
        /// </summary>
        public Util.AsyncRequest triggerAction(string actionId, IEnumerable<KeyValue> context, AsyncRpcResponse<Engine_2_0_1.TriggerActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["actionId"] = actionId;
                __args["context"] = new JsonArray(from _value in context
                select (JsonValue)_value.Encode());

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("triggerAction", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.TriggerActionResult _retVal = new Engine_2_0_1.TriggerActionResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    // errMsg is read from the reply after _ret_, in the same order as the blocking
                    // form.
                    _retVal.errMsg = (string)_result["errMsg"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Reply of testAction, with the same two members as TriggerActionResult.
        /// </summary>
        public class TestActionResult
        {
            public int _ret_;
            public string errMsg;
            public TestActionResult()
            {
            }
        }
        /// <summary>
        /// Unlike triggerAction, this sends a full Action object rather than an id, encoded as
        /// addAction does, together with the same kind of context list.
        /// </summary>
        public TestActionResult testAction(Action action, IEnumerable<KeyValue> context) {
            JsonObject __args = new JsonObject();
            __args["action"] = action.Encode();
            __args["context"] = new JsonArray(from _value in context
            select (JsonValue)_value.Encode());

            JsonObject __result = RpcCall("testAction", __args);
            return new Engine_2_0_1.TestActionResult {
                _ret_ = (int)__result["_ret_"],
                errMsg = (string)__result["errMsg"],
            };
        }
        public Util.AsyncRequest testAction(Action action, IEnumerable<KeyValue> context, AsyncRpcResponse<Engine_2_0_1.TestActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testAction(action, context, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of testAction; the encoded action and the context share one guarded block,
        /// and the reply delegate decodes the same way as for TriggerActionResult.
        /// </summary>
        public Util.AsyncRequest testAction(Action action, IEnumerable<KeyValue> context, AsyncRpcResponse<Engine_2_0_1.TestActionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["action"] = action.Encode();
                __args["context"] = new JsonArray(from _value in context
                select (JsonValue)_value.Encode());

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("testAction", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.TestActionResult _retVal = new Engine_2_0_1.TestActionResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    _retVal.errMsg = (string)_result["errMsg"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Recursive condition tree: a node holds a list of event id strings and a list of child
        /// conditions, along with an operator, a match type and a negate flag; Encode and Decode
        /// walk the children to any depth.
        /// </summary>
        public class Condition : ICloneable
        {
            /// <summary>
            /// Operator values go over the wire as integers, e.g. XOR as 2; nothing in this class
            /// combines conditions.
            /// </summary>
            public enum Op
            {
                AND = 0,
                OR = 1,
                XOR = 2
            }
            /// <summary>
            /// Match type is sent as an integer, e.g. BOTH as 2 and DEASSERTED as 1.
            /// </summary>
            public enum MatchType
            {
                ASSERTED = 0,
                DEASSERTED = 1,
                BOTH = 2
            }
            /// <summary>
            /// Defaults are negate false, AND and ASSERTED, with empty lists, so a new Condition
            /// encodes as an empty AND node.
            /// </summary>
            public bool negate = false;
            public Op operation = Op.AND;
            public MatchType matchType = MatchType.ASSERTED;
            /// <summary>
            /// A list of plain strings, encoded as one JSON string each and decoded back into a
            /// List.
            /// </summary>
            public IEnumerable<string> eventId = new List<string>();
            public IEnumerable<Condition> conditions = new List<Condition>();
            public Condition()
            {
            }

            /// <summary>
            /// Shallow copy: eventId and conditions are shared, so the clone and the original point
            /// at the same child nodes.
            /// </summary>
            public object Clone()
            {
                return new Condition
                {
                    negate = negate,
                    operation = operation,
                    matchType = matchType,
                    eventId = eventId,
                    conditions = conditions,
                };
            }

            /// <summary>
            /// Writes negate and the two enums as integers, then the eventId strings, then each
            /// child's own Encode output; a tree two levels deep yields a conditions array whose
            /// elements carry their own conditions arrays.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json = new JsonObject();
                _json["negate"] = negate;
                _json["operation"] = (int)operation;
                _json["matchType"] = (int)matchType;
                _json["eventId"] = new JsonArray(from _value in eventId
                select (JsonValue)_value);
                _json["conditions"] = new JsonArray(from _value in conditions
                select (JsonValue)_value.Encode());
                return _json;
            }

            /// <summary>
            /// Rebuilds the tree by decoding each conditions element recursively; the enum members
            /// are cast from integers without a range check, so a value such as 7 is kept as an
            /// unnamed Op.
            /// </summary>
            public static Condition Decode(JsonObject json, JsonRpc.Agent agent) {
                return new Condition
                {
                    negate = (bool)json["negate"],
                    operation = (Op)(int)json["operation"],
                    matchType = (MatchType)(int)json["matchType"],
                    eventId = new List<string>(from _value in json["eventId"].AsJsonArray
                    select (string)_value),
                    conditions = new List<Condition>(from _value in json["conditions"].AsJsonArray
                    select Condition.Decode((JsonObject)_value, agent)),
                };
            }
        }

        /// <summary>
        /// Rule record: scalar flags, exactly one root Condition, a list of action id strings and a
        /// list of KeyValue arguments.
        /// </summary>
        public class Rule : ICloneable
        {
            public string id = "";
            public string name = "";
            public bool isSystem = false;
            public bool isEnabled = false;
            public bool isAutoRearm = false;
            public bool hasMatched = false;
            /// <summary>
            /// Starts as a default Condition so Encode can call condition.Encode without a null
            /// check; assigning null here makes Encode throw NullReferenceException.
            /// </summary>
            public Condition condition = new Condition();
            /// <summary>
            /// Action ids are plain strings; nothing in this class checks them against the actions
            /// returned by listActions.
            /// </summary>
            public IEnumerable<string> actionIds = new List<string>();
            public IEnumerable<KeyValue> arguments = new List<KeyValue>();
            public Rule()
            {
            }

            /// <summary>
            /// Shallow copy: the clone shares condition, actionIds and arguments, so editing the
            /// condition tree through either object changes both.
            /// </summary>
            public object Clone()
            {
                return new Rule
                {
                    id = id,
                    name = name,
                    isSystem = isSystem,
                    isEnabled = isEnabled,
                    isAutoRearm = isAutoRearm,
                    hasMatched = hasMatched,
                    condition = condition,
                    actionIds = actionIds,
                    arguments = arguments,
                };
            }

            /// <summary>
            /// Encodes the scalars, then the condition subtree, then the id strings and the
            /// KeyValue arguments, each under the field's own name.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json = new JsonObject();
                _json["id"] = id;
                _json["name"] = name;
                _json["isSystem"] = isSystem;
                _json["isEnabled"] = isEnabled;
                _json["isAutoRearm"] = isAutoRearm;
                _json["hasMatched"] = hasMatched;
                _json["condition"] = condition.Encode();
                _json["actionIds"] = new JsonArray(from _value in actionIds
                select (JsonValue)_value);
                _json["arguments"] = new JsonArray(from _value in arguments
                select (JsonValue)_value.Encode());
                return _json;
            }

            /// <summary>
            /// Decodes condition with Condition.Decode, which recurses through the whole tree, and
            /// copies actionIds and arguments into Lists; agent is passed down to the Condition and
            /// KeyValue decoding.
            /// </summary>
            public static Rule Decode(JsonObject json, JsonRpc.Agent agent) {
                return new Rule
                {
                    id = (string)json["id"],
                    name = (string)json["name"],
                    isSystem = (bool)json["isSystem"],
                    isEnabled = (bool)json["isEnabled"],
                    isAutoRearm = (bool)json["isAutoRearm"],
                    hasMatched = (bool)json["hasMatched"],
                    condition = Condition.Decode((JsonObject)json["condition"], agent),
                    actionIds = new List<string>(from _value in json["actionIds"].AsJsonArray
                    select (string)_value),
                    arguments = new List<KeyValue>(from _value in json["arguments"].AsJsonArray
                    select KeyValue.Decode((JsonObject)_value, agent)),
                };
            }
        }

        /// <summary>
        /// Reply of addRule: _ret_ and the ruleId string from the reply.
        /// </summary>
        public class AddRuleResult
        {
            public int _ret_;
            public string ruleId;
            public AddRuleResult()
            {
            }
        }
        /// <summary>
        /// Sends the encoded rule under the rule member and reads _ret_ and ruleId back, mirroring
        /// addAction.
        /// </summary>
        public AddRuleResult addRule(Rule rule) {
            JsonObject __args = new JsonObject();
            __args["rule"] = rule.Encode();

            JsonObject __result = RpcCall("addRule", __args);
            return new Engine_2_0_1.AddRuleResult {
                _ret_ = (int)__result["_ret_"],
                ruleId = (string)__result["ruleId"],
            };
        }
        public Util.AsyncRequest addRule(Rule rule, AsyncRpcResponse<Engine_2_0_1.AddRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addRule(rule, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of addRule; encoding the rule, including its condition tree, is guarded so
        /// a failure there reaches fail.
        /// </summary>
        public Util.AsyncRequest addRule(Rule rule, AsyncRpcResponse<Engine_2_0_1.AddRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["rule"] = rule.Encode();

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("addRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.AddRuleResult _retVal = new Engine_2_0_1.AddRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    _retVal.ruleId = (string)_result["ruleId"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class ModifyRuleResult
        {
            public int _ret_;
            public ModifyRuleResult()
            {
            }
        }
        /// <summary>
        /// Sends the full encoded rule in the same shape as addRule and returns only _ret_.
        /// </summary>
        public ModifyRuleResult modifyRule(Rule rule) {
            JsonObject __args = new JsonObject();
            __args["rule"] = rule.Encode();

            JsonObject __result = RpcCall("modifyRule", __args);
            return new Engine_2_0_1.ModifyRuleResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest modifyRule(Rule rule, AsyncRpcResponse<Engine_2_0_1.ModifyRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return modifyRule(rule, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of modifyRule; the delegate fills _ret_ and then calls rsp inside one try.
        /// </summary>
        public Util.AsyncRequest modifyRule(Rule rule, AsyncRpcResponse<Engine_2_0_1.ModifyRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["rule"] = rule.Encode();

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("modifyRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ModifyRuleResult _retVal = new Engine_2_0_1.ModifyRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class EnableRuleResult
        {
            public int _ret_;
            public EnableRuleResult()
            {
            }
        }
        /// <summary>
        /// Sends the rule id alone under ruleId and returns the reply's _ret_. disableRule,
        /// deleteRule and rearmRule use the same argument shape and differ only in method name.
        /// </summary>
        public EnableRuleResult enableRule(string ruleId) {
            JsonObject __args = new JsonObject();
            __args["ruleId"] = ruleId;

            JsonObject __result = RpcCall("enableRule", __args);
            return new Engine_2_0_1.EnableRuleResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest enableRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.EnableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return enableRule(ruleId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of enableRule, built the same way as the other id-only calls.
        /// </summary>
        public Util.AsyncRequest enableRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.EnableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["ruleId"] = ruleId;

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("enableRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.EnableRuleResult _retVal = new Engine_2_0_1.EnableRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class DisableRuleResult
        {
            public int _ret_;
            public DisableRuleResult()
            {
            }
        }
        /// <summary>
        /// Same id-only request as enableRule, under the method name disableRule.
        /// </summary>
        public DisableRuleResult disableRule(string ruleId) {
            JsonObject __args = new JsonObject();
            __args["ruleId"] = ruleId;

            JsonObject __result = RpcCall("disableRule", __args);
            return new Engine_2_0_1.DisableRuleResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest disableRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.DisableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return disableRule(ruleId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of disableRule.
        /// </summary>
        public Util.AsyncRequest disableRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.DisableRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["ruleId"] = ruleId;

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("disableRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.DisableRuleResult _retVal = new Engine_2_0_1.DisableRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class DeleteRuleResult
        {
            public int _ret_;
            public DeleteRuleResult()
            {
            }
        }
        /// <summary>
        /// Same id-only request under deleteRule; its result carries only _ret_.
        /// </summary>
        public DeleteRuleResult deleteRule(string ruleId) {
            JsonObject __args = new JsonObject();
            __args["ruleId"] = ruleId;

            JsonObject __result = RpcCall("deleteRule", __args);
            return new Engine_2_0_1.DeleteRuleResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest deleteRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.DeleteRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteRule(ruleId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of deleteRule.
        /// </summary>
        public Util.AsyncRequest deleteRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.DeleteRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["ruleId"] = ruleId;

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("deleteRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.DeleteRuleResult _retVal = new Engine_2_0_1.DeleteRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        /// <summary>
        /// Reply of listRules: the decoded rule list, with no integer status.
        /// </summary>
        public class ListRulesResult
        {
            public IEnumerable<Engine_2_0_1.Rule> _ret_;
            public ListRulesResult()
            {
            }
        }
        /// <summary>
        /// Sends null arguments and decodes every element of the reply's _ret_ array with
        /// Rule.Decode, which in turn decodes each rule's condition tree.
        /// </summary>
        public ListRulesResult listRules() {
            JsonObject __args = null;

            JsonObject __result = RpcCall("listRules", __args);
            return new Engine_2_0_1.ListRulesResult {
                _ret_ = new List<Engine_2_0_1.Rule>(from _value in __result["_ret_"].AsJsonArray
                select Engine_2_0_1.Rule.Decode((JsonObject)_value, agent)),
            };
        }
        public Util.AsyncRequest listRules(AsyncRpcResponse<Engine_2_0_1.ListRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listRules(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of listRules; one malformed rule anywhere in the array, even deep in its
        /// condition tree, sends the whole reply to fail.
        /// </summary>
        public Util.AsyncRequest listRules(AsyncRpcResponse<Engine_2_0_1.ListRulesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = null;

            Util.AsyncRequest __request = RpcCall("listRules", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.ListRulesResult _retVal = new Engine_2_0_1.ListRulesResult();
                    _retVal._ret_ = new List<Engine_2_0_1.Rule>(from _value in _result["_ret_"].AsJsonArray
                    select Engine_2_0_1.Rule.Decode((JsonObject)_value, agent));
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class DeliverEventResult
        {
            public int _ret_;
            public DeliverEventResult()
            {
            }
        }
        /// <summary>
        /// The parameter has a leading underscore because event is a C# keyword. The value is
        /// encoded through Event.Encode and sent under the event member, and only _ret_ is read
        /// back.
        /// </summary>
        public DeliverEventResult deliverEvent(Event _event) {
            JsonObject __args = new JsonObject();
            __args["event"] = _event.Encode();

            JsonObject __result = RpcCall("deliverEvent", __args);
            return new Engine_2_0_1.DeliverEventResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest deliverEvent(Event _event, AsyncRpcResponse<Engine_2_0_1.DeliverEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deliverEvent(_event, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of deliverEvent; a null _event throws inside the guarded block and goes to
        /// fail.
        /// </summary>
        public Util.AsyncRequest deliverEvent(Event _event, AsyncRpcResponse<Engine_2_0_1.DeliverEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["event"] = _event.Encode();

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("deliverEvent", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.DeliverEventResult _retVal = new Engine_2_0_1.DeliverEventResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
        public class RearmRuleResult
        {
            public int _ret_;
            public RearmRuleResult()
            {
            }
        }
        /// <summary>
        /// Id-only request like enableRule, under the method name rearmRule, returning _ret_.
        /// </summary>
        public RearmRuleResult rearmRule(string ruleId) {
            JsonObject __args = new JsonObject();
            __args["ruleId"] = ruleId;

            JsonObject __result = RpcCall("rearmRule", __args);
            return new Engine_2_0_1.RearmRuleResult {
                _ret_ = (int)__result["_ret_"],
            };
        }
        public Util.AsyncRequest rearmRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.RearmRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return rearmRule(ruleId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of rearmRule. Like every callback form in this class, it returns the
        /// request from RpcCall and reports encoding and decoding errors through fail.
        /// </summary>
        public Util.AsyncRequest rearmRule(string ruleId, AsyncRpcResponse<Engine_2_0_1.RearmRuleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject __args = new JsonObject();
            try {
                __args["ruleId"] = ruleId;

            } catch(Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            Util.AsyncRequest __request = RpcCall("rearmRule", __args, delegate (JsonObject _result) {
                try {
                    Engine_2_0_1.RearmRuleResult _retVal = new Engine_2_0_1.RearmRuleResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    rsp(_retVal);

                } catch (Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return __request;
        }
    }
}
