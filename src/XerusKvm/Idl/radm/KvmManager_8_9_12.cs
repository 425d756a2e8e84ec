/*
 * Wraps one remote management object in typed C# methods. Each call builds a JSON parameter object
 * from its arguments and sends it through the inherited RpcCall under a fixed method name. The
 * reply's "_ret_" member is then turned into a result wrapper class. Plain data values such as
 * security settings, media shares, access flags, firmware info, history entries and tier
 * permissions are copied out of JSON by static Decode methods and written back by Encode.
 * References to other remote objects are rebuilt as typed proxies through ObjectProxy.Decode
 * followed by StaticCast. Every operation comes as a blocking call plus two callback overloads,
 * the shorter of which only supplies RpcCtrl.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <summary>
    /// Proxy for one remote object, identified by the agent and resource id handed to the base
    /// class. It declares no instance fields of its own, so each result reflects the server at the
    /// moment of its call and nothing is cached between calls.
    /// </summary>
    public class KvmManager_1_1_1 :ObjectProxy
    {
        
        /// <summary>
        /// Integer codes declared next to the int _ret_ values of setSecuritySettings,
        /// setVirtualMediaShares and testVirtualMediaShare. Those methods pass the server's number
        /// through unchanged, so any comparison with these constants is left to the caller.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_VM_SHARE_INACCESSIBLE = 2;
        public const int ERR_IMAGE_NOT_USABLE = 3;

/// <summary>
/// Plain value record of the security options, exchanged by value through Encode and Decode rather
/// than as a remote reference. Changing a field here affects nothing on the server until the object
/// is sent with setSecuritySettings.
/// </summary>
public class SecuritySettings:
            ICloneable
        {
            public bool pcShare;
            public int pcShareIdleTimeout;
            public bool vmShare;
            public bool kvmEncryption;
            public bool disableLocalPortOutput;
            public KvmManager_1_1_1.ControlPriority controlPriority;
            public KvmManager_1_1_1.ResetPinMode resetPinMode;
            public bool sshDpa;
            public bool urlDpa;
            public bool allowIFrame;
            /// <summary>
            /// Defaults are all false or zero, and both enum fields take the member whose integer
            /// is 0. A fresh instance therefore matches what a wire object with all-zero fields
            /// would decode to.
            /// </summary>
            public SecuritySettings() {
                pcShare = false;
                pcShareIdleTimeout = 0;
                vmShare = false;
                kvmEncryption = false;
                disableLocalPortOutput = false;
                controlPriority = KvmManager_1_1_1.ControlPriority.PRIORITY_NONE;
                resetPinMode = KvmManager_1_1_1.ResetPinMode.FACTORY_RESET;
                sshDpa = false;
                urlDpa = false;
                allowIFrame = false;
            }
            /// <summary>
            /// Copies field by field. Every field is a bool, int or enum, so the copy shares
            /// nothing mutable with the source instance and can be edited before a
            /// setSecuritySettings call without touching it.
            /// </summary>
            public object Clone() {
                var @this = new KvmManager_1_1_1.SecuritySettings();
                @this.pcShare = this.pcShare;
                @this.pcShareIdleTimeout = this.pcShareIdleTimeout;
                @this.vmShare = this.vmShare;
                @this.kvmEncryption = this.kvmEncryption;
                @this.disableLocalPortOutput = this.disableLocalPortOutput;
                @this.controlPriority = this.controlPriority;
                @this.resetPinMode = this.resetPinMode;
                @this.sshDpa = this.sshDpa;
                @this.urlDpa = this.urlDpa;
                @this.allowIFrame = this.allowIFrame;
                return @this;
            }
            /// <summary>
            /// Enum fields are written as their underlying ints: PRIORITY_REMOTE goes out as 2 and
            /// DISABLE_ALL_RESET also as 2. Renumbering either enum therefore changes what the
            /// server receives.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["pcShare"] = pcShare,
                    ["pcShareIdleTimeout"] = pcShareIdleTimeout,
                    ["vmShare"] = vmShare,
                    ["kvmEncryption"] = kvmEncryption,
                    ["disableLocalPortOutput"] = disableLocalPortOutput,
                    ["controlPriority"] = (int)controlPriority,
                    ["resetPinMode"] = (int)resetPinMode,
                    ["sshDpa"] = sshDpa,
                    ["urlDpa"] = urlDpa,
                    ["allowIFrame"] = allowIFrame
                };
            }
            /// <summary>
            /// Reads every key by name and casts it to the field's type. C# does not range-check
            /// the enum casts from int, so a wire value such as 5 for controlPriority is kept as an
            /// undefined ControlPriority rather than rejected.
            /// </summary>
            public static KvmManager_1_1_1.SecuritySettings Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.SecuritySettings();
                @this.pcShare = (bool)json["pcShare"];
                @this.pcShareIdleTimeout = (int)json["pcShareIdleTimeout"];
                @this.vmShare = (bool)json["vmShare"];
                @this.kvmEncryption = (bool)json["kvmEncryption"];
                @this.disableLocalPortOutput = (bool)json["disableLocalPortOutput"];
                @this.controlPriority = (KvmManager_1_1_1.ControlPriority)(int)json["controlPriority"];
                @this.resetPinMode = (KvmManager_1_1_1.ResetPinMode)(int)json["resetPinMode"];
                @this.sshDpa = (bool)json["sshDpa"];
                @this.urlDpa = (bool)json["urlDpa"];
                @this.allowIFrame = (bool)json["allowIFrame"];
                return @this;
            }
        }
/// <summary>
/// Holds the getKvmDevice reply as a typed proxy. Each *Result class below wraps exactly one
/// decoded "_ret_" value (the share test adds errorDetails), so callers read result._ret_ instead
/// of raw JSON.
/// </summary>
public class GetKvmDeviceResult
        {
            public KvmDevice_1_1_1 _ret_;
            public GetKvmDeviceResult() {
            }
        }
/// <summary>
/// The getters fill IEnumerable members like this one with a concrete List built eagerly. Iterating
/// _ret_ more than once therefore walks the same decoded objects and does not decode again.
/// </summary>
public class GetKvmChannelsResult
        {
            public IEnumerable<KvmChannel_1_1_0> _ret_;
            public GetKvmChannelsResult() {
            }
        }
public class GetPowerSuppliesResult
        {
            public IEnumerable<PowerSupply> _ret_;
            public GetPowerSuppliesResult() {
            }
        }
public class GetPowerDeviceManagerResult
        {
            public PowerDeviceManager _ret_;
            public GetPowerDeviceManagerResult() {
            }
        }
public class GetDsamDeviceManagerResult
        {
            public DsamDeviceManager_1_0_1 _ret_;
            public GetDsamDeviceManagerResult() {
            }
        }
public class GetPortGroupManagerResult
        {
            public PortGroupManager_1_1_0 _ret_;
            public GetPortGroupManagerResult() {
            }
        }
public class GetKeySetManagerResult
        {
            public KeySetManager _ret_;
            public GetKeySetManagerResult() {
            }
        }
public class GetAutoScanResult
        {
            public AutoScan_1_0_1 _ret_;
            public GetAutoScanResult() {
            }
        }
public class GetTieredDevicesResult
        {
            public IEnumerable<TieredDevice> _ret_;
            public GetTieredDevicesResult() {
            }
        }
public class GetTierPortPermissionsResult
        {
            public IEnumerable<KvmManager_1_1_1.TierPortPermission> _ret_;
            public GetTierPortPermissionsResult() {
            }
        }
public class GetSecuritySettingsResult
        {
            public KvmManager_1_1_1.SecuritySettings _ret_;
            public GetSecuritySettingsResult() {
            }
        }
/// <summary>
/// The int is the server's own return value, copied as is; the ERR_ constants above are the named
/// codes declared for it.
/// </summary>
public class SetSecuritySettingsResult
        {
            public int _ret_;
            public SetSecuritySettingsResult() {
            }
        }
public class GetVirtualMediaSharesResult
        {
            public IEnumerable<KvmManager_1_1_1.VirtualMediaShare> _ret_;
            public GetVirtualMediaSharesResult() {
            }
        }
public class SetVirtualMediaSharesResult
        {
            public int _ret_;
            public SetVirtualMediaSharesResult() {
            }
        }
/// <summary>
/// Both members are read from the top level of the RPC result: _ret_ as an int and errorDetails as
/// a sibling string key, not nested inside _ret_.
/// </summary>
public class TestVirtualMediaShareResult
        {
            public int _ret_;
            /// <summary>
            /// Filled by a plain string cast of the "errorDetails" key of the same reply that
            /// supplies _ret_.
            /// </summary>
            public string errorDetails;
            public TestVirtualMediaShareResult() {
            }
        }
public class GetKvmAccessModeResult
        {
            public KvmManager_1_1_1.KvmAccessFlags _ret_;
            public GetKvmAccessModeResult() {
            }
        }
public class GetAvailableCimFirmwareVersionsResult
        {
            public IEnumerable<KvmManager_1_1_1.CimFirmwareInfo> _ret_;
            public GetAvailableCimFirmwareVersionsResult() {
            }
        }
public class GetCimUpdateHistoryResult
        {
            public IEnumerable<KvmManager_1_1_1.CimUpdateHistoryEntry> _ret_;
            public GetCimUpdateHistoryResult() {
            }
        }

/// <summary>
/// Describes one share entry. It is sent by value, either inside a list to setVirtualMediaShares or
/// alone to testVirtualMediaShare, and returned by value from getVirtualMediaShares.
/// </summary>
public class VirtualMediaShare:
            ICloneable
        {
            public string host;
            public string shareName;
            public string imagePath;
            public bool enableSMBv1;
            /// <summary>
            /// Strings start empty rather than null, so Encode on an untouched instance writes ""
            /// for each text field and false for enableSMBv1.
            /// </summary>
            public VirtualMediaShare() {
                host = "";
                shareName = "";
                imagePath = "";
                enableSMBv1 = false;
            }
            /// <summary>
            /// All fields are strings or a bool, and strings cannot be changed in place, so the
            /// copy shares no mutable state with the source instance.
            /// </summary>
            public object Clone() {
                var @this = new KvmManager_1_1_1.VirtualMediaShare();
                @this.host = this.host;
                @this.shareName = this.shareName;
                @this.imagePath = this.imagePath;
                @this.enableSMBv1 = this.enableSMBv1;
                return @this;
            }
            public JsonObject Encode() {
                return new JsonObject {
                    ["host"] = this.host,
                    ["shareName"] = this.shareName,
                    ["imagePath"] = this.imagePath,
                    ["enableSMBv1"] = enableSMBv1
                };
            }
            public static KvmManager_1_1_1.VirtualMediaShare Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.VirtualMediaShare();
                @this.host = (string)json["host"];
                @this.shareName = (string)json["shareName"];
                @this.imagePath = (string)json["imagePath"];
                @this.enableSMBv1 = (bool)json["enableSMBv1"];
                return @this;
            }
        }

/// <summary>
/// Pair of access modes, localAccess and remoteAccess. getKvmAccessMode returns it, and
/// KvmAccessModeChangedEvent carries it as an old/new pair.
/// </summary>
public class KvmAccessFlags:
            ICloneable
        {
            public KvmManager_1_1_1.KvmAccessMode localAccess;
            public KvmManager_1_1_1.KvmAccessMode remoteAccess;
            /// <summary>
            /// Both modes start at FULL_ACCESS, the 0 member, matching a wire object whose two
            /// fields are 0.
            /// </summary>
            public KvmAccessFlags() {
                localAccess = KvmManager_1_1_1.KvmAccessMode.FULL_ACCESS;
                remoteAccess = KvmManager_1_1_1.KvmAccessMode.FULL_ACCESS;
            }
            public object Clone() {
                var @this = new KvmManager_1_1_1.KvmAccessFlags();
                @this.localAccess = this.localAccess;
                @this.remoteAccess = this.remoteAccess;
                return @this;
            }
            public JsonObject Encode() {
                return new JsonObject {
                    ["localAccess"] = (int)localAccess,
                    ["remoteAccess"] = (int)remoteAccess
                };
            }
            /// <summary>
            /// Each mode is cast straight from its int, so an out-of-range number such as 4 is
            /// stored as an undefined KvmAccessMode without error.
            /// </summary>
            public static KvmManager_1_1_1.KvmAccessFlags Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.KvmAccessFlags();
                @this.localAccess = (KvmManager_1_1_1.KvmAccessMode)(int)json["localAccess"];
                @this.remoteAccess = (KvmManager_1_1_1.KvmAccessMode)(int)json["remoteAccess"];
                return @this;
            }
        }

/// <summary>
/// Three text fields for one interface-module type, as listed by getAvailableCimFirmwareVersions.
/// Nothing in this class parses or compares them.
/// </summary>
public class CimFirmwareInfo:
            ICloneable
        {
            public string cimType;
            public string hwVersion;
            public string fwVersion;
            public CimFirmwareInfo() {
                cimType = "";
                hwVersion = "";
                fwVersion = "";
            }
            public object Clone() {
                var @this = new KvmManager_1_1_1.CimFirmwareInfo();
                @this.cimType = this.cimType;
                @this.hwVersion = this.hwVersion;
                @this.fwVersion = this.fwVersion;
                return @this;
            }
            public JsonObject Encode() {
                return new JsonObject {
                    ["cimType"] = this.cimType,
                    ["hwVersion"] = this.hwVersion,
                    ["fwVersion"] = this.fwVersion
                };
            }
            public static KvmManager_1_1_1.CimFirmwareInfo Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.CimFirmwareInfo();
                @this.cimType = (string)json["cimType"];
                @this.hwVersion = (string)json["hwVersion"];
                @this.fwVersion = (string)json["fwVersion"];
                return @this;
            }
        }

/// <summary>
/// One record from getCimUpdateHistory. timestamp is the only field not copied straight across: on
/// the wire it is whole seconds since 1970-01-01 UTC, and here it is held as a local-time DateTime.
/// </summary>
public class CimUpdateHistoryEntry:
            ICloneable
        {
            public int port;
            public string name;
            public string type;
            public DateTime timestamp;
            public string oldVersion;
            public string imageVersion;
            public bool successful;
            public CimUpdateHistoryEntry() {
                port = 0;
                name = "";
                type = "";
                // new DateTime(0) is midnight on 1 January of year 1 with Kind Unspecified.
                // ToUniversalTime in Encode treats Unspecified as local time, so the number
                // written for this default depends on the machine's time zone.
                timestamp = new DateTime(0);
                oldVersion = "";
                imageVersion = "";
                successful = false;
            }
            public object Clone() {
                var @this = new KvmManager_1_1_1.CimUpdateHistoryEntry();
                @this.port = this.port;
                @this.name = this.name;
                @this.type = this.type;
                @this.timestamp = this.timestamp;
                @this.oldVersion = this.oldVersion;
                @this.imageVersion = this.imageVersion;
                @this.successful = this.successful;
                return @this;
            }
            /// <summary>
            /// Encode converts the timestamp to UTC, subtracts the epoch's tick count and divides
            /// by 10,000,000 ticks per second. Integer division drops any fraction: 1970-01-01
            /// 00:01:30.7 UTC is 907,000,000 ticks past the epoch and is written as 90. Times
            /// before 1970 give negative numbers.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    ["port"] = port,
                    ["name"] = this.name,
                    ["type"] = this.type,
                    ["timestamp"] = (this.timestamp.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond,
                    ["oldVersion"] = this.oldVersion,
                    ["imageVersion"] = this.imageVersion,
                    ["successful"] = successful
                };
            }
            public static KvmManager_1_1_1.CimUpdateHistoryEntry Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.CimUpdateHistoryEntry();
                @this.port = (int)json["port"];
                @this.name = (string)json["name"];
                @this.type = (string)json["type"];
                // Reverses Encode: the seconds value times 10,000,000 plus the epoch's ticks gives
                // a UTC DateTime, which is then shifted to the local zone, so 90 becomes 00:01:30
                // UTC shown in local time. A tick total outside DateTime's range makes the
                // constructor throw ArgumentOutOfRangeException. A round trip loses any sub-second
                // part.
                @this.timestamp = new DateTime((long)json["timestamp"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
                @this.oldVersion = (string)json["oldVersion"];
                @this.imageVersion = (string)json["imageVersion"];
                @this.successful = (bool)json["successful"];
                return @this;
            }
        }
/// <summary>
/// Carries no data. startCimUpdate returns it once RpcCall has returned, without reading anything
/// from the reply.
/// </summary>
public class StartCimUpdateResult
        {
            public StartCimUpdateResult() {
            }
        }
        /// <summary>
        /// Type name and version this proxy presents when it is created through the two-argument
        /// constructor. The null second argument gives it no parent TypeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager:1.1.1", null);
        /// <summary>
        /// Lets StaticCast and other callers supply a TypeInfo other than this class's own; the
        /// base class keeps whichever is passed.
        /// </summary>
        public KvmManager_1_1_1(Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        /// <summary>
        /// Usual entry point: binds the proxy to an agent and a remote resource id, using typeInfo
        /// above.
        /// </summary>
        public KvmManager_1_1_1(Agent agent, string rid) : 
                this(agent, rid, typeInfo) {
        }
/// <summary>
/// Re-wraps any proxy as a KvmManager_1_1_1 on the same agent and resource id, carrying over the
/// source's StaticTypeInfo rather than this class's typeInfo. Nothing here checks the remote type,
/// and a null proxy yields null.
/// </summary>
public static KvmManager_1_1_1 StaticCast(ObjectProxy proxy) {
            return (proxy == null ? null : (new KvmManager_1_1_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo)));
        }
	/// <summary>
	/// Blocking call with no parameters (params is null). ObjectProxy.Decode turns the "_ret_"
	/// object into a generic proxy, and KvmDevice_1_1_1.StaticCast narrows it to a typed reference
	/// that uses this proxy's agent.
	/// </summary>
	public KvmManager_1_1_1.GetKvmDeviceResult getKvmDevice() {
var @params = (JsonObject)(null);
var result = RpcCall("getKvmDevice", @params);
var __ret__ = (new KvmManager_1_1_1.GetKvmDeviceResult { _ret_ = KvmDevice_1_1_1.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        /// <summary>
        /// Callback form that fills in RpcCtrl.Default and otherwise defers entirely to the
        /// overload below. Every two-handler overload in this class follows this pattern.
        /// </summary>
        public AsyncRequest getKvmDevice(AsyncRpcResponse<KvmManager_1_1_1.GetKvmDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getKvmDevice(rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// Returns the AsyncRequest from RpcCall straight away; decoding happens later inside the
        /// lambda. rsp is invoked inside the try, so an exception thrown by the caller's own
        /// handler also lands in fail, and with a null fail it is dropped. fail is also passed to
        /// RpcCall itself.
        /// </summary>
        public AsyncRequest getKvmDevice(AsyncRpcResponse<KvmManager_1_1_1.GetKvmDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getKvmDevice", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetKvmDeviceResult() {_ret_ = KvmDevice_1_1_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Decodes the "_ret_" array element by element into channel proxies. Wrapping the Select in
	/// new List forces every element to decode here, so a malformed element throws from this call
	/// rather than later while the caller iterates. An empty array yields an empty list.
	/// </summary>
	public KvmManager_1_1_1.GetKvmChannelsResult getKvmChannels() {
var @params = (JsonObject)(null);
var result = RpcCall("getKvmChannels", @params);
var __ret__ = (new KvmManager_1_1_1.GetKvmChannelsResult { _ret_ = new List<KvmChannel_1_1_0>(result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent))))) });
return __ret__;
        }
        public AsyncRequest getKvmChannels(AsyncRpcResponse<KvmManager_1_1_1.GetKvmChannelsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getKvmChannels(rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// The List is built inside the try, so a decode error in any element reaches fail instead
        /// of escaping later from the caller's loop.
        /// </summary>
        public AsyncRequest getKvmChannels(AsyncRpcResponse<KvmManager_1_1_1.GetKvmChannelsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getKvmChannels", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetKvmChannelsResult() {_ret_ = new List<KvmChannel_1_1_0>(_result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent)))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Same array-to-proxy pattern as getKvmChannels, producing PowerSupply proxies bound to this
	/// agent.
	/// </summary>
	public KvmManager_1_1_1.GetPowerSuppliesResult getPowerSupplies() {
var @params = (JsonObject)(null);
var result = RpcCall("getPowerSupplies", @params);
var __ret__ = (new KvmManager_1_1_1.GetPowerSuppliesResult { _ret_ = new List<PowerSupply>(result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent))))) });
return __ret__;
        }
        public AsyncRequest getPowerSupplies(AsyncRpcResponse<KvmManager_1_1_1.GetPowerSuppliesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getPowerSupplies(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getPowerSupplies(AsyncRpcResponse<KvmManager_1_1_1.GetPowerSuppliesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getPowerSupplies", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetPowerSuppliesResult() {_ret_ = new List<PowerSupply>(_result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent)))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Decodes a single object reference, as getKvmDevice does, and narrows it with
	/// PowerDeviceManager.StaticCast.
	/// </summary>
	public KvmManager_1_1_1.GetPowerDeviceManagerResult getPowerDeviceManager() {
var @params = (JsonObject)(null);
var result = RpcCall("getPowerDeviceManager", @params);
var __ret__ = (new KvmManager_1_1_1.GetPowerDeviceManagerResult { _ret_ = PowerDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        public AsyncRequest getPowerDeviceManager(AsyncRpcResponse<KvmManager_1_1_1.GetPowerDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getPowerDeviceManager(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getPowerDeviceManager(AsyncRpcResponse<KvmManager_1_1_1.GetPowerDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getPowerDeviceManager", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetPowerDeviceManagerResult() {_ret_ = PowerDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Single reference narrowed to DsamDeviceManager_1_0_1; the returned proxy shares this proxy's
	/// agent.
	/// </summary>
	public KvmManager_1_1_1.GetDsamDeviceManagerResult getDsamDeviceManager() {
var @params = (JsonObject)(null);
var result = RpcCall("getDsamDeviceManager", @params);
var __ret__ = (new KvmManager_1_1_1.GetDsamDeviceManagerResult { _ret_ = DsamDeviceManager_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        public AsyncRequest getDsamDeviceManager(AsyncRpcResponse<KvmManager_1_1_1.GetDsamDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getDsamDeviceManager(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getDsamDeviceManager(AsyncRpcResponse<KvmManager_1_1_1.GetDsamDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getDsamDeviceManager", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetDsamDeviceManagerResult() {_ret_ = DsamDeviceManager_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Single reference narrowed to PortGroupManager_1_1_0, decoded the same way as the other
	/// manager getters.
	/// </summary>
	public KvmManager_1_1_1.GetPortGroupManagerResult getPortGroupManager() {
var @params = (JsonObject)(null);
var result = RpcCall("getPortGroupManager", @params);
var __ret__ = (new KvmManager_1_1_1.GetPortGroupManagerResult { _ret_ = PortGroupManager_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        public AsyncRequest getPortGroupManager(AsyncRpcResponse<KvmManager_1_1_1.GetPortGroupManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getPortGroupManager(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getPortGroupManager(AsyncRpcResponse<KvmManager_1_1_1.GetPortGroupManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getPortGroupManager", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetPortGroupManagerResult() {_ret_ = PortGroupManager_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Single reference narrowed to KeySetManager, using ObjectProxy.Decode followed by StaticCast.
	/// </summary>
	public KvmManager_1_1_1.GetKeySetManagerResult getKeySetManager() {
var @params = (JsonObject)(null);
var result = RpcCall("getKeySetManager", @params);
var __ret__ = (new KvmManager_1_1_1.GetKeySetManagerResult { _ret_ = KeySetManager.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        public AsyncRequest getKeySetManager(AsyncRpcResponse<KvmManager_1_1_1.GetKeySetManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getKeySetManager(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getKeySetManager(AsyncRpcResponse<KvmManager_1_1_1.GetKeySetManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getKeySetManager", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetKeySetManagerResult() {_ret_ = KeySetManager.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Single reference narrowed to AutoScan_1_0_1.
	/// </summary>
	public KvmManager_1_1_1.GetAutoScanResult getAutoScan() {
var @params = (JsonObject)(null);
var result = RpcCall("getAutoScan", @params);
var __ret__ = (new KvmManager_1_1_1.GetAutoScanResult { _ret_ = AutoScan_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)result["_ret_"], this.agent)) });
return __ret__;
        }
        public AsyncRequest getAutoScan(AsyncRpcResponse<KvmManager_1_1_1.GetAutoScanResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getAutoScan(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getAutoScan(AsyncRpcResponse<KvmManager_1_1_1.GetAutoScanResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getAutoScan", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetAutoScanResult() {_ret_ = AutoScan_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], this.agent))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Returns the tiered devices as a list of proxies built when the call is made. Later changes
	/// on the server do not alter this list.
	/// </summary>
	public KvmManager_1_1_1.GetTieredDevicesResult getTieredDevices() {
var @params = (JsonObject)(null);
var result = RpcCall("getTieredDevices", @params);
var __ret__ = (new KvmManager_1_1_1.GetTieredDevicesResult { _ret_ = new List<TieredDevice>(result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent))))) });
return __ret__;
        }
        public AsyncRequest getTieredDevices(AsyncRpcResponse<KvmManager_1_1_1.GetTieredDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getTieredDevices(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getTieredDevices(AsyncRpcResponse<KvmManager_1_1_1.GetTieredDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getTieredDevices", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetTieredDevicesResult() {_ret_ = new List<TieredDevice>(_result["_ret_"].AsJsonArray.Select((_value) => (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice.StaticCast(ObjectProxy.Decode((JsonObject)_value, this.agent)))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// The only getter here that sends an argument: sessionId goes out as {"sessionId": n}. Unlike
	/// the proxy lists above, each element is a TierPortPermission value copied out of JSON, so the
	/// result is plain data with no link back to the server.
	/// </summary>
	public KvmManager_1_1_1.GetTierPortPermissionsResult getTierPortPermissions(int sessionId) {
var @params = new JsonObject {
["sessionId"] = sessionId};
var result = RpcCall("getTierPortPermissions", @params);
var __ret__ = (new KvmManager_1_1_1.GetTierPortPermissionsResult { _ret_ = new List<KvmManager_1_1_1.TierPortPermission>(result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.TierPortPermission.Decode((JsonObject)_value, this.agent)))) });
return __ret__;
        }
        public AsyncRequest getTierPortPermissions(int sessionId, AsyncRpcResponse<KvmManager_1_1_1.GetTierPortPermissionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getTierPortPermissions(sessionId, rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// Parameters are filled inside a try before RpcCall is made; an exception while building
        /// them is passed to fail when fail is not null.
        /// </summary>
        public AsyncRequest getTierPortPermissions(int sessionId, AsyncRpcResponse<KvmManager_1_1_1.GetTierPortPermissionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = new JsonObject();
try {
@params["sessionId"] = sessionId;
 } catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
 return null;
}
return RpcCall("getTierPortPermissions", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetTierPortPermissionsResult() {_ret_ = new List<KvmManager_1_1_1.TierPortPermission>(_result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.TierPortPermission.Decode((JsonObject)_value, this.agent))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Returns the settings by value through SecuritySettings.Decode. Editing the returned object
	/// changes nothing remotely until it is passed to setSecuritySettings.
	/// </summary>
	public KvmManager_1_1_1.GetSecuritySettingsResult getSecuritySettings() {
var @params = (JsonObject)(null);
var result = RpcCall("getSecuritySettings", @params);
var __ret__ = (new KvmManager_1_1_1.GetSecuritySettingsResult { _ret_ = KvmManager_1_1_1.SecuritySettings.Decode((JsonObject)result["_ret_"], this.agent) });
return __ret__;
        }
        public AsyncRequest getSecuritySettings(AsyncRpcResponse<KvmManager_1_1_1.GetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getSecuritySettings(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getSecuritySettings(AsyncRpcResponse<KvmManager_1_1_1.GetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getSecuritySettings", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetSecuritySettingsResult() {_ret_ = KvmManager_1_1_1.SecuritySettings.Decode((JsonObject)_result["_ret_"], this.agent)};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Sends the whole settings object under "settings". Every field is written, so fields left at
	/// their defaults are sent as those defaults. A null settings throws NullReferenceException
	/// from Encode before any request is made. The int reply is returned unchanged.
	/// </summary>
	public KvmManager_1_1_1.SetSecuritySettingsResult setSecuritySettings(KvmManager_1_1_1.SecuritySettings settings) {
var @params = new JsonObject {
["settings"] = settings.Encode()};
var result = RpcCall("setSecuritySettings", @params);
var __ret__ = (new KvmManager_1_1_1.SetSecuritySettingsResult { _ret_ = (int)result["_ret_"] });
return __ret__;
        }
        public AsyncRequest setSecuritySettings(KvmManager_1_1_1.SecuritySettings settings, AsyncRpcResponse<KvmManager_1_1_1.SetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (setSecuritySettings(settings, rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// Encode runs inside the try, so for a null settings the NullReferenceException is handed
        /// to fail rather than thrown to the caller.
        /// </summary>
        public AsyncRequest setSecuritySettings(KvmManager_1_1_1.SecuritySettings settings, AsyncRpcResponse<KvmManager_1_1_1.SetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = new JsonObject();
try {
@params["settings"] = settings.Encode();
 } catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
 return null;
}
return RpcCall("setSecuritySettings", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.SetSecuritySettingsResult() {_ret_ = (int)_result["_ret_"]};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Returns the share list by value, each element decoded with VirtualMediaShare.Decode and
	/// collected eagerly into a List.
	/// </summary>
	public KvmManager_1_1_1.GetVirtualMediaSharesResult getVirtualMediaShares() {
var @params = (JsonObject)(null);
var result = RpcCall("getVirtualMediaShares", @params);
var __ret__ = (new KvmManager_1_1_1.GetVirtualMediaSharesResult { _ret_ = new List<KvmManager_1_1_1.VirtualMediaShare>(result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.VirtualMediaShare.Decode((JsonObject)_value, this.agent)))) });
return __ret__;
        }
        public AsyncRequest getVirtualMediaShares(AsyncRpcResponse<KvmManager_1_1_1.GetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getVirtualMediaShares(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getVirtualMediaShares(AsyncRpcResponse<KvmManager_1_1_1.GetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getVirtualMediaShares", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetVirtualMediaSharesResult() {_ret_ = new List<KvmManager_1_1_1.VirtualMediaShare>(_result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.VirtualMediaShare.Decode((JsonObject)_value, this.agent))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Sends the list as one JSON array under "shares"; an empty sequence sends []. A null element
	/// makes Encode throw NullReferenceException, whereas startCimUpdate writes null entries as
	/// JSON null. A null shares argument makes Select throw ArgumentNullException.
	/// </summary>
	public KvmManager_1_1_1.SetVirtualMediaSharesResult setVirtualMediaShares(IEnumerable<KvmManager_1_1_1.VirtualMediaShare> shares) {
var @params = new JsonObject {
["shares"] = new JsonArray(shares.Select((_value) => ((JsonValue)_value.Encode())))};
var result = RpcCall("setVirtualMediaShares", @params);
var __ret__ = (new KvmManager_1_1_1.SetVirtualMediaSharesResult { _ret_ = (int)result["_ret_"] });
return __ret__;
        }
        public AsyncRequest setVirtualMediaShares(IEnumerable<KvmManager_1_1_1.VirtualMediaShare> shares, AsyncRpcResponse<KvmManager_1_1_1.SetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (setVirtualMediaShares(shares, rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest setVirtualMediaShares(IEnumerable<KvmManager_1_1_1.VirtualMediaShare> shares, AsyncRpcResponse<KvmManager_1_1_1.SetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = new JsonObject();
try {
@params["shares"] = new JsonArray(shares.Select((_value) => ((JsonValue)_value.Encode())));
 } catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
 return null;
}
return RpcCall("setVirtualMediaShares", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.SetVirtualMediaSharesResult() {_ret_ = (int)_result["_ret_"]};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// username and password are sent as request parameters next to the encoded share and are not
	/// kept by this proxy. The reply's int _ret_ and its errorDetails string are both copied into
	/// the result.
	/// </summary>
	public KvmManager_1_1_1.TestVirtualMediaShareResult testVirtualMediaShare(KvmManager_1_1_1.VirtualMediaShare share, string username, string password) {
var @params = new JsonObject {
["share"] = share.Encode(),
["username"] = username,
["password"] = password};
var result = RpcCall("testVirtualMediaShare", @params);
var __ret__ = (new KvmManager_1_1_1.TestVirtualMediaShareResult { _ret_ = (int)result["_ret_"], errorDetails = (string)result["errorDetails"] });
return __ret__;
        }
        public AsyncRequest testVirtualMediaShare(KvmManager_1_1_1.VirtualMediaShare share, string username, string password, AsyncRpcResponse<KvmManager_1_1_1.TestVirtualMediaShareResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (testVirtualMediaShare(share, username, password, rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// A null share makes share.Encode throw inside the try, and that exception is handed to
        /// fail.
        /// </summary>
        public AsyncRequest testVirtualMediaShare(KvmManager_1_1_1.VirtualMediaShare share, string username, string password, AsyncRpcResponse<KvmManager_1_1_1.TestVirtualMediaShareResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = new JsonObject();
try {
@params["share"] = share.Encode();
@params["username"] = username;
@params["password"] = password;
 } catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
 return null;
}
return RpcCall("testVirtualMediaShare", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.TestVirtualMediaShareResult() {_ret_ = (int)_result["_ret_"], errorDetails = (string)_result["errorDetails"]};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Decodes the local/remote access pair by value with KvmAccessFlags.Decode.
	/// </summary>
	public KvmManager_1_1_1.GetKvmAccessModeResult getKvmAccessMode() {
var @params = (JsonObject)(null);
var result = RpcCall("getKvmAccessMode", @params);
var __ret__ = (new KvmManager_1_1_1.GetKvmAccessModeResult { _ret_ = KvmManager_1_1_1.KvmAccessFlags.Decode((JsonObject)result["_ret_"], this.agent) });
return __ret__;
        }
        public AsyncRequest getKvmAccessMode(AsyncRpcResponse<KvmManager_1_1_1.GetKvmAccessModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getKvmAccessMode(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getKvmAccessMode(AsyncRpcResponse<KvmManager_1_1_1.GetKvmAccessModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getKvmAccessMode", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetKvmAccessModeResult() {_ret_ = KvmManager_1_1_1.KvmAccessFlags.Decode((JsonObject)_result["_ret_"], this.agent)};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Returns the firmware entries by value, decoded eagerly into a List of CimFirmwareInfo.
	/// </summary>
	public KvmManager_1_1_1.GetAvailableCimFirmwareVersionsResult getAvailableCimFirmwareVersions() {
var @params = (JsonObject)(null);
var result = RpcCall("getAvailableCimFirmwareVersions", @params);
var __ret__ = (new KvmManager_1_1_1.GetAvailableCimFirmwareVersionsResult { _ret_ = new List<KvmManager_1_1_1.CimFirmwareInfo>(result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.CimFirmwareInfo.Decode((JsonObject)_value, this.agent)))) });
return __ret__;
        }
        public AsyncRequest getAvailableCimFirmwareVersions(AsyncRpcResponse<KvmManager_1_1_1.GetAvailableCimFirmwareVersionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getAvailableCimFirmwareVersions(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getAvailableCimFirmwareVersions(AsyncRpcResponse<KvmManager_1_1_1.GetAvailableCimFirmwareVersionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getAvailableCimFirmwareVersions", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetAvailableCimFirmwareVersionsResult() {_ret_ = new List<KvmManager_1_1_1.CimFirmwareInfo>(_result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.CimFirmwareInfo.Decode((JsonObject)_value, this.agent))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Decodes history entries by value. Each timestamp goes from epoch seconds to local time
	/// inside CimUpdateHistoryEntry.Decode, so two clients in different zones show different clock
	/// times for the same entry.
	/// </summary>
	public KvmManager_1_1_1.GetCimUpdateHistoryResult getCimUpdateHistory() {
var @params = (JsonObject)(null);
var result = RpcCall("getCimUpdateHistory", @params);
var __ret__ = (new KvmManager_1_1_1.GetCimUpdateHistoryResult { _ret_ = new List<KvmManager_1_1_1.CimUpdateHistoryEntry>(result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.CimUpdateHistoryEntry.Decode((JsonObject)_value, this.agent)))) });
return __ret__;
        }
        public AsyncRequest getCimUpdateHistory(AsyncRpcResponse<KvmManager_1_1_1.GetCimUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (getCimUpdateHistory(rsp, fail, RpcCtrl.Default));
        }
        public AsyncRequest getCimUpdateHistory(AsyncRpcResponse<KvmManager_1_1_1.GetCimUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = (JsonObject)(null);
return RpcCall("getCimUpdateHistory", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.GetCimUpdateHistoryResult() {_ret_ = new List<KvmManager_1_1_1.CimUpdateHistoryEntry>(_result["_ret_"].AsJsonArray.Select((_value) => (KvmManager_1_1_1.CimUpdateHistoryEntry.Decode((JsonObject)_value, this.agent))))};
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
	/// <summary>
	/// Each port is encoded through its own Encode, and null entries become JSON null in the array
	/// instead of throwing. A null ports argument makes Select throw. The empty
	/// StartCimUpdateResult is returned once RpcCall returns.
	/// </summary>
	public KvmManager_1_1_1.StartCimUpdateResult startCimUpdate(IEnumerable<KvmPort_2_0_0> ports) {
var @params = new JsonObject {
["ports"] = new JsonArray(ports.Select((_value) => (_value != null ? _value.Encode() : (JsonValue.Null))))};
var result = RpcCall("startCimUpdate", @params);
return new KvmManager_1_1_1.StartCimUpdateResult();
        }
        public AsyncRequest startCimUpdate(IEnumerable<KvmPort_2_0_0> ports, AsyncRpcResponse<KvmManager_1_1_1.StartCimUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return (startCimUpdate(ports, rsp, fail, RpcCtrl.Default));
        }
        /// <summary>
        /// The callback does not look at _result and invokes rsp with a new empty
        /// StartCimUpdateResult, so a success callback only signals that the request completed.
        /// </summary>
        public AsyncRequest startCimUpdate(IEnumerable<KvmPort_2_0_0> ports, AsyncRpcResponse<KvmManager_1_1_1.StartCimUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
var @params = new JsonObject();
try {
@params["ports"] = new JsonArray(ports.Select((_value) => (_value != null ? _value.Encode() : (JsonValue.Null))));
 } catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
 return null;
}
return RpcCall("startCimUpdate", @params, (_result) => { 
 try { var result = new KvmManager_1_1_1.StartCimUpdateResult();
 rsp.Invoke(result);
} catch (Exception err) {
 if ( fail!=null ) { fail.Invoke(err); }
} }, fail, rpcCtrl);
        }
        /// <summary>
        /// Per-port permission record returned by getTierPortPermissions. portId is a string key;
        /// the other three fields give the allowed KVM access, virtual-media access and power
        /// control for that port.
        /// </summary>
        public class TierPortPermission:
            ICloneable
        {
            /// <summary>
            /// Defaults are the 0 members of both enums (FULL_ACCESS and READ_WRITE), false for
            /// power control and an empty portId, so a fresh instance equals a wire object with
            /// zero or empty fields.
            /// </summary>
            public TierPortPermission() {
                portId = "";
                allowedKvmAccess = KvmManager_1_1_1.KvmAccessMode.FULL_ACCESS;
                allowedVirtualMediaAccess = KvmManager_1_1_1.VirtualMediaPermission.READ_WRITE;
                allowedPowerControl = false;
            }

            public string portId;
            public KvmManager_1_1_1.KvmAccessMode allowedKvmAccess;
            public KvmManager_1_1_1.VirtualMediaPermission allowedVirtualMediaAccess;
            public bool allowedPowerControl;
            public object Clone() {
                var @this = new KvmManager_1_1_1.TierPortPermission();
                @this.portId = this.portId;
                @this.allowedKvmAccess = this.allowedKvmAccess;
                @this.allowedVirtualMediaAccess = this.allowedVirtualMediaAccess;
                @this.allowedPowerControl = this.allowedPowerControl;
                return @this;
            }
            public JsonObject Encode() {
                return new JsonObject {
                    ["portId"] = this.portId,
                    ["allowedKvmAccess"] = (int)allowedKvmAccess,
                    ["allowedVirtualMediaAccess"] = (int)allowedVirtualMediaAccess,
                    ["allowedPowerControl"] = allowedPowerControl
                };
            }
            /// <summary>
            /// Enum values are cast from int without range checks; 3 for allowedVirtualMediaAccess,
            /// for example, is stored as an undefined VirtualMediaPermission.
            /// </summary>
            public static KvmManager_1_1_1.TierPortPermission Decode(JsonObject json, Agent agent) {
                var @this = new KvmManager_1_1_1.TierPortPermission();
                @this.portId = (string)json["portId"];
                @this.allowedKvmAccess = (KvmManager_1_1_1.KvmAccessMode)(int)json["allowedKvmAccess"];
                @this.allowedVirtualMediaAccess = (KvmManager_1_1_1.VirtualMediaPermission)(int)json["allowedVirtualMediaAccess"];
                @this.allowedPowerControl = (bool)json["allowedPowerControl"];
                return @this;
            }
        }
        /// <summary>
        /// Event payload holding the settings before and after a change. Both start as default
        /// SecuritySettings, so neither is null on a freshly built instance.
        /// </summary>
        public class KvmSecuritySettingsChangedEvent:
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            /// <summary>
            /// The new static hides UserEvent.typeInfo for this type, and the second argument
            /// chains this TypeInfo to UserEvent's as its parent.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public KvmSecuritySettingsChangedEvent() {
                oldSettings = new KvmManager_1_1_1.SecuritySettings();
                newSettings = new KvmManager_1_1_1.SecuritySettings();
            }

            public KvmManager_1_1_1.SecuritySettings oldSettings;
            public KvmManager_1_1_1.SecuritySettings newSettings;
        }
        /// <summary>
        /// Carries the complete share list after a change. It starts as an empty List, never null.
        /// </summary>
        public class VirtualMediaSharesChangedEvent:
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public VirtualMediaSharesChangedEvent() {
                newShares = new List<KvmManager_1_1_1.VirtualMediaShare>();
            }

            public IEnumerable<KvmManager_1_1_1.VirtualMediaShare> newShares;
        }
        /// <summary>
        /// Derives from idl.Event rather than UserEvent, as TieredDevicesChangedEvent does. Both
        /// flag pairs start at FULL_ACCESS.
        /// </summary>
        public class KvmAccessModeChangedEvent:
            Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.KvmAccessModeChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            public KvmAccessModeChangedEvent() {
                oldAccessFlags = new KvmManager_1_1_1.KvmAccessFlags();
                newAccessFlags = new KvmManager_1_1_1.KvmAccessFlags();
            }

            public KvmManager_1_1_1.KvmAccessFlags oldAccessFlags;
            public KvmManager_1_1_1.KvmAccessFlags newAccessFlags;
        }
        /// <summary>
        /// Base for the firmware update started and completed events; both version strings start
        /// empty rather than null.
        /// </summary>
        public class CimFirmwareUpdateEvent:
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.CimFirmwareUpdateEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public CimFirmwareUpdateEvent() {
                oldVersion = "";
                newVersion = "";
            }

            public string oldVersion;
            public string newVersion;
        }
        /// <summary>
        /// Adds no fields. Only its TypeInfo, chained to CimFirmwareUpdateEvent, tells it apart
        /// from the completed event.
        /// </summary>
        public class CimFirmwareUpdateStartedEvent:
            KvmManager_1_1_1.CimFirmwareUpdateEvent
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent:1.0.0", KvmManager_1_1_1.CimFirmwareUpdateEvent.typeInfo);
        }
        public class CimFirmwareUpdateCompletedEvent:
            KvmManager_1_1_1.CimFirmwareUpdateEvent
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent:1.0.0", KvmManager_1_1_1.CimFirmwareUpdateEvent.typeInfo);
        }
        /// <summary>
        /// newDevices starts as an empty List, so a fresh instance never holds null.
        /// </summary>
        public class TieredDevicesChangedEvent:
            Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager_1_1_1.TieredDevicesChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            public TieredDevicesChangedEvent() {
                newDevices = new List<TieredDevice>();
            }

            public IEnumerable<TieredDevice> newDevices;
        }

        /// <summary>
        /// The integer values are the wire form used by every Encode and Decode above, so
        /// renumbering a member changes what is sent and how server values are read. The same holds
        /// for the three enums below.
        /// </summary>
        public enum ControlPriority:int {
            PRIORITY_NONE = 0,
            PRIORITY_LOCAL = 1,
            PRIORITY_REMOTE = 2,
        }
        /// <summary>
        /// Used by KvmAccessFlags and by TierPortPermission.allowedKvmAccess; FULL_ACCESS at 0 is
        /// the default in both.
        /// </summary>
        public enum KvmAccessMode:int {
            FULL_ACCESS = 0,
            VIEW_ONLY = 1,
            DENY = 2,
        }
        /// <summary>
        /// RESET mode sent as its int in SecuritySettings; FACTORY_RESET at 0 is the constructor
        /// default there.
        /// </summary>
        public enum ResetPinMode:int {
            FACTORY_RESET = 0,
            ADMIN_PASSWORD_RESET = 1,
            DISABLE_ALL_RESET = 2,
        }
        /// <summary>
        /// Used only by TierPortPermission.allowedVirtualMediaAccess; READ_WRITE at 0 is that
        /// field's default.
        /// </summary>
        public enum VirtualMediaPermission:int {
            READ_WRITE = 0,
            READ_ONLY = 1,
            VM_DENY = 2,
        }

    }
}
