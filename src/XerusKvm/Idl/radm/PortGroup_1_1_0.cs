/*
 * Client proxy for one remote port group, addressed by the agent and resource id held in the
 * ObjectProxy base. getMetadata, getSettings and setSettings each come as a blocking call and as
 * an asynchronous overload pair. All of them pass a JSON parameter object, or null, to RpcCall and
 * then decode the '_ret_' member of the reply. Settings, Metadata and the GroupConfig hierarchy
 * convert themselves to and from LightJson objects, so they can travel as parameters, as results
 * and inside SettingsChangedEvent.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using TypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {

public class PortGroup_1_1_0 : ObjectProxy
{
    /// Error codes
    public const int ERR_INVALID_ARGUMENT = 1;

    /// Constructor
    public PortGroup_1_1_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// Constructor
    public PortGroup_1_1_0(Agent agent, string rid) : base(agent, rid, typeInfo) {}

    /// Cast o to PortGroup_1_1_0. null if o is null or not a PortGroup_1_1_0.
    public static PortGroup_1_1_0 StaticCast(ObjectProxy proxy) {
        // Any non-null proxy yields a new PortGroup_1_1_0 over the same agent and rid, carrying
        // the source's StaticTypeInfo rather than this class's typeInfo; only a null proxy gives
        // null.
        return proxy == null ? null : new PortGroup_1_1_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// This type corresponds to IDL struct PortGroup.Metadata
    public class Metadata : ICloneable
    {
        public Metadata() {}
        public object Clone() {
            Metadata result = new Metadata();
            result.groupId = groupId;
            return result;
        }
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["groupId"] = groupId;
            return json;
        }
        public static Metadata Decode(JsonObject json, Agent agent) {
            Metadata result = new Metadata();
            result.groupId = (string)json["groupId"];
            return result;
        }
        public string groupId = "";
    };

    /// This type corresponds to IDL struct 'PortGroup.GroupConfig'.
    public class GroupConfig : ValueObject
    {
        public GroupConfig() {}
        /// <summary>
        /// Root of the polymorphic config types: its TypeInfo chains to ValueObject.typeInfo, and
        /// subclasses such as MultiMonitorConfig chain to this one.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup_1_1_0.GroupConfig:1.0.0", ValueObject.typeInfo);
    }

    /// This type corresponds to IDL struct 'PortGroup.MultiMonitorConfig'.
    public class MultiMonitorConfig : GroupConfig
    {
        public MultiMonitorConfig() {}
        /// <summary>
        /// new hides GroupConfig.typeInfo, so this subclass reports its own type name while naming
        /// GroupConfig as its parent, which lets it be stored in Settings.config.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroup_1_1_0.MultiMonitorConfig:1.0.0", GroupConfig.typeInfo);
        /// Members
        public int columnCount = 0;
        public int primaryIndex = 0;
    };

    /// This type corresponds to IDL struct 'PortGroup.Settings'.
    public class Settings : ICloneable
    {
        public Settings() {}
        /// <summary>
        /// Shallow copy: the clone shares the same members sequence and the same config object with
        /// the original, so a change made through one copy shows in the other.
        /// </summary>
        public object Clone() {
            Settings result = new Settings();
            result.name = name;
            result.members = members;
            result.config = config;
            return result;
        }
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["name"] = name;
            // Each port proxy is encoded by its own Encode; a null entry becomes JSON null, and an
            // empty members sequence gives an empty array.
            json["members"] = new JsonArray(from _value in members select _value == null ? JsonValue.Null : _value.Encode());
            // config is handed to ValueObjectCodec whole, since its runtime type may be
            // GroupConfig or a subclass such as MultiMonitorConfig that adds columnCount and
            // primaryIndex.
            json["config"] = ValueObjectCodec.Encode(config);
            return json;
        }
        public static Settings Decode(JsonObject json, Agent agent) {
            Settings result = new Settings();
            result.name = (string)json["name"];
            // Every array element must be a JSON object; each is turned into a proxy by
            // ObjectProxy.Decode and narrowed with KvmPort_2_0_0.StaticCast, and the results are
            // copied into a new List, so the query is not re-run when members is read later.
            result.members = new List<KvmPort_2_0_0>((from _value in (IEnumerable<JsonValue>)json["members"].AsJsonArray select KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
            // GroupConfig.typeInfo is passed as the expected type and the result is cast to
            // GroupConfig, so a value the codec returns as an unrelated type throws
            // InvalidCastException here.
            result.config = (GroupConfig)ValueObjectCodec.DecodeAs((JsonObject)json["config"], agent, GroupConfig.typeInfo);
            return result;
        }
        public string name = "";
        public IEnumerable<KvmPort_2_0_0> members = new List<KvmPort_2_0_0>();
        public GroupConfig config = new GroupConfig();
    };

    public class GetMetadataResult
    {
        public Metadata _ret_;
    };

    public class GetSettingsResult
    {
        public Settings _ret_;
    };

    public class SetSettingsResult
    {
        public int _ret_;
    };

    /// Get metadata of this port group.
    public GetMetadataResult getMetadata()
    {
        // getMetadata takes no arguments, so no parameter object is built; the blocking call
        // returns the reply object, and its '_ret_' member is decoded into Metadata.
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getMetadata", _params);
        GetMetadataResult _result = new GetMetadataResult();
        _result._ret_ = Metadata.Decode((JsonObject)_ret["_ret_"], agent);
        return _result;
    }
    public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getMetadata(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        // Decoding and the caller's success handler both run inside the try, so a malformed reply
        // or an exception thrown by rsp is passed to fail; when fail is null the exception is
        // dropped.
        return this.RpcCall("getMetadata", _params, delegate(JsonObject _result)
             { try { GetMetadataResult _rsp = new GetMetadataResult();
                     _rsp._ret_ = Metadata.Decode((JsonObject)_result["_ret_"], agent);
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// Get the port settings.
    public GetSettingsResult getSettings()
    {
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getSettings", _params);
        GetSettingsResult _result = new GetSettingsResult();
        // Settings.Decode needs the agent so that the member port proxies it builds are bound to
        // the same agent as this group.
        _result._ret_ = Settings.Decode((JsonObject)_ret["_ret_"], agent);
        return _result;
    }
    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSettings(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return this.RpcCall("getSettings", _params, delegate(JsonObject _result)
             { try { GetSettingsResult _rsp = new GetSettingsResult();
                     _rsp._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// Modify the port settings of the port group.
    public SetSettingsResult setSettings(Settings settings)
    {
        JsonObject _params = new JsonObject();
        // settings.Encode runs before the call, so a null settings argument throws
        // NullReferenceException on the caller's thread and no request is sent.
        _params["settings"] = settings.Encode();
        JsonObject _ret = RpcCall("setSettings", _params);
        SetSettingsResult _result = new SetSettingsResult();
        // The reply's '_ret_' is read as a number and cast to int; this method passes it back
        // unchanged and does not interpret it.
        _result._ret_ = (int)_ret["_ret_"];
        return _result;
    }
    public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setSettings(settings, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try { _params["settings"] = settings.Encode(); }
        catch (Exception _ex_) { if (fail != null) fail(_ex_); return null; }
        return this.RpcCall("setSettings", _params, delegate(JsonObject _result)
             { try { SetSettingsResult _rsp = new SetSettingsResult();
                     _rsp._ret_ = (int)_result["_ret_"];
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// <summary>
    /// Event payload carrying the settings from before and after a change; each side starts as an
    /// empty Settings rather than null.
    /// </summary>
    public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public SettingsChangedEvent() {}
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PortGroup_1_1_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        /// Members
        public Settings oldSettings = new Settings();
        public Settings newSettings = new Settings();
    };

    /// TypeInfo for this type.
    public new static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup:1.1.0", null);
}

} // com.jalsarix.xeruskvm.idl.radm
