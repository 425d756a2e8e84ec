using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl.pdumodel;

namespace Com.Jalsarix.Idl.pdumodel {
/**
 * <summary>
 *  Manages outlet groups.
 * </summary>
 */
public class OutletGroupManager_1_1_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
    public const int ERR_INVALID_ARGUMENT = 1;
    public const int ERR_NO_SUCH_ID = 2;
    public const int ERR_MAX_GROUP_COUNT_REACHED = 3;
    

    /**
     * <summary>
     *  Event that is sent when a new group is created.
     * </summary>
     * <param name="id">
     *  ID of the created group. See IdRange in OutletGroup for the
     *  range of IDs allocated for outlet groups. ID == 0 means that
     *  creation of the group failed because ERR_MAX_GROUP_COUNT_REACHED.
     * </param>
     * <param name="uniqueId">
     *  Unique ID of the created group in case the group was successfully
     *  created(id is different from 0).
     * </param>
     * <param name="group">
     *  Created group. undef if ID == 0.
     * </param>
     * <param name="settings">
     *  Settings of the created group.
     * </param>
     */
    public class GroupCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_1_7.GroupCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);


        public int id = 0;
        public int uniqueId = 0;
        public OutletGroup_1_1_7 group = null;
        public OutletGroup_1_1_7.Settings settings = new OutletGroup_1_1_7.Settings();

        public GroupCreatedEvent() {
        }
    }

    /**
     * <summary>
     *  Event that is sent when an existing group is deleted.
     * </summary>
     * <param name="id">
     *  ID of the deleted group. See IdRange in OutletGroup for the
     *  range of IDs allocated for outlet groups.
     * </param>
     * <param name="uniqueId">
     *  Unique ID of the deleted group.
     * </param>
     * <param name="settings">
     *  Settings of the deleted group.
     * </param>
     */
    public class GroupDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_1_7.GroupDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);


        public int id = 0;
        public int uniqueId = 0;
        public OutletGroup_1_1_7.Settings settings = new OutletGroup_1_1_7.Settings();

        public GroupDeletedEvent() {
        }
    }

    /**
     * <summary>
     *  Create a new group.
     * </summary>
     * <param name="name">
     *  Name of the group. ERR_INVALID_ARGUMENT if the name is empty or already used by
     *  another outlet group.
     * </param>
     * <param name="members">
     *  Outlets that should be added to the group.
     * </param>
     * <return name="_ret_">
     *  Returns 0 if successful, ERR_INVALID_ARGUMENT if group name is invalid, ERR_NO_SUCH_ID if
     *  any outlet/outlet-proxy is not a valid member, ERR_MAX_GROUP_COUNT_REACHED if no
     *  more group can be created. If ERR_NO_SUCH_ID is returned, you may have to wait for
     *  outlets return properly.
     * </return>
     * <return name="group">
     *  The newly created outlet group on success, null on failure.
     * </return>
     */
    public static OutletGroupManager_1_1_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
        return proxy == null ? null : new OutletGroupManager_1_1_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    public class CreateGroupResult {
        public int _ret_;
        public OutletGroup_1_1_7 group;
    }

    public CreateGroupResult createGroup(String name, System.Collections.Generic.IEnumerable<Outlet_3_0_1> members) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["name"] = new JsonValue(name);
        _params["members"] = new JsonArray(members.Select((_value) => (_value != null) ? (_value.Encode()) : JsonValue.Null));
        LightJson.JsonObject _result = base.RpcCall("createGroup", _params);
        CreateGroupResult _ret = new CreateGroupResult();
        _ret._ret_ = (int)_result["_ret_"];
        _ret.group = OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.Agent));
        return _ret;
    }

    public Com.Jalsarix.Util.AsyncRequest createGroup(String name, System.Collections.Generic.IEnumerable<Outlet_3_0_1> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return createGroup(name, members, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest createGroup(String name, System.Collections.Generic.IEnumerable<Outlet_3_0_1> members, AsyncRpcResponse<CreateGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["name"] = new JsonValue(name);
            _params["members"] = new JsonArray(members.Select((_value) => (_value != null) ? (_value.Encode()) : JsonValue.Null));
        }
        catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return base.RpcCall("createGroup", _params, (_result) => {
            try {
                CreateGroupResult _ret = new CreateGroupResult();
                _ret._ret_ = (int)_result["_ret_"];
                _ret.group = OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.Agent));
                rsp(_ret);
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /**
     * <summary>
     *  Returns an array with pointers to all outlet groups.
     * </summary>
     * <return name="_ret_">
     *  Array of pointers to all outlet groups.
     * </return>
     */
    public class GetAllGroupsResult {
        public System.Collections.Generic.IDictionary<int, OutletGroup_1_1_7> _ret_;
    }

    public GetAllGroupsResult getAllGroups() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _result = base.RpcCall("getAllGroups", _params);
        GetAllGroupsResult _ret = new GetAllGroupsResult();
        _ret._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<int, OutletGroup_1_1_7>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_7>((int)_value["key"], OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], this.Agent)))));
        return _ret;
    }

    public Com.Jalsarix.Util.AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getAllGroups(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest getAllGroups(AsyncRpcResponse<GetAllGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return base.RpcCall("getAllGroups", _params, (_result) => {
            try {
                GetAllGroupsResult _ret = new GetAllGroupsResult();
                _ret._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<int, OutletGroup_1_1_7>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, OutletGroup_1_1_7>((int)_value["key"], OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], this.Agent)))));
                rsp(_ret);
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /**
     * <summary>
     *  Get a specific group.
     * </summary>
     * <param name="id">
     *  The id of the group to get.
     * </param>
     * <return name="_ret_">
     *  Returns 0 if operation succeeds. Returns ERR_NO_SUCH_ID if the group id is not valid.
     *  Returns ERR_INVALID_ARGUMENT if the id is out of range that is allocated for outlet group.
     * </return>
     * <return name="group">
     *  if _ret_ = 0, group with specified ID is returned. Otherwise this value is NULL.
     * </return>
     */
    public class GetGroupResult {
        public int _ret_;
        public OutletGroup_1_1_7 group;
    }

    public GetGroupResult getGroup(int id) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["id"] = new JsonValue((Double)(double)id);
        LightJson.JsonObject _result = base.RpcCall("getGroup", _params);
        GetGroupResult _ret = new GetGroupResult();
        _ret._ret_ = (int)_result["_ret_"];
        _ret.group = OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.Agent));
        return _ret;
    }

    public Com.Jalsarix.Util.AsyncRequest getGroup(int id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getGroup(id, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest getGroup(int id, AsyncRpcResponse<GetGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["id"] = new JsonValue((Double)(double)id);
        }
        catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return base.RpcCall("getGroup", _params, (_result) => {
            try {
                GetGroupResult _ret = new GetGroupResult();
                _ret._ret_ = (int)_result["_ret_"];
                _ret.group = OutletGroup_1_1_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.Agent));
                rsp(_ret);
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /**
     * <summary>
     *  Delete a specific group.
     * </summary>
     * <param name="id">
     *  The id of the group to delete.
     * </param>
     * <return name="_ret_">
     *  Return 0 if successful, ERR_NO_SUCH_ID if the group does not exist, ERR_INVALID_ARGUMENT
     *  if the id is out of range that is allocated for outlet group.
     * </return>
     */
    public class DeleteGroupResult {
        public int _ret_;
    }

    public DeleteGroupResult deleteGroup(int id) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["id"] = new JsonValue((Double)(double)id);
        LightJson.JsonObject _result = base.RpcCall("deleteGroup", _params);
        DeleteGroupResult _ret = new DeleteGroupResult();
        _ret._ret_ = (int)_result["_ret_"];
        return _ret;
    }

    public Com.Jalsarix.Util.AsyncRequest deleteGroup(int id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return deleteGroup(id, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest deleteGroup(int id, AsyncRpcResponse<DeleteGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["id"] = new JsonValue((Double)(double)id);
        }
        catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return base.RpcCall("deleteGroup", _params, (_result) => {
            try {
                DeleteGroupResult _ret = new DeleteGroupResult();
                _ret._ret_ = (int)_result["_ret_"];
                rsp(_ret);
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }
    public OutletGroupManager_1_1_7(Com.Jalsarix.JsonRpc.Agent agent, String rid, TypeInfo ti) : base (agent, rid, ti) {}
    public OutletGroupManager_1_1_7(Com.Jalsarix.JsonRpc.Agent agent, String rid) : base (agent, rid, typeInfo) {}
    public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager:1.1.7", null);
}

}
