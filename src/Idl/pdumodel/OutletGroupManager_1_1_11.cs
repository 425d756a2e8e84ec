/*
 * Client-side proxy for a remote outlet-group manager. Each operation turns its arguments into a
 * JsonObject, sends it through the inherited RpcCall under the operation's name, and builds a
 * typed result class from the reply. Every operation has three forms: a blocking one that returns
 * the result, an asynchronous one that takes success and failure handlers plus an RpcCtrl, and a
 * shorter asynchronous overload that forwards with RpcCtrl.Default. Group references in replies
 * are decoded into OutletGroup_1_1_11 proxies bound to this proxy's agent. Nested classes hold
 * decoded results and event fields, and the integer constants name codes for the Int32 _ret_
 * values.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.Idl.pdumodel
{
    public class OutletGroupManager_1_1_11 : ObjectProxy { 

        public OutletGroupManager_1_1_11(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }
        /// <summary>
        /// The two-argument constructor supplies this class's static typeInfo. That field is
        /// declared at the end of the class, but as a static field it is initialized before any
        /// constructor runs.
        /// </summary>
        public OutletGroupManager_1_1_11(Agent agent, string rid)
            : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Rewraps an existing proxy as this type, reusing its agent, rid and StaticTypeInfo rather
        /// than this class's typeInfo. A null proxy gives null instead of throwing.
        /// </summary>
        public static OutletGroupManager_1_1_11 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new OutletGroupManager_1_1_11(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        // methods
        public CreateGroupResult createGroup(System.String name, IEnumerable<Outlet_3_0_4> members)  
        {       
            // Null entries in members are sent as JSON null. A null members sequence makes Select
            // throw here, before any call is made.
            JsonObject _params = new JsonObject
            {
                { "name", name }, 
                { "members", new JsonArray(members.Select(_value => (_value != null) ? _value.Encode() : JsonValue.Null)) }
            };
            JsonObject _ret = RpcCall("createGroup", _params);
            // The status and the group reference come from the same reply. The group reference is
            // decoded with this proxy's agent, so the returned group proxy is bound to the same
            // agent.
            return new CreateGroupResult()
            {
                _ret_ = (Int32)_ret["_ret_"], 
                group = OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)_ret["group"], agent))
            };
        }

        public AsyncRequest createGroup(System.String name, IEnumerable<Outlet_3_0_4> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createGroup(name, members, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Parameter encoding sits in a try so that a failure, such as a null members sequence,
        /// reaches fail instead of the caller. In that case no request is sent and null is
        /// returned, so callers must allow for a null AsyncRequest.
        /// </summary>
        public AsyncRequest createGroup(System.String name, IEnumerable<Outlet_3_0_4> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("name", name);
                _params.Add("members", new JsonArray(members.Select(_value => (_value != null) ? _value.Encode() : JsonValue.Null)));
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "createGroup",
                _params,
                delegate(JsonObject _result) {
                    try {
                        CreateGroupResult _local_result = new CreateGroupResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        _local_result.group = OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)(_result["group"]), agent));
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        public GetAllGroupsResult getAllGroups()  
        {
            // This call takes no parameters, so null is passed in place of a parameter object.
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getAllGroups", _params);
            // The reply's "_ret_" is an array of {"key", "value"} objects. For example, [{"key":
            // 4, "value": <group ref>}] becomes a dictionary that maps 4 to an OutletGroup_1_1_11
            // proxy built from that reference.
            return new GetAllGroupsResult()
            {
                _ret_ = DictionaryHelper.Create(_ret["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_11>((Int32)(_value["key"]), OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)))))
            };
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAllGroups(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall(
                "getAllGroups",
                _params,
                delegate(JsonObject _result) {
                    try {
                        GetAllGroupsResult _local_result = new GetAllGroupsResult();
                        _local_result._ret_ = DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_11>((Int32)(_value["key"]), OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)))));
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        public GetGroupResult getGroup(Int32 id)  
        {       
            JsonObject _params = new JsonObject
            {
                { "id", id }
            };
            JsonObject _ret = RpcCall("getGroup", _params);
            return new GetGroupResult()
            {
                _ret_ = (Int32)_ret["_ret_"], 
                group = OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)_ret["group"], agent))
            };
        }

        public AsyncRequest getGroup(Int32 id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getGroup(id, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Follows the shape of the asynchronous createGroup: an encoding failure goes to fail and
        /// yields null with no request sent, and a decoding or rsp failure goes to fail.
        /// </summary>
        public AsyncRequest getGroup(Int32 id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("id", id);
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "getGroup",
                _params,
                delegate(JsonObject _result) {
                    try {
                        GetGroupResult _local_result = new GetGroupResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        _local_result.group = OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((JsonObject)(_result["group"]), agent));
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        public DeleteGroupResult deleteGroup(Int32 id)  
        {       
            JsonObject _params = new JsonObject
            {
                { "id", id }
            };
            JsonObject _ret = RpcCall("deleteGroup", _params);
            // Only the status code comes back for a delete; no group object is decoded.
            return new DeleteGroupResult()
            {
                _ret_ = (Int32)_ret["_ret_"]
            };
        }

        public AsyncRequest deleteGroup(Int32 id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteGroup(id, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest deleteGroup(Int32 id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("id", id);
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "deleteGroup",
                _params,
                delegate(JsonObject _result) {
                    try {
                        DeleteGroupResult _local_result = new DeleteGroupResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        /// <summary>
        /// Named codes, each an Int32 that can be compared with the _ret_ status fields of the
        /// result classes below.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;
        
        // structures
        public class GroupCreatedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            /// <summary>
            /// Each event class declares its own typeInfo with new, which hides the inherited
            /// UserEvent.typeInfo, and names UserEvent.typeInfo as its parent type.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
            public Int32 id = 0;
            public Int32 uniqueId = 0;
            /// <summary>
            /// group starts as null, while settings starts as an empty Settings instance.
            /// </summary>
            public OutletGroup_1_1_11 group = null;
            public OutletGroup_1_1_11.Settings settings = new OutletGroup_1_1_11.Settings();
        }      

        public class GroupDeletedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
            public Int32 id = 0;
            public Int32 uniqueId = 0;
            /// <summary>
            /// Unlike GroupCreatedEvent, the deleted event carries no group proxy, only the id,
            /// uniqueId and settings.
            /// </summary>
            public OutletGroup_1_1_11.Settings settings = new OutletGroup_1_1_11.Settings();
        }      

        public class CreateGroupResult
        {
            public Int32 _ret_;
            public OutletGroup_1_1_11 group;
        }

        public class GetAllGroupsResult
        {
            /// <summary>
            /// Filled from the key/value array described at getAllGroups; the keys are the decoded
            /// "key" integers.
            /// </summary>
            public IDictionary<int, OutletGroup_1_1_11> _ret_;
        }

        public class GetGroupResult
        {
            public Int32 _ret_;
            public OutletGroup_1_1_11 group;
        }

        public class DeleteGroupResult
        {
            public Int32 _ret_;
        }
        
        /// <summary>
        /// Type descriptor with no parent, used by the two-argument constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager:1.1.11", null);
    }
    
}
