/*
 * Client-side proxy for a remote outlet group manager: each operation packs its arguments into a
 * JsonObject, sends it by method name through the inherited RpcCall, and unpacks the reply into a
 * small nested result class. Every operation has a blocking form and two callback forms, and the
 * shorter callback overload forwards to the longer one with RpcCtrl.Default. Group references in
 * replies become OutletGroup_1_1_9 proxies that are bound to this proxy's agent. Two nested event
 * classes carry the data of a group's creation and deletion, and each has its own TypeInfo whose
 * parent is the UserEvent type info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl.pdumodel;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.pdumodel {
    /**
     * An outlet group manager allows to manage the device's outlet groups.
     * It is used to create, edit and delete outlet groups.
     */
    
    public class OutletGroupManager_1_1_9 : ObjectProxy
    {
        // Member data definition block.
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroupManager:1.1.9", null);
        
        /// <summary>
        /// Codes held in the _ret_ field of the create, get and delete results; the values 1, 2 and
        /// 3 are distinct, so a caller can switch on them.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        
        public const int ERR_NO_SUCH_ID = 2;
        
        /// <summary>
        /// createGroup's documentation lists this as a possible result, next to
        /// ERR_INVALID_ARGUMENT.
        /// </summary>
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;
        
        /// <summary>
        /// Binds the proxy to the remote object named by rid through agent; taking ti lets
        /// StaticCast keep the type info of the proxy it converts.
        /// </summary>
        public OutletGroupManager_1_1_9(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses this class's own typeInfo, for building a proxy when the remote object is known to
        /// be this interface version.
        /// </summary>
        public OutletGroupManager_1_1_9(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Re-wraps any proxy as this type without a remote call: the new object reuses the agent
        /// and rid and keeps proxy.StaticTypeInfo, not typeInfo; a null proxy gives null.
        /// </summary>
        public static OutletGroupManager_1_1_9 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return ((proxy == null) ? null : new OutletGroupManager_1_1_9(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }

        /// <summary>
        /// Holds the two values that createGroup reads from its reply; the group is documented as
        /// present only when the call succeeded, so check _ret_ first.
        /// </summary>
        public class CreateGroupResult
        {
            /**
             * Result code; ERR_... constants
             */
            public int _ret_ = default(int);
            
            /**
             * object of newly created group. Present only if the function succeeded.
             */
            public OutletGroup_1_1_9 group = default(OutletGroup_1_1_9);
            
            public CreateGroupResult()
            {
            }
        }

        /**
         * Create a new group
         * Group ID is returned in the "group" object's "id" parameter.
         * Possible error codes: ERR_INVALID_ARGUMENT, ERR_MAX_GROUP_COUNT_REACHED.
         * 
         * @return Result code
         */
        public CreateGroupResult createGroup(string name, IEnumerable<Outlet_3_0_3> members)
        {
            // Builds the request object: name as given, and members as a JSON array with one entry
            // per outlet, in the order of the sequence.
            JsonObject _params = new JsonObject();
            _params["name"] = name;
            // Select throws ArgumentNullException when members is null, so a null list fails
            // before anything is sent; a null item inside the list becomes JSON null instead.
            _params["members"] = new JsonArray(members.Select(delegate(Outlet_3_0_3 _value)
            {
                return (_value == null) ? JsonValue.Null : _value.Encode();
            }));
            // Sends the request under the remote method name createGroup through the inherited
            // RpcCall and takes the reply object it returns.
            JsonObject _result = RpcCall("createGroup", _params);
            CreateGroupResult _ret = new CreateGroupResult();
            // These conversions are not wrapped in a try block, so any exception they raise
            // reaches the caller of the blocking form.
            _ret._ret_ = (int)_result["_ret_"];
            // Decode turns the reply's object reference into a generic proxy bound to this agent,
            // and StaticCast then wraps it as OutletGroup_1_1_9.
            _ret.group = OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["group"], agent));
            return _ret;
        }

        public AsyncRequest createGroup(string name, IEnumerable<Outlet_3_0_3> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Same as the five-argument overload, using RpcCtrl.Default.
            return createGroup(name, members, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form: rsp receives the decoded result, and fail receives any exception raised
        /// while building the request or handling the reply.
        /// </summary>
        public AsyncRequest createGroup(string name, IEnumerable<Outlet_3_0_3> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // An error while encoding, such as a null members list, goes to fail and the method
            // returns null instead of an AsyncRequest, so callers must allow for a null return.
            try 
            {
                _params["name"] = name;
                _params["members"] = new JsonArray(members.Select(delegate(Outlet_3_0_3 _value)
                {
                    return (_value == null) ? JsonValue.Null : _value.Encode();
                }));
            }
            catch (Exception ex)
            {
                if (fail != null) 
                { 
                    fail(ex);
                }
                return null;
            }
            // The delegate decodes the reply in the same way as the blocking form; fail and
            // rpcCtrl are also handed to RpcCall.
            return RpcCall("createGroup", _params, delegate(JsonObject _result)
            {
                // An exception thrown inside rsp itself is caught here as well and passed to fail;
                // when fail is null, it is dropped.
                try
                {
                    CreateGroupResult _ret = new CreateGroupResult();
                    _ret._ret_ = (int)_result["_ret_"];
                    _ret.group = OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["group"], agent));
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps the dictionary that getAllGroups builds from the reply; the documentation says its
        /// keys carry no meaning, so only the values identify groups.
        /// </summary>
        public class GetAllGroupsResult
        {
            /**
             * List of groups.  NOTE: The map keys are meaningless
             */
            public IDictionary<int, OutletGroup_1_1_9> _ret_ = default(IDictionary<int, OutletGroup_1_1_9>);
            
            public GetAllGroupsResult()
            {
            }
        }

        /**
         * Get list of all groups
         * @return Group list
         */
        public GetAllGroupsResult getAllGroups()
        {
            // getAllGroups takes no arguments, so it passes null as params rather than an empty
            // object.
            JsonObject _params = null;
            JsonObject _result = RpcCall("getAllGroups", _params);
            GetAllGroupsResult _ret = new GetAllGroupsResult();
            // The reply's _ret_ is an array of objects, each with a key and a value; for example,
            // [{"key":3,"value":{...}}] yields one pair that maps 3 to a group proxy, and
            // DictionaryHelper.Create builds the dictionary from these pairs.
            _ret._ret_ = DictionaryHelper.Create<int, OutletGroup_1_1_9>(((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray).Select(
                _value => new KeyValuePair<int, OutletGroup_1_1_9>((int)_value["key"], OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_value["value"], agent)))));
            return _ret;
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAllGroups(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The callback builds the dictionary as the blocking form does; an error while
            // decoding, or one thrown by rsp, goes to fail.
            return RpcCall("getAllGroups", _params, delegate(JsonObject _result)
            {
                try
                {
                    GetAllGroupsResult _ret = new GetAllGroupsResult();
                    _ret._ret_ = DictionaryHelper.Create<int, OutletGroup_1_1_9>(((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray).Select(
                        _value => new KeyValuePair<int, OutletGroup_1_1_9>((int)_value["key"], OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_value["value"], agent)))));
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Reply holder for getGroup; both fields are filled from the reply whatever value _ret_
        /// holds.
        /// </summary>
        public class GetGroupResult
        {
            /**
             * Result code; ERR_... constants
             */
            public int _ret_ = default(int);
            
            /**
             * group info. Present only if the function succeeded.
             */
            public OutletGroup_1_1_9 group = default(OutletGroup_1_1_9);
            
            public GetGroupResult()
            {
            }
        }

        /**
         * Get a group's information
         */
        public GetGroupResult getGroup(int id)
        {
            // The only argument is the group id, sent under the key id.
            JsonObject _params = new JsonObject();
            _params["id"] = id;
            JsonObject _result = RpcCall("getGroup", _params);
            GetGroupResult _ret = new GetGroupResult();
            _ret._ret_ = (int)_result["_ret_"];
            // The group proxy is decoded in the same way as in createGroup.
            _ret.group = OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["group"], agent));
            return _ret;
        }

        public AsyncRequest getGroup(int id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getGroup(id, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getGroup(int id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // As in createGroup, a failure while building params goes to fail and the method
            // returns null.
            try 
            {
                _params["id"] = id;
            }
            catch (Exception ex)
            {
                if (fail != null) 
                { 
                    fail(ex);
                }
                return null;
            }
            return RpcCall("getGroup", _params, delegate(JsonObject _result)
            {
                try
                {
                    GetGroupResult _ret = new GetGroupResult();
                    _ret._ret_ = (int)_result["_ret_"];
                    // The reply is decoded as in the blocking getGroup, and any exception goes to
                    // fail.
                    _ret.group = OutletGroup_1_1_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["group"], agent));
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// deleteGroup's reply carries only a result code, so this class has no group field.
        /// </summary>
        public class DeleteGroupResult
        {
            /**
             * Result code; ERR_... constants
             */
            public int _ret_ = default(int);
            
            public DeleteGroupResult()
            {
            }
        }

        /**
         * Delete a group
         * @return Result code
         */
        public DeleteGroupResult deleteGroup(int id)
        {
            JsonObject _params = new JsonObject();
            _params["id"] = id;
            JsonObject _result = RpcCall("deleteGroup", _params);
            DeleteGroupResult _ret = new DeleteGroupResult();
            // Only _ret_ is read from the reply; nothing else is decoded.
            _ret._ret_ = (int)_result["_ret_"];
            return _ret;
        }

        public AsyncRequest deleteGroup(int id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteGroup(id, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest deleteGroup(int id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try 
            {
                // A failure here goes to fail and the method returns null, as in the other
                // callback forms.
                _params["id"] = id;
            }
            catch (Exception ex)
            {
                if (fail != null) 
                { 
                    fail(ex);
                }
                return null;
            }
            return RpcCall("deleteGroup", _params, delegate(JsonObject _result)
            {
                try
                {
                    DeleteGroupResult _ret = new DeleteGroupResult();
                    // Errors from the cast, or from rsp, are passed to fail.
                    _ret._ret_ = (int)_result["_ret_"];
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /**
         * This event is raised when a new group has been created.
         */
        public class GroupCreatedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            // Member data definition block.
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroupManager_1_1_9.GroupCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            
            /**
             * ID of the newly created group
             */
            public int id = default(int);
            
            /**
             * Unique number of the newly created group
             */
            public int uniqueId = default(int);
            
            /**
             * Group that has been created
             */
            public OutletGroup_1_1_9 group = default(OutletGroup_1_1_9);
            
            /**
             * Group settings
             */
            public OutletGroup_1_1_9.Settings settings = new OutletGroup_1_1_9.Settings();
            
            /// <summary>
            /// A new event has settings set to an empty Settings object but group set to null until
            /// the fields are filled.
            /// </summary>
            public GroupCreatedEvent()
            {
            }
        }

        /**
         * This event is raised when a group has been deleted.
         */
        public class GroupDeletedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            // Member data definition block.
            public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroupManager_1_1_9.GroupDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            
            /**
             * ID of the deleted group
             */
            public int id = default(int);
            
            /**
             * Unique ID of the deleted group
             */
            public int uniqueId = default(int);
            
            /**
             * Group settings
             */
            public OutletGroup_1_1_9.Settings settings = new OutletGroup_1_1_9.Settings();
            
            /// <summary>
            /// Unlike the creation event, this one carries no group proxy, only id, uniqueId and
            /// settings, with settings starting as an empty Settings object.
            /// </summary>
            public GroupDeletedEvent()
            {
            }
        }
    } // class OutletGroupManager_1_1_9
   
} // namespace Com.Jalsarix.Idl.pdumodel
