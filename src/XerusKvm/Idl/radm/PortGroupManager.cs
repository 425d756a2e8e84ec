/*
 * Client proxy for the device's port group manager, exposing each remote operation as one blocking
 * method plus two callback overloads. A blocking call builds a JsonObject of named parameters,
 * sends it through the inherited RpcCall and unpacks the reply into a small result class. The
 * callback overloads without RpcCtrl forward to the ones that take it, passing RpcCtrl.Default.
 * Object references in replies arrive as JSON objects that Decode turns into proxies on the same
 * agent, and PortGroup.StaticCast retypes them. The nested event classes hold only data fields and
 * their type names, and no method in this class fills them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    /// <summary>
    /// Manages a list of port groups. Port groups can be used to select multiple ports for e.g.
    /// user and group based permissions. Port Groups can have hierarchical dependencies like collections.
    /// </summary>
	public class PortGroupManager : ObjectProxy {
        /// <summary>
        /// Versioned remote type name; the two-argument constructor uses it when the caller
        /// supplies no other TypeInfo. The second argument is null here, whereas the event classes
        /// below pass their base class's typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager:1.0.0", null);
        /// <summary>
        /// Error codes for the _ret_ status fields. No method here inspects _ret_, so comparing it
        /// against these values is left to the caller.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        // Invalid argument
        public const int ERR_NO_SUCH_ID = 2;
        // No port group with this ID exists
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;

        /// <summary>
        /// Hands agent, rid and ti to the ObjectProxy base. The decoding steps below pass that same
        /// agent field to Decode, so the proxies they return share this proxy's agent.
        /// </summary>
        public PortGroupManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public PortGroupManager(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        
        /// <summary>
        /// Retypes an existing proxy as a PortGroupManager without any remote call. The new object
        /// takes the source's Agent and Rid and keeps its StaticTypeInfo rather than this class's
        /// typeInfo. A null proxy yields null instead of throwing.
        /// </summary>
        public static PortGroupManager StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new PortGroupManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        /// <summary>
        /// Creates a new port group.
        /// 
        /// After successful creation of the port group an event PortGroupCreatedEvent will be send.
        /// </summary>
        /// <param name="settings">
        /// Settings of the new port group. Port group name can't be empty and must be unique.
        /// </param>
        /// <returns>
        /// Description: return value struct definition
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "createPortGroup",
        ///   "params" : {
        ///     "settings" : {
        ///       "enabled" : true,
        ///       "name" : "My Port Group",
        ///       "ports" : [ "KVM_PORTS/1", "KVM_PORTS/2" ]
        ///     }
        ///   }
        /// }</example>
        public CreatePortGroupResult createPortGroup(PortGroup.Settings settings) 
        {
            // The parameters object is keyed by the remote argument names, so "settings" must
            // match the name the device expects.
            JsonObject _params_ = new JsonObject();
            // Settings are sent as the JSON object their Encode produces. A null settings throws
            // NullReferenceException here, before anything is sent.
            _params_["settings"] = settings.Encode(); 

            // Blocks until the device answers and yields the reply's result object, from which the
            // fields below are read by name.
            JsonObject _result_ = RpcCall("createPortGroup", _params_);
            // _ret_ is read as an int status, and group as an object reference: Decode builds a
            // proxy on this agent from the JSON reference, and PortGroup.StaticCast retypes it as
            // a PortGroup.
            return new CreatePortGroupResult(){
                _ret_ = (int)_result_["_ret_"]
                , group = (PortGroup.StaticCast(Decode(_result_["group"].AsJsonObject, agent)))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See createPortGroup for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest createPortGroup(PortGroup.Settings settings, AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			// Same request as the four-argument overload, with RpcCtrl.Default as the control
			// parameters.
			return createPortGroup(
				settings, rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as createPortGroup(PortGroup.Settings settings, , AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest createPortGroup(PortGroup.Settings settings, AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
            // Encoding runs inside try, so that, for example, a null settings is reported through
            // fail instead of being thrown to the caller. When fail is null, the exception is
            // dropped.
            try { _params_["settings"] = settings.Encode(); }
            catch(Exception _ex_) { if (fail != null) fail(_ex_); return null; }

			// Returns an AsyncRequest at once. The anonymous delegate runs later with the reply's
			// result object, and fail and rpcCtrl are handed to RpcCall as well.
			AsyncRequest _request_ = RpcCall(
                "createPortGroup", _params_, delegate(JsonObject _result) {
                    // The try also wraps the rsp call, so an exception thrown by the success
                    // handler is routed to fail like a decoding error. With fail null, it is
                    // swallowed.
                    try {
                        CreatePortGroupResult _ret_ = new CreatePortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        // Same decoding as the blocking version: the JSON reference becomes a
                        // proxy via Decode and is then retyped by PortGroup.StaticCast.
                        _ret_.group = (PortGroup.StaticCast(Decode(_result["group"].AsJsonObject, agent)));
                        rsp(_ret_);
                    }
                    catch (Exception _ex_) {
                        if ( fail != null )
                            fail( _ex_ );
                    }
                }
                , fail, rpcCtrl
            );
			return _request_;
        }
        /// <summary>
        /// Plain holder for the reply: _ret_ is the status number, and group is the proxy decoded
        /// from the reply's group reference.
        /// </summary>
        public class CreatePortGroupResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public int _ret_;
            /// <summary>
            /// Description: Group object 
            /// </summary>
            public PortGroup group;
        }
    
        /// <summary>
        /// Deletes a port group.
        /// 
        /// After successful deletion of the port group an event PortGroupDeletedEvent with the group ID will be send.
        /// </summary>
        /// <param name="groupId">
        /// groupId is the ID of the group instance
        /// </param>
        /// <returns>
        /// Description: Result of the operation
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "deletePortGroup",
        ///   "params" : {
        ///     "groupId" : "f30cdeb67d048bfdecaab3398e42d991"
        ///   }
        /// }</example>
        public DeletePortGroupResult deletePortGroup(string groupId) 
        {
            JsonObject _params_ = new JsonObject();
            // The ID is sent as given under "groupId"; nothing here checks its format or whether
            // it exists.
            _params_["groupId"] = groupId; 

            JsonObject _result_ = RpcCall("deletePortGroup", _params_);
            // Only the status is unpacked; the reply carries no object reference, so nothing is
            // decoded.
            return new DeletePortGroupResult(){
                _ret_ = (int)_result_["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See deletePortGroup for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest deletePortGroup(string groupId, AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return deletePortGroup(
				groupId, rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as deletePortGroup(string groupId, , AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest deletePortGroup(string groupId, AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
            // Mirrors the other callback methods: an exception while filling the parameters goes
            // to fail, if set, instead of to the caller.
            try { _params_["groupId"] = groupId; }
            catch(Exception _ex_) { if (fail != null) fail(_ex_); return null; }

			AsyncRequest _request_ = RpcCall(
                "deletePortGroup", _params_, delegate(JsonObject _result) {
                    // The success handler receives only the status number, and any exception from
                    // building the result or from rsp itself goes to fail.
                    try {
                        DeletePortGroupResult _ret_ = new DeletePortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    }
                    catch (Exception _ex_) {
                        if ( fail != null )
                            fail( _ex_ );
                    }
                }
                , fail, rpcCtrl
            );
			return _request_;
        }
        /// <summary>
        /// Holds only the status number returned for a delete.
        /// </summary>
        public class DeletePortGroupResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public int _ret_;
        }
    
        /// <summary>
        /// Get all port groups as list of paths. 
        /// </summary>
        /// <returns>
        /// Description: Returns a list of group IDs with the group ID as key and the group as value
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "getAllPortGroups"
        /// }</example>
        public GetAllPortGroupsResult getAllPortGroups() 
        {
            // This operation takes no parameters, so null is passed in place of a parameters
            // object.
            JsonObject _params_ = null; 

            JsonObject _result_ = RpcCall("getAllPortGroups", _params_);
            // The reply's _ret_ is a JSON array of objects, each holding a "key" string and a
            // "value" object reference. Each element becomes a KeyValuePair whose value is decoded
            // to a proxy and retyped as PortGroup, and DictionaryHelper.Create collects the pairs.
            // For example, a two-element array with keys "a" and "b" gives a dictionary with those
            // two keys, each mapped to its own PortGroup proxy.
            return new GetAllPortGroupsResult(){
                _ret_ = (DictionaryHelper.Create<string, PortGroup>(_result_["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PortGroup>((string)_value["key"], PortGroup.StaticCast(Decode(_value["value"].AsJsonObject, agent))))))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getAllPortGroups for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getAllPortGroups(AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getAllPortGroups(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getAllPortGroups(AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getAllPortGroups(AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			AsyncRequest _request_ = RpcCall(
                "getAllPortGroups", _params_, delegate(JsonObject _result) {
                    try {
                        GetAllPortGroupsResult _ret_ = new GetAllPortGroupsResult();
                        // Same array-to-dictionary conversion as the blocking version. Because it
                        // runs inside the try, an exception while converting any element reaches
                        // fail rather than the caller.
                        _ret_._ret_ = (DictionaryHelper.Create<string, PortGroup>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PortGroup>((string)_value["key"], PortGroup.StaticCast(Decode(_value["value"].AsJsonObject, agent))))));
                        rsp(_ret_);
                    }
                    catch (Exception _ex_) {
                        if ( fail != null )
                            fail( _ex_ );
                    }
                }
                , fail, rpcCtrl
            );
			return _request_;
        }
        /// <summary>
        /// Maps each "key" string from the reply to the PortGroup proxy decoded from its "value".
        /// </summary>
        public class GetAllPortGroupsResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public IDictionary<string, PortGroup> _ret_;
        }
    
        /// <summary>
        /// Get port group object for group ID.
        /// </summary>
        /// <param name="groupId">
        /// groupId is the ID of the group instance
        /// </param>
        /// <returns>
        /// Description: Result of the operation
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        public GetPortGroupResult getPortGroup(string groupId) 
        {
            JsonObject _params_ = new JsonObject();
            // Same parameter shape as deletePortGroup, while the reply is unpacked like
            // createPortGroup's: a status plus a group reference.
            _params_["groupId"] = groupId; 

            JsonObject _result_ = RpcCall("getPortGroup", _params_);
            return new GetPortGroupResult(){
                _ret_ = (int)_result_["_ret_"]
                , group = (PortGroup.StaticCast(Decode(_result_["group"].AsJsonObject, agent)))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getPortGroup for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getPortGroup(string groupId, AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getPortGroup(
				groupId, rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getPortGroup(string groupId, , AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getPortGroup(string groupId, AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = new JsonObject();
            try { _params_["groupId"] = groupId; }
            catch(Exception _ex_) { if (fail != null) fail(_ex_); return null; }

			AsyncRequest _request_ = RpcCall(
                "getPortGroup", _params_, delegate(JsonObject _result) {
                    try {
                        GetPortGroupResult _ret_ = new GetPortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        // A group reference decoded here is retyped the same way as in the
                        // blocking getPortGroup.
                        _ret_.group = (PortGroup.StaticCast(Decode(_result["group"].AsJsonObject, agent)));
                        rsp(_ret_);
                    }
                    catch (Exception _ex_) {
                        if ( fail != null )
                            fail( _ex_ );
                    }
                }
                , fail, rpcCtrl
            );
			return _request_;
        }
        /// <summary>
        /// Same two fields as CreatePortGroupResult: the status number and the decoded group proxy.
        /// </summary>
        public class GetPortGroupResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public int _ret_;
            /// <summary>
            /// Description: Group object 
            /// </summary>
            public PortGroup group;
        }
    
        /// <summary>
        /// Event signals the list of port groups has changed.
        /// </summary>
        public class PortGroupListChangedEvent : UserEvent {
            /// <summary>
            /// Base for the created and deleted events. Its typeInfo names UserEvent.typeInfo as
            /// parent, and both subclasses name this one, forming a three-level chain that matches
            /// the class hierarchy.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupListChangedEvent:1.0.0", UserEvent.typeInfo);

            /// <summary>
            /// Initialised empty, so a freshly constructed event holds a usable, non-null map.
            /// </summary>
            public IDictionary<string, PortGroup> portGroups = new Dictionary<string,PortGroup>();
        }
    
        /// <summary>
        /// Event signals a port group was created.
        /// </summary>
        public class PortGroupCreatedEvent : PortGroupListChangedEvent {
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupCreatedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);

            /// <summary>
            /// Starts as an empty string until assigned.
            /// </summary>
            public string groupId = "";
            /// <summary>
            /// Unlike settings, group starts null, so readers must allow for a missing proxy.
            /// </summary>
            public PortGroup group = null;
            /// <summary>
            /// Default-constructed, so a new event always has a Settings object to read.
            /// </summary>
            public PortGroup.Settings settings = new PortGroup.Settings();
        }
    
        /// <summary>
        /// Event signals a port group was deleted.
        /// </summary>
        public class PortGroupDeletedEvent : PortGroupListChangedEvent {
            /// <summary>
            /// Chains to PortGroupListChangedEvent's typeInfo, matching its base class.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupDeletedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);

            /// <summary>
            /// Only the ID is carried; there is no group proxy field for a deleted group.
            /// </summary>
            public string groupId = "";
        }
    }
}
