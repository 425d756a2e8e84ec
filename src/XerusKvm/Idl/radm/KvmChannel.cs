/*
 * Client proxy for one KVM channel on the device, offering queries for its metadata, attached
 * port, local and remote clients and the detected video resolution. Each query sends no
 * parameters, either blocking in RpcCall or returning an AsyncRequest whose delegate decodes the
 * reply, and wraps the value in a result class with the single field _ret_. Metadata is a plain
 * value class whose Encode and Decode use the same five keys. Port references come back as JSON
 * that Decode and KvmPort.StaticCast turn into proxies. The event classes at the end carry only
 * data.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class KvmChannel : ObjectProxy {
        /// <summary>
        /// Versioned remote type name; the second argument is null here, while the event classes
        /// chain to Event.typeInfo or UserEvent.typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmChannel:1.0.0", null);

        /// <summary>
        /// Hands agent, rid and ti to the ObjectProxy base; the decoding below passes the same
        /// agent field to Decode, so decoded port proxies share this channel's agent.
        /// </summary>
        public KvmChannel(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public KvmChannel(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        
        /// <summary>
        /// Retypes any proxy as a KvmChannel without contacting the device, keeping the source's
        /// Agent, Rid and StaticTypeInfo. Null in gives null out.
        /// </summary>
        public static KvmChannel StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new KvmChannel(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        /// <summary>
        /// Plain value class, copied and converted field by field. Clone, Encode and Decode each
        /// list the same five fields, so a field added here needs an entry in all three or it is
        /// lost when copied or sent.
        /// </summary>
        public class Metadata : ICloneable {
            /// <summary>
            /// Defaults are an empty label and zeros; Decode overwrites every one of the five
            /// fields from the reply.
            /// </summary>
            public string label = "";
            // The user friendly label of this KVM channel.
            public int channelId = 0;
            // Channel ID (0..3), e.g. 0 for KVM1.
            public int maxRemoteClients = 0;
            // Maximum number of remote clients that can be connected to this channel.
            public int maxLocalClients = 0;
            // Maximum number of local clients that can be connected to this channel.
            public int maxUsbChannels = 0;
        // Maximum number of USB channels that is assigned to this KVM channel.

            public object Clone() {
                // Member-wise copy. Every field is a string or an int, so the clone shares nothing
                // mutable with the original.
                return new Metadata() {
                      label = label 
                    , channelId = channelId 
                    , maxRemoteClients = maxRemoteClients 
                    , maxLocalClients = maxLocalClients 
                    , maxUsbChannels = maxUsbChannels
                };
            }
            public JsonObject Encode() {
                // The JSON keys equal the field names, and Decode reads the same keys, so decoding
                // an encoded Metadata gives back the same five values. For example, label "KVM1"
                // with channelId 0 is written as {"label":"KVM1","channelId":0,...}.
                return new JsonObject() {
                      ["label"] = label
                    , ["channelId"] = channelId
                    , ["maxRemoteClients"] = maxRemoteClients
                    , ["maxLocalClients"] = maxLocalClients
                    , ["maxUsbChannels"] = maxUsbChannels
                };
            }
            /// <summary>
            /// agent goes unused here because no field is an object reference. The signature
            /// matches the other Decode calls in this file.
            /// </summary>
            public static Metadata Decode(JsonObject json, Agent agent) {
                Metadata val = new Metadata();
                val.label = (string)json["label"];
                // The 0..3 range noted on the field is not enforced, so the device's value is
                // taken as is.
                val.channelId = (int)json["channelId"];
                val.maxRemoteClients = (int)json["maxRemoteClients"];
                val.maxLocalClients = (int)json["maxLocalClients"];
                val.maxUsbChannels = (int)json["maxUsbChannels"];
                return val;
            }
        }
    
        /// <summary>
        /// Returns the metadata of both video channels. Metadata contains channel information like the channel labels.
        /// </summary>
        /// <returns>
        /// Description: Returns the metadata of the channel
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "getMetadata"
        /// }</example>
        public GetMetadataResult getMetadata() 
        {
            // getMetadata takes no parameters, so the request carries null params.
            JsonObject _params_ = null; 

            // Blocks for the reply. Its _ret_ is decoded by Metadata.Decode into a local copy, not
            // a proxy, so the result does not follow later changes on the device.
            JsonObject _result_ = RpcCall("getMetadata", _params_);
            return new GetMetadataResult(){
                _ret_ = (Metadata.Decode(_result_["_ret_"].AsJsonObject, agent))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getMetadata for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			// Forwards to the four-argument overload with RpcCtrl.Default.
			return getMetadata(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			// Returns the AsyncRequest immediately while the delegate decodes the reply later.
			// Because rsp is called inside the try, an exception from rsp also goes to fail, or is
			// dropped when fail is null.
			AsyncRequest _request_ = RpcCall(
                "getMetadata", _params_, delegate(JsonObject _result) {
                    try {
                        GetMetadataResult _ret_ = new GetMetadataResult();
                        _ret_._ret_ = (Metadata.Decode(_result["_ret_"].AsJsonObject, agent));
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
        /// Holds the decoded Metadata value.
        /// </summary>
        public class GetMetadataResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public Metadata _ret_;
        }
    
        /// <summary>
        /// Returns the KVM port attached to this KVM channel object.
        /// </summary>
        /// <returns>
        /// Description: Returns the attached KVM port
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        public GetAttachedKvmPortResult getAttachedKvmPort() 
        {
            // No parameters are needed; the channel itself, identified by this proxy, is the
            // subject of the call.
            JsonObject _params_ = null; 

            JsonObject _result_ = RpcCall("getAttachedKvmPort", _params_);
            // The reply's _ret_ is an object reference: Decode builds a proxy bound to this agent,
            // and KvmPort.StaticCast retypes it as a KvmPort.
            return new GetAttachedKvmPortResult(){
                _ret_ = (KvmPort.StaticCast(Decode(_result_["_ret_"].AsJsonObject, agent)))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getAttachedKvmPort for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getAttachedKvmPort(AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getAttachedKvmPort(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getAttachedKvmPort(AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getAttachedKvmPort(AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			AsyncRequest _request_ = RpcCall(
                "getAttachedKvmPort", _params_, delegate(JsonObject _result) {
                    try {
                        GetAttachedKvmPortResult _ret_ = new GetAttachedKvmPortResult();
                        // Same reference decoding as the blocking version, done inside the try so
                        // a failure reaches fail.
                        _ret_._ret_ = (KvmPort.StaticCast(Decode(_result["_ret_"].AsJsonObject, agent)));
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
        /// Holds the KvmPort proxy taken from the reply.
        /// </summary>
        public class GetAttachedKvmPortResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public KvmPort _ret_;
        }
    
        /// <summary>
        /// Returns if a local client is attached to this KVM channel object.
        /// </summary>
        /// <returns>
        /// Description: Returns true if a local client is attached
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "hasLocalClient"
        /// }</example>
        public HasLocalClientResult hasLocalClient() 
        {
            JsonObject _params_ = null; 

            JsonObject _result_ = RpcCall("hasLocalClient", _params_);
            // The flag is a snapshot from the moment the device replied; KvmSwitchEvent carries
            // the same kind of flag in hasLocalClient.
            return new HasLocalClientResult(){
                _ret_ = (bool)_result_["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See hasLocalClient for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest hasLocalClient(AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return hasLocalClient(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as hasLocalClient(AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest hasLocalClient(AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			AsyncRequest _request_ = RpcCall(
                "hasLocalClient", _params_, delegate(JsonObject _result) {
                    try {
                        HasLocalClientResult _ret_ = new HasLocalClientResult();
                        // Reads the bool from the reply; an exception from reading it or from rsp
                        // goes to fail.
                        _ret_._ret_ = (bool)_result["_ret_"];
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
        public class HasLocalClientResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public bool _ret_;
        }
    
        /// <summary>
        /// Returns the number of connected remote clients.
        /// </summary>
        /// <returns>
        /// Description: Returns the number of connected remote clients
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "getConnectedRemoteClientCount"
        /// }</example>
        public GetConnectedRemoteClientCountResult getConnectedRemoteClientCount() 
        {
            JsonObject _params_ = null; 

            JsonObject _result_ = RpcCall("getConnectedRemoteClientCount", _params_);
            // The count is a snapshot; it can be compared with Metadata.maxRemoteClients, and
            // KvmSwitchEvent carries the same kind of number in connectedRemoteClients.
            return new GetConnectedRemoteClientCountResult(){
                _ret_ = (int)_result_["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getConnectedRemoteClientCount for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getConnectedRemoteClientCount(AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getConnectedRemoteClientCount(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getConnectedRemoteClientCount(AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getConnectedRemoteClientCount(AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			AsyncRequest _request_ = RpcCall(
                "getConnectedRemoteClientCount", _params_, delegate(JsonObject _result) {
                    try {
                        GetConnectedRemoteClientCountResult _ret_ = new GetConnectedRemoteClientCountResult();
                        // Reads the int from the reply; errors here and in rsp are routed to fail
                        // like in the other callbacks.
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
        public class GetConnectedRemoteClientCountResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public int _ret_;
        }
    
        /// <summary>
        /// Returns the current detected video resolution for the KVM channel.
        /// </summary>
        /// <returns>
        /// Description: video resolution object
        /// </returns>
        /// <exception cref="JsonRpcException">for RPC related problems or if the device couldn't communicate with internal components.</exception>
        /// <example>{
        ///   "id" : "getVideoResolution"
        /// }</example>
        public GetVideoResolutionResult getVideoResolution() 
        {
            JsonObject _params_ = null; 

            JsonObject _result_ = RpcCall("getVideoResolution", _params_);
            // Decoded through VideoResolution's own static Decode, as Metadata is, rather than
            // through the proxy Decode plus a StaticCast.
            return new GetVideoResolutionResult(){
                _ret_ = (VideoResolution.Decode(_result_["_ret_"].AsJsonObject, agent))
            };
        }

        /// <summary>
        /// Asynchronous RPC call. See getVideoResolution for method details.
        /// </summary>
        /// <param name="rsp">
        /// Callback used to signal success. 
        /// </param>
        /// <param name="fail">
        /// Callback used to signal failure. 
        /// May be null.
        /// </param>
        public AsyncRequest getVideoResolution(AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getVideoResolution(
				rsp, fail, RpcCtrl.Default
			);
		}

        /// <summary>
        /// Same as getVideoResolution(AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) above, but passes additional remote procedure control parameters to agent's call().
        /// </summary>
        public AsyncRequest getVideoResolution(AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params_ = null;

			AsyncRequest _request_ = RpcCall(
                "getVideoResolution", _params_, delegate(JsonObject _result) {
                    try {
                        GetVideoResolutionResult _ret_ = new GetVideoResolutionResult();
                        // Same value decoding as the blocking version; a failure while decoding or
                        // inside rsp ends up in fail.
                        _ret_._ret_ = (VideoResolution.Decode(_result["_ret_"].AsJsonObject, agent));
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
        /// Holds the decoded resolution value.
        /// </summary>
        public class GetVideoResolutionResult {
            /// <summary>
            /// Description: return value
            /// </summary>
            public VideoResolution _ret_;
        }
    
        /// <summary>
        /// Derives from Event, as VideoResolutionChangedEvent does, while KvmSwitchEvent derives
        /// from UserEvent; each typeInfo chain names the same parent as its base class.
        /// </summary>
        public class AttachedKvmPortChangedEvent : Event {
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.AttachedKvmPortChangedEvent:1.0.0", Event.typeInfo);

            /// <summary>
            /// Null until set; the field holds the proxy of the newly attached port.
            /// </summary>
            public KvmPort newPort = null;
        // proxy of the newly attached KVM port.
        }
    
        public class KvmSwitchEvent : UserEvent {
            /// <summary>
            /// Names UserEvent.typeInfo as parent, matching the class's base.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.KvmSwitchEvent:1.0.0", UserEvent.typeInfo);

            /// <summary>
            /// The four fields start at null, false, zero and false, so an event whose fields are
            /// never assigned reads as no port, not connected, no remote clients and no local
            /// client.
            /// </summary>
            public KvmPort port = null;
            // kvm port proxy
            public bool connected = false;
            // true if the port is connected
            public int connectedRemoteClients = 0;
            // number of connected remote clients
            public bool hasLocalClient = false;
        // if true a local client is connected
        }
    
        public class VideoResolutionChangedEvent : Event {
            /// <summary>
            /// Chains to Event.typeInfo, matching the class's base.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmChannel.VideoResolutionChangedEvent:1.0.0", Event.typeInfo);

            /// <summary>
            /// port starts null, but newResolution starts as a default VideoResolution, so it is
            /// never null on a new event.
            /// </summary>
            public KvmPort port = null;
            // port object reference.
            public VideoResolution newResolution = new VideoResolution();
        // new video resolution
        }
    }
}
