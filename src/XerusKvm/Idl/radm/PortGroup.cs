/*
 * Client proxy for a remote port group: it reads the group's metadata and settings and writes new
 * settings through JSON-RPC calls whose replies are decoded from the "_ret_" field. Settings
 * bundle a name, a list of KVM port proxies and a group configuration. The configuration is passed
 * through ValueObjectCodec rather than encoded field by field here, so subclasses such as
 * MultiMonitorConfig depend on that codec. Each call has a blocking form and an asynchronous form,
 * whose callback routes decoding and handler errors to the failure handler. SettingsChangedEvent
 * carries the settings before and after a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
/// <summary>
/// Derives directly from ObjectProxy, and its typeInfo has no parent descriptor.
/// </summary>
public class PortGroup : ObjectProxy {
    
    
    #region Public Types
    /// <summary>
    /// groupId starts as an empty string and is the only field sent or read.
    /// </summary>
    public class Metadata : ICloneable {
        public String groupId = "";

        public Metadata()
        {
        }
    
        public object Clone() {
            return new Metadata {
                groupId = this.groupId
            };
 
        }
        
        public JsonObject Encode()
        {
            return new JsonObject {
                {"groupId", this.groupId}
            };
        }
        
        /// <summary>
        /// Reads only groupId; any other keys in the object are ignored.
        /// </summary>
        public static Metadata Decode(JsonObject json, Agent agent)
        {
            return new Metadata {
                groupId = (String)json["groupId"]
            };
        }
        
    }

    /// <summary>
    /// Base of the group configurations; it has no fields, so what it carries is set by the
    /// subclass and its typeInfo.
    /// </summary>
    public class GroupConfig : ValueObject {
        public GroupConfig() {}

        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.GroupConfig:1.0.0", ValueObject.typeInfo);
    }
    /// <summary>
    /// Adds two integers, both 0 by default, and has no Encode or Decode of its own, so it is
    /// handled through ValueObjectCodec.
    /// </summary>
    public class MultiMonitorConfig : GroupConfig {
        public int columnCount = 0;
        public int primaryIndex = 0;

        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.MultiMonitorConfig:1.0.0", GroupConfig.typeInfo);
    }
    /// <summary>
    /// Defaults are an empty name, an empty member list and a plain GroupConfig, so no field is
    /// null on a new instance.
    /// </summary>
    public class Settings : ICloneable {
        public String name = "";
        public IEnumerable<KvmPort> members = new List<KvmPort>();
        public GroupConfig config = new GroupConfig();

        public Settings()
        {
        }
    
        /// <summary>
        /// Shallow copy: the clone shares the members sequence and the config object with the
        /// original, so a change made through one instance is visible through the other.
        /// </summary>
        public object Clone() {
            return new Settings {
                name = this.name
                ,members = this.members
                ,config = this.config
            };
 
        }
        
        /// <summary>
        /// Null members become JSON null entries, while a null members sequence throws; config is
        /// handed to ValueObjectCodec, which deals with its runtime type.
        /// </summary>
        public JsonObject Encode()
        {
            return new JsonObject {
                {"name", this.name},
                {"members", new JsonArray(from _value in members select
                    (_value != null ? _value.Encode() : JsonValue.Null))},
                {"config", ValueObjectCodec.Encode(this.config)}
            };
        }
        
        /// <summary>
        /// Rebuilds members as KvmPort proxies bound to the given agent, one per array element, and
        /// asks the codec for a value of GroupConfig type; the cast then requires a GroupConfig, a
        /// subclass of it, or null.
        /// </summary>
        public static Settings Decode(JsonObject json, Agent agent)
        {
            return new Settings {
                name = (String)json["name"],
                members = new List<KvmPort>(
                    from _value in json["members"].AsJsonArray select
                    KvmPort.StaticCast( ObjectProxy.Decode((JsonObject)_value, agent))),
                config = (GroupConfig)ValueObjectCodec.DecodeAs((JsonObject)json["config"], agent, GroupConfig.typeInfo)
            };
        }
        
    }

    public new const int  ERR_INVALID_ARGUMENT = 1;
    #endregion 
    
    #region Public Constructors
    public PortGroup(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    public PortGroup(Agent agent, string rid) : this(agent, rid, typeInfo) {}
    #endregion
    
    #region Public Static Methods
    
    /// <summary>
    /// Copies the proxy's agent, rid and StaticTypeInfo into a new PortGroup without checking the
    /// type; a null proxy gives null.
    /// </summary>
    public static PortGroup StaticCast(ObjectProxy proxy) 
    {
        return proxy == null ? null : new PortGroup(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    
    #endregion
    
    #region Synchronous Stubs
    public class GetMetadataResult {
        public PortGroup.Metadata _ret_;
    }

    /// <summary>
    /// Blocking call with no parameters; the reply's _ret_ object is decoded into a new Metadata.
    /// </summary>
    public PortGroup.GetMetadataResult getMetadata() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getMetadata", _params);
        return new GetMetadataResult {
            _ret_ = PortGroup.Metadata.Decode((JsonObject)_result["_ret_"], this.agent)
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.getMetadata(rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// Decoding runs in the callback, and its errors, or those thrown by rsp, go to fail.
    /// </summary>
    public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getMetadata", _params, delegate(JsonObject _result) {
            try {
                rsp(new GetMetadataResult{
                    _ret_ = PortGroup.Metadata.Decode((JsonObject)_result["_ret_"], this.agent)
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion
    
    #region Synchronous Stubs
    public class GetSettingsResult {
        public PortGroup.Settings _ret_;
    }

    /// <summary>
    /// The returned Settings holds KvmPort proxies bound to this proxy's agent.
    /// </summary>
    public PortGroup.GetSettingsResult getSettings() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getSettings", _params);
        return new GetSettingsResult {
            _ret_ = PortGroup.Settings.Decode((JsonObject)_result["_ret_"], this.agent)
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.getSettings(rsp, fail, RpcCtrl.Default);
    }
    
    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getSettings", _params, delegate(JsonObject _result) {
            try {
                rsp(new GetSettingsResult{
                    _ret_ = PortGroup.Settings.Decode((JsonObject)_result["_ret_"], this.agent)
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion
    
    #region Synchronous Stubs
    public class SetSettingsResult {
        public int _ret_;
    }

    /// <summary>
    /// A null settings argument throws NullReferenceException at Encode before the request is sent;
    /// the reply's integer _ret_ is returned as is.
    /// </summary>
    public PortGroup.SetSettingsResult setSettings(PortGroup.Settings settings) {
        JsonObject _params = new JsonObject();
        _params["settings"] = (settings.Encode());
        JsonObject _result = RpcCall("setSettings", _params);
        return new SetSettingsResult {
            _ret_ = (int)_result["_ret_"]
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest setSettings(PortGroup.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.setSettings(settings, rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// An encoding error, such as a null settings argument, is reported through fail instead of
    /// being thrown to the caller.
    /// </summary>
    public AsyncRequest setSettings(PortGroup.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = new JsonObject();
        try {
            _params["settings"] = (settings.Encode());
        } catch (Exception exc) {
            if (fail != null) {
                fail(exc);;
            }
            return null;
        }
        return RpcCall("setSettings", _params, delegate(JsonObject _result) {
            try {
                rsp(new SetSettingsResult{
                    _ret_ = (int)_result["_ret_"]
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion

    
    #region Public Constants
    /// <summary>
    /// Root descriptor with no parent, which matches the direct ObjectProxy base.
    /// </summary>
    public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroup:1.0.0", null);
    #endregion
    
    #region Event classes
    /// <summary>
    /// Both snapshots start as default Settings, so handlers see non-null values until they are
    /// filled.
    /// </summary>
    public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public PortGroup.Settings oldSettings = new PortGroup.Settings();
        public PortGroup.Settings newSettings = new PortGroup.Settings();
    
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.SettingsChangedEvent:1.0.0", 
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }

    
    #endregion
}
}
