/*
 * Wraps a remote outlet group manager so callers can create, list, fetch and delete outlet groups.
 * Each operation sends a named JSON-RPC call through the inherited RpcCall and turns the JSON
 * reply into a small typed result object. Every operation has two forms. The blocking form returns
 * the result directly. The callback form returns an AsyncRequest at once and later hands the
 * decoded result to a success handler, sending any exception from decoding or from that handler to
 * the failure handler. Group references in replies are decoded with the proxy's agent and then
 * recast to the group proxy type. The nested event classes hold the fields that accompany a group
 * being created or deleted.
 */
using Com.Jalsarix.Idl._event;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.Idl.pdumodel {
    public class OutletGroupManager_1_1_10 : ObjectProxy {

        /// <summary>
        /// These codes are values a result's _ret_ may hold. Nothing here compares _ret_ against
        /// them, so callers must do that themselves.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;

        public OutletGroupManager_1_1_10(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }

        /// <summary>
        /// Uses the static typeInfo below as this proxy's type. Static initialisation completes
        /// before any instance is built, so the field is already set.
        /// </summary>
        public OutletGroupManager_1_1_10(Agent agent, string rid) : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Builds a fresh proxy that shares the source's agent and resource id and keeps its
        /// StaticTypeInfo. It performs no type check, so any proxy is accepted. A null input gives
        /// null.
        /// </summary>
        public static OutletGroupManager_1_1_10 StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null
                 : new OutletGroupManager_1_1_10(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The parent is null, so this type chains to nothing. The event types below chain to
        /// UserEvent.typeInfo instead.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo(
            "pdumodel.OutletGroupManager:1.1.10", null
        );

        public class GroupCreatedEvent : UserEvent {
            public GroupCreatedEvent() { }

			public int id = default(int);
			public int uniqueId = default(int);
			public OutletGroup_1_1_10 group = default(OutletGroup_1_1_10);
			/// <summary>
			/// Starts as an empty Settings object rather than null, so code that reads an event
			/// whose settings were never assigned still gets an object.
			/// </summary>
			public OutletGroup_1_1_10.Settings settings = new OutletGroup_1_1_10.Settings();
            /// <summary>
            /// The new modifier hides UserEvent.typeInfo. Passing UserEvent.typeInfo as the parent
            /// keeps this event type linked to the base event type.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo(
                "pdumodel.OutletGroupManager_1_1_10.GroupCreatedEvent:1.0.0", UserEvent.typeInfo
            );
        }

        public class GroupDeletedEvent : UserEvent {
            public GroupDeletedEvent() { }

			public int id = default(int);
			public int uniqueId = default(int);
			public OutletGroup_1_1_10.Settings settings = new OutletGroup_1_1_10.Settings();
            public static readonly new TypeInfo typeInfo = new TypeInfo(
                "pdumodel.OutletGroupManager_1_1_10.GroupDeletedEvent:1.0.0", UserEvent.typeInfo
            );
        }

        public class CreateGroupResult {
            public CreateGroupResult() { }


            /// <summary>
            /// Holds the status code from the reply, which may be one of the ERR_ constants above.
            /// group is the decoded group reference returned alongside it.
            /// </summary>
            public int _ret_;
            public OutletGroup_1_1_10 group;
        }

        public CreateGroupResult createGroup(string name, IEnumerable<Outlet_3_0_3> members) {
            // Enumerates members once and encodes each outlet with Encode, writing a null entry as
            // JSON null. A null members argument makes Select throw ArgumentNullException before
            // any call is sent.
            JsonObject _argv = new JsonObject { { "name", name }, { "members", new JsonArray(members.Select(_value => (_value == null ? JsonValue.Null : _value.Encode()))) } };
            JsonObject _ret = RpcCall("createGroup", _argv);
            // group passes through Decode with the agent and is then recast, so callers receive an
            // OutletGroup_1_1_10 proxy rather than a generic one.
            return new CreateGroupResult { _ret_ = (int) _ret["_ret_"], group = OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _ret["group"], agent)) };
        }

        public AsyncRequest createGroup(string name, IEnumerable<Outlet_3_0_3> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createGroup(name, members, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest createGroup(string name, IEnumerable<Outlet_3_0_3> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = new JsonObject { };
            try {
                // Encodes members the same way as the blocking form. An exception here, such as
                // one from a null members argument, goes to fail when fail is set.
                _argv["name"] = name; _argv["members"] = new JsonArray(members.Select(_value => (_value == null ? JsonValue.Null : _value.Encode())));
            } catch (Exception e) {
                if (fail != null) fail.Invoke(e);
                return null;
            }
            // The lambda runs when the reply arrives. Any exception thrown while decoding, or
            // thrown inside rsp itself, is passed to fail if fail is set.
            return RpcCall("createGroup", _argv, _result => {
                try {
                    var _resultHolder = new CreateGroupResult();
                    _resultHolder._ret_ = (int) _result["_ret_"];
                    _resultHolder.group = OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _result["group"], agent));
                    rsp.Invoke(_resultHolder);
                } catch (Exception e) {
                    if (fail != null) fail.Invoke(e);
                }
            }, fail, rpcCtrl);
        }

        public class GetAllGroupsResult {
            public GetAllGroupsResult() { }


            public IDictionary<int, OutletGroup_1_1_10> _ret_;
        }

        public GetAllGroupsResult getAllGroups() {
            // getAllGroups takes no parameters, so it sends null arguments.
            JsonObject _argv = null;
            JsonObject _ret = RpcCall("getAllGroups", _argv);
            // The reply's _ret_ is an array of key/value objects. For example,
            // [{"key":3,"value":{...}}] becomes a dictionary that maps 3 to that group's proxy.
            return new GetAllGroupsResult { _ret_ = DictionaryHelper.Create(_ret["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_10>((int) _value["key"], OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _value["value"], agent))))) };
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAllGroups(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = null;
            return RpcCall("getAllGroups", _argv, _result => {
                try {
                    var _resultHolder = new GetAllGroupsResult();
                    // Performs the same key/value conversion as the blocking getAllGroups, but
                    // inside the reply callback.
                    _resultHolder._ret_ = DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_10>((int) _value["key"], OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _value["value"], agent)))));
                    rsp.Invoke(_resultHolder);
                } catch (Exception e) {
                    if (fail != null) fail.Invoke(e);
                }
            }, fail, rpcCtrl);
        }

        public class GetGroupResult {
            public GetGroupResult() { }


            public int _ret_;
            public OutletGroup_1_1_10 group;
        }

        public GetGroupResult getGroup(Int32 id) {
            // Sends the id unchanged. An unknown id is reported through _ret_ in the reply rather
            // than as an exception.
            JsonObject _argv = new JsonObject { { "id", id } };
            JsonObject _ret = RpcCall("getGroup", _argv);
            return new GetGroupResult { _ret_ = (int) _ret["_ret_"], group = OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _ret["group"], agent)) };
        }

        public AsyncRequest getGroup(Int32 id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getGroup(id, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getGroup(Int32 id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = new JsonObject { };
            try {
                _argv["id"] = id;
            } catch (Exception e) {
                if (fail != null) fail.Invoke(e);
                return null;
            }
            return RpcCall("getGroup", _argv, _result => {
                try {
                    var _resultHolder = new GetGroupResult();
                    _resultHolder._ret_ = (int) _result["_ret_"];
                    // Decodes group in the same way as the blocking getGroup, so both forms
                    // produce the same proxy type.
                    _resultHolder.group = OutletGroup_1_1_10.StaticCast(Decode((JsonObject) _result["group"], agent));
                    rsp.Invoke(_resultHolder);
                } catch (Exception e) {
                    if (fail != null) fail.Invoke(e);
                }
            }, fail, rpcCtrl);
        }

        public class DeleteGroupResult {
            public DeleteGroupResult() { }


            public int _ret_;
        }

        public DeleteGroupResult deleteGroup(Int32 id) {
            JsonObject _argv = new JsonObject { { "id", id } };
            JsonObject _ret = RpcCall("deleteGroup", _argv);
            // Only the status code is read, because a deletion returns no group.
            return new DeleteGroupResult { _ret_ = (int) _ret["_ret_"] };
        }

        public AsyncRequest deleteGroup(Int32 id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteGroup(id, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest deleteGroup(Int32 id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = new JsonObject { };
            try {
                _argv["id"] = id;
            } catch (Exception e) {
                if (fail != null) fail.Invoke(e);
                return null;
            }
            // Reports only _ret_ to rsp. Decoding failures and exceptions thrown by rsp go to fail
            // when fail is set.
            return RpcCall("deleteGroup", _argv, _result => {
                try {
                    var _resultHolder = new DeleteGroupResult();
                    _resultHolder._ret_ = (int) _result["_ret_"];
                    rsp.Invoke(_resultHolder);
                } catch (Exception e) {
                    if (fail != null) fail.Invoke(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
