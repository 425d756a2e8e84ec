/*
 * Client-side proxies for two remote objects reached over JSON-RPC: a port group manager and a KVM
 * channel, each derived from ObjectProxy and addressed by an agent plus a resource id. Every
 * remote operation comes in three forms. A blocking call builds a JSON parameter object, sends it
 * through RpcCall and decodes the reply's _ret_ member, plus any extra members, into a small
 * result class. Two callback overloads do the same decoding inside a success handler. In the
 * callback forms, encoding or decoding failures go to the failure handler instead of being thrown,
 * while the blocking forms let them propagate to the caller. Nested classes also describe the
 * event payloads tied to these objects, each with a TypeInfo that names its parent type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    /// <summary>
    /// Proxy for the remote port group manager; it declares only constants and static type info, so
    /// all per-instance state lives in ObjectProxy.
    /// </summary>
    public class PortGroupManager : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Named integer codes declared beside the port group calls; the methods copy _ret_ through
        /// unchanged, so comparing it with these values is left to the caller.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NO_SUCH_ID = 2;
        public const int ERR_MAX_GROUP_COUNT_REACHED = 3;
  
        /// <summary>
        /// Full constructor: the type info goes straight to ObjectProxy, which lets StaticCast keep
        /// the type info of the proxy it converts.
        /// </summary>
        public PortGroupManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        /// <summary>
        /// Shorthand that tags the proxy with this class's own static typeInfo; static
        /// initialisation completes before any constructor runs, so typeInfo is already set when it
        /// is read here.
        /// </summary>
        public PortGroupManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {} 

        /// <summary>
        /// Reinterprets any proxy as a PortGroupManager without a type check: a null proxy gives
        /// null, otherwise a new proxy shares the agent and resource id and keeps the source's
        /// StaticTypeInfo rather than this class's typeInfo, so both address the same remote
        /// object.
        /// </summary>
        public static PortGroupManager StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return (null == proxy) ? null : new PortGroupManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Interface name and version for this proxy type; the null second argument gives it no
        /// parent, unlike the event types further down whose TypeInfo names a parent.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager:1.0.0", null);

        /// <summary>
        /// Blocking create: a null settings throws in Encode before anything is sent, and any
        /// exception from the call or the decoding reaches the caller. The reply carries both the
        /// status in _ret_ and the new group as an encoded object reference, which is decoded with
        /// this proxy's agent and recast to PortGroup.
        /// </summary>
        public CreatePortGroupResult createPortGroup(  PortGroup.Settings settings ) {
        
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            // This synchronous RpcCall overload returns the reply object directly; the casts below
            // expect it to hold _ret_ and group.
            LightJson.JsonObject _result = RpcCall("createPortGroup", _params);
        
            CreatePortGroupResult _ret_;
            
            _ret_ = new CreatePortGroupResult();
            _ret_._ret_ = (int)_result["_ret_"];
            _ret_.group = PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.agent));
            return _ret_;
        }            
        
        /// <summary>
        /// Callback form that supplies RpcCtrl.Default; all the work happens in the four-argument
        /// overload.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest createPortGroup( PortGroup.Settings settings,  AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return createPortGroup(  settings, rsp, fail, RpcCtrl.Default );
        }

        /// <summary>
        /// Parameters are encoded first. If that throws, for instance on null settings, the failure
        /// handler receives the exception and null is returned, so no request is issued and the
        /// caller gets no AsyncRequest. fail is also handed to RpcCall, and rsp is only invoked
        /// after both result members decode.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest createPortGroup( PortGroup.Settings settings,  AsyncRpcResponse<CreatePortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            
            try {
            _params["settings"] = settings.Encode();
            }
            catch (Exception exc) {
                if (null != fail) {
                    fail.Invoke(exc);
                }
                return null;
            }
            
            return RpcCall("createPortGroup", _params,
                (LightJson.JsonObject _result) =>
                {
                    // Decoding and the success handler share one try block, so an exception thrown
                    // by rsp itself is also reported through fail; a null rsp ends up there the
                    // same way, as a NullReferenceException.
                    try {
                        CreatePortGroupResult _ret_;
                        
                        _ret_ = new CreatePortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        // The lambda reads agent through the captured proxy at the time the reply
                        // is handled, not at the time the request is sent.
                        _ret_.group = PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], agent));
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        /// <summary>
        /// Result of createPortGroup: _ret_ is the raw status and group is the proxy for the
        /// created group.
        /// </summary>
        public class CreatePortGroupResult {
            public int _ret_;
             public PortGroup group;
        }
        
        /// <summary>
        /// Blocking delete by id; only the integer status is decoded from the reply, so there is no
        /// group member in the result.
        /// </summary>
        public DeletePortGroupResult deletePortGroup(  string groupId ) {
        
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["groupId"] = (LightJson.JsonValue)groupId;
            LightJson.JsonObject _result = RpcCall("deletePortGroup", _params);
        
            DeletePortGroupResult _ret_;
            
            _ret_ = new DeletePortGroupResult();
            _ret_._ret_ = (int)_result["_ret_"];
            return _ret_;
        }            
        
        /// <summary>
        /// Delegates with RpcCtrl.Default, like every three-argument overload in this file.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePortGroup( string groupId,  AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return deletePortGroup(  groupId, rsp, fail, RpcCtrl.Default );
        }

        /// <summary>
        /// Same pattern as the create overload: the string-to-JsonValue conversion sits inside a
        /// try, so a failure there goes to fail and yields a null AsyncRequest.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePortGroup( string groupId,  AsyncRpcResponse<DeletePortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            
            try {
            _params["groupId"] = (LightJson.JsonValue)groupId;
            }
            catch (Exception exc) {
                if (null != fail) {
                    fail.Invoke(exc);
                }
                return null;
            }
            
            return RpcCall("deletePortGroup", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        DeletePortGroupResult _ret_;
                        
                        _ret_ = new DeletePortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class DeletePortGroupResult {
            public int _ret_;
        }
        
        /// <summary>
        /// Blocking fetch of every group with null params, meaning no arguments are sent. The
        /// reply's _ret_ is a JSON array of key/value entries whose values are encoded object
        /// references; for example, an entry with key g1 becomes a dictionary entry mapping g1 to a
        /// PortGroup proxy bound to this agent.
        /// </summary>
        public GetAllPortGroupsResult getAllPortGroups() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getAllPortGroups", _params);
        
            GetAllPortGroupsResult _ret_;
            
            _ret_ = new GetAllPortGroupsResult();
            // Select is lazy, so the per-entry casts and Decode calls run while
            // DictionaryHelper.Create consumes the sequence, and any failure surfaces from inside
            // that call.
            _ret_._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, PortGroup>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PortGroup>((string)_value["key"], PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], agent)))));
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAllPortGroups( AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getAllPortGroups(  rsp, fail, RpcCtrl.Default );
        }

        /// <summary>
        /// No parameter encoding happens here, so unlike the callback forms that take arguments
        /// there is no early exit that returns null before RpcCall.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAllPortGroups( AsyncRpcResponse<GetAllPortGroupsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("getAllPortGroups", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetAllPortGroupsResult _ret_;
                        
                        _ret_ = new GetAllPortGroupsResult();
                        _ret_._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, PortGroup>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PortGroup>((string)_value["key"], PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], agent)))));
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class GetAllPortGroupsResult {
            /// <summary>
            /// Keyed by the key string of each array entry, with each value the decoded group
            /// proxy.
            /// </summary>
            public IDictionary<string, PortGroup> _ret_;
        }
        
        /// <summary>
        /// Blocking lookup of one group by id; like create, it returns the status plus a group
        /// reference decoded with this proxy's agent.
        /// </summary>
        public GetPortGroupResult getPortGroup(  string groupId ) {
        
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["groupId"] = (LightJson.JsonValue)groupId;
            LightJson.JsonObject _result = RpcCall("getPortGroup", _params);
        
            GetPortGroupResult _ret_;
            
            _ret_ = new GetPortGroupResult();
            _ret_._ret_ = (int)_result["_ret_"];
            _ret_.group = PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], this.agent));
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroup( string groupId,  AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getPortGroup(  groupId, rsp, fail, RpcCtrl.Default );
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroup( string groupId,  AsyncRpcResponse<GetPortGroupResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            
            try {
            _params["groupId"] = (LightJson.JsonValue)groupId;
            }
            catch (Exception exc) {
                if (null != fail) {
                    fail.Invoke(exc);
                }
                return null;
            }
            
            return RpcCall("getPortGroup", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetPortGroupResult _ret_;
                        
                        _ret_ = new GetPortGroupResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        _ret_.group = PortGroup.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["group"], agent));
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class GetPortGroupResult {
            public int _ret_;
             public PortGroup group;
        }
        
        /// <summary>
        /// Event payload for changes to the set of groups; portGroups starts as an empty
        /// dictionary, so it is non-null even when nothing is filled in.
        /// </summary>
        public class PortGroupListChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public IDictionary<string, PortGroup> portGroups = new Dictionary<string, PortGroup>();

            /// <summary>
            /// The new modifier hides UserEvent.typeInfo, and the parent argument links this event
            /// under UserEvent in the type hierarchy.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupListChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        
        /// <summary>
        /// Derives from the list-changed event, so it carries the inherited portGroups map
        /// alongside the id, proxy and settings of the new group; its typeInfo names
        /// PortGroupListChangedEvent as parent.
        /// </summary>
        public class PortGroupCreatedEvent : PortGroupManager.PortGroupListChangedEvent {
            public string groupId = "";
            /// <summary>
            /// group defaults to null, while settings defaults to a fresh Settings object and so is
            /// never null by default.
            /// </summary>
            public PortGroup group = null;
            public PortGroup.Settings settings = new PortGroup.Settings();

            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupCreatedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);
        }
        
        /// <summary>
        /// Deletion counterpart: only the id of the removed group is added to the inherited map.
        /// </summary>
        public class PortGroupDeletedEvent : PortGroupManager.PortGroupListChangedEvent {
            public string groupId = "";

            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroupManager.PortGroupDeletedEvent:1.0.0", PortGroupListChangedEvent.typeInfo);
        }
        
    }

    /// <summary>
    /// Proxy for one remote KVM channel; every call here sends null params and decodes a single
    /// _ret_ value into its result class.
    /// </summary>
    public class KvmChannel : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
  
        public KvmChannel(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        public KvmChannel(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {} 

        /// <summary>
        /// Same unchecked conversion as PortGroupManager.StaticCast: null stays null, and the
        /// source's agent, resource id and StaticTypeInfo are reused.
        /// </summary>
        public static KvmChannel StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return (null == proxy) ? null : new KvmChannel(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmChannel:1.0.0", null);

        /// <summary>
        /// Value record describing a channel, converted to and from a flat JSON object with five
        /// members.
        /// </summary>
        public class Metadata : ICloneable {
            public string label = "";
            public int channelId = 0;
            public int maxRemoteClients = 0;
            public int maxLocalClients = 0;
            public int maxUsbChannels = 0;
            /// <summary>
            /// Member-wise copy; every field is an int or a string, so the clone shares nothing
            /// mutable with the original.
            /// </summary>
            public object Clone() {
                return new KvmChannel.Metadata() { label = label, channelId = channelId, maxRemoteClients = maxRemoteClients, maxLocalClients = maxLocalClients, maxUsbChannels = maxUsbChannels };
            }
            
            /// <summary>
            /// Each int is cast to double before conversion to JsonValue; for example, channelId 4
            /// is written as the number 4.0 and read back as 4 by Decode.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["label"] = (LightJson.JsonValue)label, 
                    ["channelId"] = (LightJson.JsonValue)(double)channelId, 
                    ["maxRemoteClients"] = (LightJson.JsonValue)(double)maxRemoteClients, 
                    ["maxLocalClients"] = (LightJson.JsonValue)(double)maxLocalClients, 
                    ["maxUsbChannels"] = (LightJson.JsonValue)(double)maxUsbChannels
                };
            }
            
            /// <summary>
            /// Inverse of Encode: reads the same five keys and casts the numbers back to int, so
            /// Encode followed by Decode reproduces the same field values.
            /// </summary>
            public static KvmChannel.Metadata Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new KvmChannel.Metadata() {
                    label = (string)json["label"],
                    channelId = (int)json["channelId"],
                    maxRemoteClients = (int)json["maxRemoteClients"],
                    maxLocalClients = (int)json["maxLocalClients"],
                    maxUsbChannels = (int)json["maxUsbChannels"]
                };
            }
        };
        
        /// <summary>
        /// Blocking metadata read: the reply's _ret_ is an object decoded field by field through
        /// Metadata.Decode.
        /// </summary>
        public GetMetadataResult getMetadata() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getMetadata", _params);
        
            GetMetadataResult _ret_;
            
            _ret_ = new GetMetadataResult();
            _ret_._ret_ = KvmChannel.Metadata.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata( AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getMetadata(  rsp, fail, RpcCtrl.Default );
        }

        /// <summary>
        /// With null params nothing is encoded up front; fail receives decoding and handler
        /// exceptions from the lambda and is also handed to RpcCall.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata( AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("getMetadata", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetMetadataResult _ret_;
                        
                        _ret_ = new GetMetadataResult();
                        _ret_._ret_ = KvmChannel.Metadata.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        /// <summary>
        /// Single-value calls still return a wrapper class, so every operation has a result type
        /// with a _ret_ member.
        /// </summary>
        public class GetMetadataResult {
            public KvmChannel.Metadata _ret_;
        }
        
        /// <summary>
        /// The attached port arrives as an encoded object reference and is recast to KvmPort using
        /// this proxy's agent.
        /// </summary>
        public GetAttachedKvmPortResult getAttachedKvmPort() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getAttachedKvmPort", _params);
        
            GetAttachedKvmPortResult _ret_;
            
            _ret_ = new GetAttachedKvmPortResult();
            _ret_._ret_ = KvmPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], this.agent));
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAttachedKvmPort( AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getAttachedKvmPort(  rsp, fail, RpcCtrl.Default );
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAttachedKvmPort( AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("getAttachedKvmPort", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetAttachedKvmPortResult _ret_;
                        
                        _ret_ = new GetAttachedKvmPortResult();
                        _ret_._ret_ = KvmPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class GetAttachedKvmPortResult {
            public KvmPort _ret_;
        }
        
        /// <summary>
        /// The reply's _ret_ is cast directly to bool.
        /// </summary>
        public HasLocalClientResult hasLocalClient() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("hasLocalClient", _params);
        
            HasLocalClientResult _ret_;
            
            _ret_ = new HasLocalClientResult();
            _ret_._ret_ = (bool)_result["_ret_"];
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest hasLocalClient( AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return hasLocalClient(  rsp, fail, RpcCtrl.Default );
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest hasLocalClient( AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("hasLocalClient", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        HasLocalClientResult _ret_;
                        
                        _ret_ = new HasLocalClientResult();
                        _ret_._ret_ = (bool)_result["_ret_"];
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class HasLocalClientResult {
            public bool _ret_;
        }
        
        /// <summary>
        /// Returns the remote client count as a plain int taken from _ret_.
        /// </summary>
        public GetConnectedRemoteClientCountResult getConnectedRemoteClientCount() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getConnectedRemoteClientCount", _params);
        
            GetConnectedRemoteClientCountResult _ret_;
            
            _ret_ = new GetConnectedRemoteClientCountResult();
            _ret_._ret_ = (int)_result["_ret_"];
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getConnectedRemoteClientCount( AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getConnectedRemoteClientCount(  rsp, fail, RpcCtrl.Default );
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getConnectedRemoteClientCount( AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("getConnectedRemoteClientCount", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetConnectedRemoteClientCountResult _ret_;
                        
                        _ret_ = new GetConnectedRemoteClientCountResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class GetConnectedRemoteClientCountResult {
            public int _ret_;
        }
        
        /// <summary>
        /// The resolution is decoded by VideoResolution.Decode, which receives the agent in the
        /// same way Metadata.Decode does.
        /// </summary>
        public GetVideoResolutionResult getVideoResolution() {
        
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getVideoResolution", _params);
        
            GetVideoResolutionResult _ret_;
            
            _ret_ = new GetVideoResolutionResult();
            _ret_._ret_ = VideoResolution.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
            return _ret_;
        }            
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getVideoResolution( AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail ) {
            return getVideoResolution(  rsp, fail, RpcCtrl.Default );
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getVideoResolution( AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail,  RpcCtrl rpcCtrl ) {
            LightJson.JsonObject _params = null;
            
            return RpcCall("getVideoResolution", _params,
                (LightJson.JsonObject _result) =>
                {
                    try {
                        GetVideoResolutionResult _ret_;
                        
                        _ret_ = new GetVideoResolutionResult();
                        _ret_._ret_ = VideoResolution.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp.Invoke(_ret_);
                    }
                    catch (Exception exc) {
                        if (null != fail) {
                            fail.Invoke(exc);
                        }
                    }
                }, 
                fail, rpcCtrl);
        }
        
        public class GetVideoResolutionResult {
            public VideoResolution _ret_;
        }
        
        /// <summary>
        /// Unlike KvmSwitchEvent, this event derives from idl.Event rather than UserEvent, and its
        /// typeInfo names that parent; newPort defaults to null.
        /// </summary>
        public class AttachedKvmPortChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public KvmPort newPort = null;

            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.AttachedKvmPortChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }
        
        /// <summary>
        /// Switch state carried with the event: the port, whether it is connected, and the local
        /// and remote client figures; the fields start at null, false or zero.
        /// </summary>
        public class KvmSwitchEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public KvmPort port = null;
            public bool connected = false;
            public int connectedRemoteClients = 0;
            public bool hasLocalClient = false;

            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.KvmSwitchEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        
        /// <summary>
        /// Pairs the port with its new resolution; newResolution starts as a fresh VideoResolution,
        /// so it is non-null even if it is never set.
        /// </summary>
        public class VideoResolutionChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public KvmPort port = null;
            public VideoResolution newResolution = new VideoResolution();

            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.VideoResolutionChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }
        
    }

}
