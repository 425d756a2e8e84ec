/*
 * Client proxy for a remote date and time object, reached through the inherited RpcCall over an
 * Agent and resource id. The nested classes are plain data holders, and each has an Encode/Decode
 * pair that maps its fields to and from LightJson objects under fixed key names. Every remote
 * operation has three overloads: a blocking one that builds parameters, calls RpcCall and decodes
 * the reply into a small result class; a callback one that passes RpcCtrl.Default; and a full
 * callback one that decodes inside the success lambda. Timestamps travel as whole seconds since
 * 1970-01-01 UTC and are turned into local DateTime values on decode.
 */
using System;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.datetime {
/// <summary>
/// Each instance is a lightweight handle over an agent and resource id, so creating many of these
/// objects only copies those references.
/// </summary>
public class DateTime_4_0_0 : ObjectProxy{
    public DateTime_4_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// <summary>
    /// Uses the class-wide typeInfo, which tags the proxy as interface name "datetime.DateTime" at
    /// version 4.0.0.
    /// </summary>
    public DateTime_4_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}
    /// <summary>
    /// Builds a new handle over the same agent and rid and keeps the source proxy's StaticTypeInfo
    /// rather than this class's typeInfo; null in gives null out, and nothing here checks that the
    /// remote object really has this interface.
    /// </summary>
    public static DateTime_4_0_0 StaticCast(ObjectProxy proxy) {
        return proxy == null ? null : new DateTime_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    //----------public Types-----------------
    public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime:4.0.0", null);
    /// <summary>
    /// Sent over the wire as its ordinal, so the declaration order fixes the numbers: SHA256 is 0,
    /// SHA512 1, AES128CMAC 2, AES256CMAC 3; reordering members would change what the device
    /// receives.
    /// </summary>
    public enum NtpAuthKeyType {
        SHA256, SHA512, AES128CMAC, AES256CMAC
    }
    /// <summary>
    /// Also encoded by ordinal, STATIC as 0 and NTP as 1.
    /// </summary>
    public enum Protocol {
        STATIC, NTP
    }
    /// <summary>
    /// A time zone as returned by getZoneInfos and getTime; Clone gives a full copy because every
    /// field is a value type or an immutable string.
    /// </summary>
    public class ZoneInfo : ICloneable {
        public ZoneInfo() {}
        public int id = 0;
        public string name = "";
        public bool hasDSTInfo = false;
        public object Clone() {
            object result = new ZoneInfo {id = id, name = name, hasDSTInfo = hasDSTInfo};
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject() {
                ["id"] = (JsonValue)id,
                ["name"] = (JsonValue)name,
                ["hasDSTInfo"] = (JsonValue)hasDSTInfo,
            };
        }
        /// <summary>
        /// Reads all three keys with explicit casts, so a reply missing a key or carrying the wrong
        /// JSON type makes this throw instead of leaving a default.
        /// </summary>
        public static ZoneInfo Decode(JsonObject json, Agent agent) {
            return new ZoneInfo {id = (int)json["id"], name = (String)json["name"], hasDSTInfo = (bool)json["hasDSTInfo"]};
        }
    }
    /// <summary>
    /// The zone part of Cfg; it has the same shape as ZoneInfo but carries enableAutoDST, the
    /// setting to write, in place of hasDSTInfo.
    /// </summary>
    public class ZoneCfg : ICloneable {
        public ZoneCfg() {}
        public int id = 0;
        public string name = "";
        public bool enableAutoDST = false;
        public object Clone() {
            object result = new ZoneCfg {id = id, name = name, enableAutoDST = enableAutoDST};
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject() {
                ["id"] = (JsonValue)id,
                ["name"] = (JsonValue)name,
                ["enableAutoDST"] = (JsonValue)enableAutoDST,
            };
        }
        public static ZoneCfg Decode(JsonObject json, Agent agent) {
            return new ZoneCfg {id = (int)json["id"], name = (String)json["name"], enableAutoDST = (bool)json["enableAutoDST"]};
        }
    }
    public class NtpAuthKey : ICloneable {
        public NtpAuthKey() {}
        public NtpAuthKeyType type = NtpAuthKeyType.SHA256;
        public string dataHex = "";
        public object Clone() {
            object result = new NtpAuthKey {type = type, dataHex = dataHex};
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject() {
                ["type"] = (JsonValue)((int)type),
                ["dataHex"] = (JsonValue)dataHex,
            };
        }
        public static NtpAuthKey Decode(JsonObject json, Agent agent) {
            // The int is cast straight back to the enum with no range check, so an unknown number
            // such as 7 gives an enum value with no named member.
            return new NtpAuthKey {type = (NtpAuthKeyType)(int)json["type"], dataHex = (String)json["dataHex"]};
        }
    }
    public class NtpCfg : ICloneable {
        public NtpCfg() {}
        public string server1 = "";
        public int server1AuthKeyId = 0;
        public string server2 = "";
        public int server2AuthKeyId = 0;
        /// <summary>
        /// Maps a key id to its key; server1AuthKeyId and server2AuthKeyId pick entries from this
        /// map by id.
        /// </summary>
        public IDictionary<int, NtpAuthKey> authKeys = new Dictionary<int, NtpAuthKey>();
        public object Clone() {
            // The new object shares the same authKeys dictionary, so adding or removing keys
            // through the clone also changes the original.
            object result = new NtpCfg {server1 = server1, server1AuthKeyId = server1AuthKeyId, server2 = server2, server2AuthKeyId = server2AuthKeyId, authKeys = authKeys};
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject() {
                ["server1"] = (JsonValue)server1,
                ["server1AuthKeyId"] = (JsonValue)server1AuthKeyId,
                ["server2"] = (JsonValue)server2,
                ["server2AuthKeyId"] = (JsonValue)server2AuthKeyId,
                ["authKeys"] = (JsonValue)new JsonArray(from _entry in authKeys select (JsonValue) new JsonObject(new List<KeyValuePair<string,JsonValue>>{ new KeyValuePair<string,JsonValue>("key", (JsonValue)_entry.Key), new KeyValuePair<string,JsonValue>("value", (JsonValue)_entry.Value.Encode())}) ),
            };
        }
        public static NtpCfg Decode(JsonObject json, Agent agent) {
            // Rebuilds the map from the same {key, value} array layout that Encode writes,
            // decoding each value as an NtpAuthKey with the same agent.
            return new NtpCfg {server1 = (String)json["server1"], server1AuthKeyId = (int)json["server1AuthKeyId"], server2 = (String)json["server2"], server2AuthKeyId = (int)json["server2AuthKeyId"], authKeys = DictionaryHelper.Create<int, NtpAuthKey>(from _value in json["authKeys"].AsJsonArray select new KeyValuePair<int, NtpAuthKey>((int)_value["key"], NtpAuthKey.Decode((JsonObject)_value["value"], agent)) )};
        }
    }
    /// <summary>
    /// The full clock setup passed to setCfg and returned by getCfg; protocol chooses between the
    /// static deviceTime and the servers in ntpCfg.
    /// </summary>
    public class Cfg : ICloneable {
        public Cfg() {}
        public ZoneCfg zoneCfg = new ZoneCfg();
        public Protocol protocol = Protocol.STATIC;
        /// <summary>
        /// Starts as tick 0 with unspecified kind, so callers should assign a real time before
        /// encoding.
        /// </summary>
        public DateTime deviceTime = new DateTime(0);
        public NtpCfg ntpCfg = new NtpCfg();
        public object Clone() {
            // A shallow copy: zoneCfg and ntpCfg are the same objects in both, so editing a nested
            // field on the clone also edits the original.
            object result = new Cfg {zoneCfg = zoneCfg, protocol = protocol, deviceTime = deviceTime, ntpCfg = ntpCfg};
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject() {
                ["zoneCfg"] = zoneCfg.Encode(),
                ["protocol"] = (JsonValue)((int)protocol),
                ["deviceTime"] = (JsonValue)((deviceTime.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond),
                ["ntpCfg"] = ntpCfg.Encode(),
            };
        }
        public static Cfg Decode(JsonObject json, Agent agent) {
            // Reverses Encode: 90 seconds becomes 900,000,000 ticks added to the epoch, marked UTC
            // and then moved to the local zone; any sub-second part lost on encode stays lost.
            return new Cfg {zoneCfg = ZoneCfg.Decode((JsonObject)json["zoneCfg"], agent), protocol = (Protocol)(int)json["protocol"], deviceTime = new System.DateTime((long)json["deviceTime"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime(), ntpCfg = NtpCfg.Decode((JsonObject)json["ntpCfg"], agent)};
        }
    }
    /// <summary>
    /// Carries no data of its own; its typeInfo names it as a subtype of the base Event type info
    /// at version 1.0.0.
    /// </summary>
    public class ConfigurationChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
        public ConfigurationChangedEvent() {}
        public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime_4_0_0.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
    }
    public class ClockChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
        public ClockChangedEvent() {}
        /// <summary>
        /// Both times start at tick 0; no code in this class fills them.
        /// </summary>
        public DateTime oldTime = new System.DateTime(0);
        public DateTime newTime = new System.DateTime(0);
        public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime_4_0_0.ClockChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
    }

    //----------end of public type---------------
    //---------public Methods------------------
    public GetZoneInfosResult getZoneInfos(bool useOlson){
        var _params = new JsonObject();
        // The useOlson flag is the only parameter and is passed through unchanged to the remote
        // call.
        _params["useOlson"] = (JsonValue)useOlson;
        JsonObject _resultJson = RpcCall("getZoneInfos", _params);
        // Each element of the zoneInfos array is decoded as its own ZoneInfo, and the results are
        // gathered into a List, so the array order is kept.
        return new GetZoneInfosResult{zoneInfos = new List<ZoneInfo>(from _value in _resultJson["zoneInfos"].AsJsonArray select ZoneInfo.Decode((JsonObject)_value, agent))};
    }
    public class GetZoneInfosResult {
        public IEnumerable<ZoneInfo> zoneInfos;
    }
    public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        // Convenience overload that calls the full form with RpcCtrl.Default.
        return getZoneInfos(useOlson, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        var _params = new JsonObject();
        try {
            _params["useOlson"] = (JsonValue)useOlson;
        } catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        // The lambda runs when the reply arrives; decoding and the rsp call share one try, so an
        // exception thrown by rsp itself is also passed to fail, and is dropped if fail is null.
        var request = RpcCall("getZoneInfos", _params, _result => {
            try {
                var _res = new GetZoneInfosResult();
                _res.zoneInfos = new List<ZoneInfo>(from _value in _result["zoneInfos"].AsJsonArray select ZoneInfo.Decode((JsonObject)_value, agent));
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    /// <summary>
    /// The key arguments let a server be tested with either a stored key id or a key given inline
    /// in ntpAuthKeyOverride.
    /// </summary>
    public CheckNtpServerResult checkNtpServer(string ntpServer, int ntpAuthKeyId, NtpAuthKey ntpAuthKeyOverride){
        var _params = new JsonObject();
        _params["ntpServer"] = (JsonValue)ntpServer;
        _params["ntpAuthKeyId"] = (JsonValue)ntpAuthKeyId;
        // Encode is called on the override directly, so in this blocking form a null override
        // throws NullReferenceException before any request is sent.
        _params["ntpAuthKeyOverride"] = (JsonValue)ntpAuthKeyOverride.Encode();
        JsonObject _resultJson = RpcCall("checkNtpServer", _params);
        // The reply carries only an integer under "_ret_", which is read back as the result code.
        return new CheckNtpServerResult{_ret_ = (int)_resultJson["_ret_"]};
    }
    public class CheckNtpServerResult {
        public int _ret_;
    }
    public AsyncRequest checkNtpServer(string ntpServer, int ntpAuthKeyId, NtpAuthKey ntpAuthKeyOverride, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return checkNtpServer(ntpServer, ntpAuthKeyId, ntpAuthKeyOverride, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest checkNtpServer(string ntpServer, int ntpAuthKeyId, NtpAuthKey ntpAuthKeyOverride, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        var _params = new JsonObject();
        try {
            _params["ntpServer"] = (JsonValue)ntpServer;
            _params["ntpAuthKeyId"] = (JsonValue)ntpAuthKeyId;
            _params["ntpAuthKeyOverride"] = (JsonValue)ntpAuthKeyOverride.Encode();
        } catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        var request = RpcCall("checkNtpServer", _params, _result => {
            try {
                var _res = new CheckNtpServerResult();
                _res._ret_ = (int)_result["_ret_"];
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    public GetActiveNtpServersResult getActiveNtpServers(){
        // The method takes no arguments, so null is passed to RpcCall as the parameter object.
        JsonObject _params = null;
        JsonObject _resultJson = RpcCall("getActiveNtpServers", _params);
        // Every array element is cast to string, so a non-string entry in the reply makes the
        // whole decode throw.
        return new GetActiveNtpServersResult{_ret_ = new List<string>(from _value in _resultJson["_ret_"].AsJsonArray select (string)_value)};
    }
    public class GetActiveNtpServersResult {
        public IEnumerable<string> _ret_;
    }
    public AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getActiveNtpServers(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        var request = RpcCall("getActiveNtpServers", _params, _result => {
            try {
                var _res = new GetActiveNtpServersResult();
                _res._ret_ = new List<string>(from _value in _result["_ret_"].AsJsonArray select (string)_value);
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    /// <summary>
    /// Reads the whole configuration, including the NTP auth keys, and decodes deviceTime to local
    /// time as in Cfg.Decode.
    /// </summary>
    public GetCfgResult getCfg(){
        JsonObject _params = null;
        JsonObject _resultJson = RpcCall("getCfg", _params);
        // The reply wraps the configuration under the "cfg" key, so a reply without that key makes
        // Cfg.Decode fail.
        return new GetCfgResult{cfg = Cfg.Decode((JsonObject)_resultJson["cfg"], agent)};
    }
    public class GetCfgResult {
        public Cfg cfg;
    }
    public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getCfg(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        var request = RpcCall("getCfg", _params, _result => {
            try {
                var _res = new GetCfgResult();
                _res.cfg = Cfg.Decode((JsonObject)_result["cfg"], agent);
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    public SetCfgResult setCfg(Cfg cfg){
        var _params = new JsonObject();
        // The whole Cfg, including every auth key and deviceTime truncated to whole seconds, is
        // sent in one object.
        _params["cfg"] = (JsonValue)cfg.Encode();
        JsonObject _resultJson = RpcCall("setCfg", _params);
        // The call's outcome comes back as an integer under "_ret_" rather than as an exception.
        return new SetCfgResult{_ret_ = (int)_resultJson["_ret_"]};
    }
    public class SetCfgResult {
        public int _ret_;
    }
    public AsyncRequest setCfg(Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setCfg(cfg, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest setCfg(Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        var _params = new JsonObject();
        try {
            _params["cfg"] = (JsonValue)cfg.Encode();
        } catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        var request = RpcCall("setCfg", _params, _result => {
            try {
                var _res = new SetCfgResult();
                _res._ret_ = (int)_result["_ret_"];
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    /// <summary>
    /// Returns the zone, the DST flag, the UTC offset and the current time read in one call.
    /// </summary>
    public GetTimeResult getTime(bool useOlson){
        var _params = new JsonObject();
        _params["useOlson"] = (JsonValue)useOlson;
        JsonObject _resultJson = RpcCall("getTime", _params);
        // currentTime uses the same seconds-since-epoch decoding as Cfg.Decode, so 0 decodes to
        // 1970-01-01 00:00 UTC shown as local time.
        return new GetTimeResult{zone = ZoneInfo.Decode((JsonObject)_resultJson["zone"], agent), dstEnabled = (bool)_resultJson["dstEnabled"], utcOffset = (int)_resultJson["utcOffset"], currentTime = new System.DateTime((long)_resultJson["currentTime"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime()};
    }
    public class GetTimeResult {
        public ZoneInfo zone;
        public bool dstEnabled;
        public int utcOffset;
        public DateTime currentTime;
    }
    public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getTime(useOlson, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        var _params = new JsonObject();
        try {
            _params["useOlson"] = (JsonValue)useOlson;
        } catch (Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        var request = RpcCall("getTime", _params, _result => {
            try {
                var _res = new GetTimeResult();
                _res.zone = ZoneInfo.Decode((JsonObject)_result["zone"], agent);
                _res.dstEnabled = (bool)_result["dstEnabled"];
                _res.utcOffset = (int)_result["utcOffset"];
                // The same conversion as in the blocking form; if it throws, rsp is never called
                // and the error goes to fail.
                _res.currentTime = new System.DateTime((long)_result["currentTime"] * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
                rsp(_res);
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return;
            }
        } , fail, rpcCtrl);
        return request;
    }

    //---------end of public Methods------------------
    //--------- constants---------------------
    public const int SUCCESS = 0;
    /// <summary>
    /// Codes 1 to 15 all carry the NTP check prefix; SUCCESS is the shared zero value.
    /// </summary>
    public const int ERR_NTP_CHECK_INTERNAL = 1;
    public const int ERR_NTP_CHECK_INVALID_ARGUMENT = 2;
    public const int ERR_NTP_CHECK_ADDRESS_RESOLVE_ERROR = 3;
    public const int ERR_NTP_CHECK_AUTH_KEY_ID_UNKNOWN = 4;
    public const int ERR_NTP_CHECK_NETWORK_OR_HOST_UNREACHABLE = 5;
    public const int ERR_NTP_CHECK_CONNECTION_REFUSED = 6;
    public const int ERR_NTP_CHECK_NO_RESPONSE = 7;
    public const int ERR_NTP_CHECK_RESPONSE_FORMAT_INVALID = 8;
    public const int ERR_NTP_CHECK_SERVER_VERSION_UNSUPPORTED = 9;
    public const int ERR_NTP_CHECK_MAC_MISSING_OR_INVALID = 10;
    public const int ERR_NTP_CHECK_MODE_INVALID = 11;
    public const int ERR_NTP_CHECK_SERVER_NOT_SYNCHRONIZED = 12;
    public const int ERR_NTP_CHECK_ROOT_DISTANCE_TOO_LARGE = 13;
    public const int ERR_NTP_CHECK_ORIGIN_TIME_DOES_NOT_MATCH = 14;
    public const int ERR_NTP_CHECK_RECV_OR_XMIT_TIME_NOT_SET = 15;
    //---------end of constants--------------
}
}
