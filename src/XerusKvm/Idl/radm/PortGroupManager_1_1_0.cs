/*
 * Wraps the remote port group manager as a proxy. Each operation packs its arguments into a JSON
 * parameter object, sends it by name through the inherited RpcCall, and unpacks the reply into a
 * small result class whose fields mirror the reply's keys. Every operation has two forms. The
 * blocking form returns the result or lets exceptions propagate. The callback forms return an
 * AsyncRequest and deliver the result to a success handler, or any exception to a failure handler.
 * Port groups in a reply arrive as object references and are turned into PortGroup_1_1_0 proxies
 * bound to this proxy's agent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.radm{
    using PSTypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;

    using Json = LightJson.JsonObject;
    using JsonValue = LightJson.JsonValue;
    using System.Linq;
    using System;
    public partial class PortGroupManager_1_1_0: Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Keeps the caller's type info, which lets StaticCast carry a source proxy's static type
        /// across.
        /// </summary>
        public PortGroupManager_1_1_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, PSTypeInfo ti): base(agent, rid, ti) {
        }
        /// <summary>
        /// Falls back to this class's own typeInfo, declared near the end of the class.
        /// </summary>
        public PortGroupManager_1_1_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Rebuilds a proxy of this class from another proxy's agent, resource id and static type
        /// info. Nothing is checked against the remote object, and a null proxy yields null rather
        /// than an exception.
        /// </summary>
        public static PortGroupManager_1_1_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new PortGroupManager_1_1_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Reply of createPortGroup: _ret_ is copied unchecked, and group is the proxy for the
        /// group as sent in the reply.
        /// </summary>
        public class CreatePortGroupResult {
            public int _ret_;
            public PortGroup_1_1_0 group;
        }
        
        /// <summary>
        /// In the blocking form, encoding, the call and decoding all run on the caller's thread,
        /// and any exception from them reaches the caller. A null settings argument throws at once,
        /// since Encode is called on it directly.
        /// </summary>
        public CreatePortGroupResult createPortGroup(PortGroup_1_1_0.Settings settings) {
            Json _params = new Json();
                _params["settings"] = settings.Encode();
            Json _result = RpcCall("createPortGroup", _params);
            // The reference under "group" is first decoded into a generic proxy using this proxy's
            // agent, then re-wrapped by StaticCast as a PortGroup_1_1_0.
            return new CreatePortGroupResult {
                _ret_ = (int)_result["_ret_"],
                group = PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_result["group"], agent)),
            };
        }
        
        /// <summary>
        /// Callback form with default call control; the same as passing RpcCtrl.Default to the
        /// overload below.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest createPortGroup(PortGroup_1_1_0.Settings settings, AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createPortGroup(settings, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest createPortGroup(PortGroup_1_1_0.Settings settings, AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = new Json();
            // An exception while encoding the settings, such as a null argument, goes to fail, if
            // one is given, instead of being thrown to the caller.
            try {
                _params["settings"] = settings.Encode();
            } catch (Exception _e) { 
                if (fail != null) fail(_e);
                return null;
            }
            // Runs on the raw JSON reply. Decoding errors, and any exception thrown by rsp itself,
            // are caught and passed to fail, so neither is thrown out of this handler.
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    CreatePortGroupResult _retVal_ = new CreatePortGroupResult();
                    _retVal_._ret_ = (int)_result["_ret_"];
                    _retVal_.group = PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_result["group"], agent));
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("createPortGroup", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        public class DeletePortGroupResult {
            public int _ret_;
        }
        
        /// <summary>
        /// Same blocking pattern as createPortGroup, but the reply holds only _ret_.
        /// </summary>
        public DeletePortGroupResult deletePortGroup(string groupId) {
            Json _params = new Json();
                _params["groupId"] = groupId;
            Json _result = RpcCall("deletePortGroup", _params);
            return new DeletePortGroupResult {
                _ret_ = (int)_result["_ret_"],
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePortGroup(string groupId, AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deletePortGroup(groupId, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePortGroup(string groupId, AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = new Json();
            // Mirrors the settings encoding guard in createPortGroup, even though only a string is
            // stored here.
            try {
                _params["groupId"] = groupId;
            } catch (Exception _e) { 
                if (fail != null) fail(_e);
                return null;
            }
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    DeletePortGroupResult _retVal_ = new DeletePortGroupResult();
                    _retVal_._ret_ = (int)_result["_ret_"];
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("deletePortGroup", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        public class GetAllPortGroupsResult {
            public System.Collections.Generic.IDictionary<string, PortGroup_1_1_0> _ret_;
        }
        
        public GetAllPortGroupsResult getAllPortGroups() {
            // There are no arguments, so no parameter object is built and null is passed in its
            // place.
            Json _params = null;
            Json _result = RpcCall("getAllPortGroups", _params);
            // The reply's _ret_ is an array of {key, value} objects, not a JSON object. Each entry
            // becomes a KeyValuePair of group id and group proxy, and DictionaryHelper.Create
            // builds the dictionary from them. For example, [{"key":"g1","value":<ref>}] gives a
            // dictionary that maps "g1" to a PortGroup_1_1_0 proxy.
            return new GetAllPortGroupsResult {
                _ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, PortGroup_1_1_0>(_result["_ret_"].AsJsonArray.Select(_value => new System.Collections.Generic.KeyValuePair<string, PortGroup_1_1_0>(((string)_value["key"]), PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_value["value"], agent)))))
                ,
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAllPortGroups(AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAllPortGroups(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAllPortGroups(AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = null;
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    GetAllPortGroupsResult _retVal_ = new GetAllPortGroupsResult();
                    // Same array-of-pairs decoding as the blocking form, but inside the try, so a
                    // malformed entry reaches fail.
                    _retVal_._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, PortGroup_1_1_0>(_result["_ret_"].AsJsonArray.Select(_value => new System.Collections.Generic.KeyValuePair<string, PortGroup_1_1_0>(((string)_value["key"]), PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_value["value"], agent)))))
                    ;
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("getAllPortGroups", _params, _onSuccessHandler, fail, rpcCtrl);
        }

        public class GetPortGroupResult {
            public int _ret_;
            public PortGroup_1_1_0 group;
        }
        
        public GetPortGroupResult getPortGroup(string groupId) {
            Json _params = new Json();
                _params["groupId"] = groupId;
            Json _result = RpcCall("getPortGroup", _params);
            // Decoded like createPortGroup's reply: _ret_ unchecked, and group re-wrapped through
            // StaticCast.
            return new GetPortGroupResult {
                _ret_ = (int)_result["_ret_"],
                group = PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_result["group"], agent)),
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroup(string groupId, AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPortGroup(groupId, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroup(string groupId, AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            Json _params = new Json();
            try {
                _params["groupId"] = groupId;
            } catch (Exception _e) { 
                if (fail != null) fail(_e);
                return null;
            }
            AsyncRpcResponse<Json>.SuccessHandler _onSuccessHandler = delegate (Json _result) {
                try {
                    GetPortGroupResult _retVal_ = new GetPortGroupResult();
                    _retVal_._ret_ = (int)_result["_ret_"];
                    _retVal_.group = PortGroup_1_1_0.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((Json)_result["group"], agent));
                    rsp(_retVal_);
                } catch (Exception _e) { 
                    if (fail != null) fail(_e);
                }
                return;
            };
            return RpcCall("getPortGroup", _params, _onSuccessHandler, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Base of both port group list events. portGroups starts as an empty dictionary, so it is
        /// never null on a newly constructed event.
        /// </summary>
        public class PortGroupListChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public System.Collections.Generic.IDictionary<string, PortGroup_1_1_0> portGroups = new System.Collections.Generic.Dictionary<string, PortGroup_1_1_0>();
            /// <summary>
            /// Hides UserEvent.typeInfo and names it as parent, so the type chain follows the C#
            /// inheritance.
            /// </summary>
            public static readonly new PSTypeInfo typeInfo = new PSTypeInfo("radm.PortGroupManager_1_1_0.PortGroupListChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Carries the inherited full list plus the id, proxy and settings of the new group. group
        /// defaults to null, while settings defaults to a fresh object.
        /// </summary>
        public class PortGroupCreatedEvent : PortGroupListChangedEvent {
            public string groupId = string.Empty;
            public PortGroup_1_1_0 group = null;
            public PortGroup_1_1_0.Settings settings = new PortGroup_1_1_0.Settings();
            public static readonly new PSTypeInfo typeInfo = new PSTypeInfo("radm.PortGroupManager_1_1_0.PortGroupCreatedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);
        }
        /// <summary>
        /// Carries the inherited full list plus the id of the removed group, which defaults to an
        /// empty string.
        /// </summary>
        public class PortGroupDeletedEvent : PortGroupListChangedEvent {
            public string groupId = string.Empty;
            public static readonly new PSTypeInfo typeInfo = new PSTypeInfo("radm.PortGroupManager_1_1_0.PortGroupDeletedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);
        }
        /// <summary>
        /// Type name and version of the remote interface, with no parent; the two-argument
        /// constructor uses it.
        /// </summary>
        public static new readonly PSTypeInfo typeInfo = new PSTypeInfo("radm.PortGroupManager:1.1.0", null);
        /// <summary>
        /// Named integer codes for this interface; none of the methods here compares _ret_ against
        /// them.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;
    }
}
