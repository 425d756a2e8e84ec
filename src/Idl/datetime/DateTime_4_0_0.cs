#pragma warning disable 109

using System;
using System.Linq;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.datetime {
    /// <summary>
    /// API for setting and getting the date and time
    /// </summary>
    public class DateTime_4_0_0: Com.Jalsarix.JsonRpc.ObjectProxy {

        public const int SUCCESS = 0;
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

        public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime:4.0.0", null);
        public DateTime_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {}

        public DateTime_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo) {}

        /// <summary>
        /// This method is provided to support idl interface inheritance. It will cast
        /// the given proxy to an instance of this class. When the proxy does not implement
        /// the interface, null will be returned.
        /// </summary>
        public static DateTime_4_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return ((proxy == null) ? (null) : (new Com.Jalsarix.Idl.datetime.DateTime_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo)));
        }



        /// <summary>
        /// This structure describes a time zone, which might consist of multiple zone rules (or no rules at all)
        /// </summary>
        public class ZoneInfo: System.ICloneable {
            /// <summary>
            /// Possible zone ID's
            /// </summary>
            public int id = 0;
            /// <summary>
            /// Zone name
            /// </summary>
            public string name = "";
            /// <summary>
            /// zone has daylight saving rules
            /// </summary>
            public bool hasDSTInfo = false;

            public ZoneInfo() {
            }

            public object Clone() {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo();
                result.id = this.id;
                result.name = this.name;
                result.hasDSTInfo = this.hasDSTInfo;
                return result;
            }

            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _result = new LightJson.JsonObject();
                _result["id"] = (LightJson.JsonValue)(this.id);
                _result["name"] = (LightJson.JsonValue)(this.name);
                _result["hasDSTInfo"] = (LightJson.JsonValue)(this.hasDSTInfo);
                return _result;
            }

            public static Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo();
                result.id = (int)json["id"];
                result.name = (string)json["name"];
                result.hasDSTInfo = (bool)json["hasDSTInfo"];
                return result;
            }
        }

        /// <summary>
        /// This structure describes the configuration of the time zone, i.e. the part
        /// that can be changed by the user
        /// </summary>
        public class ZoneCfg: System.ICloneable {
            /// <summary>
            /// may be set to zone IDs from the list obtained via getZoneInfos()
            /// </summary>
            public int id = 0;
            /// <summary>
            /// A custom zone name (e.g. for NTP, DST rules must be defined manually)
            /// </summary>
            public string name = "";
            /// <summary>
            /// Enable/disable automatic DST adjustments based on DST rules for this zone
            /// </summary>
            public bool enableAutoDST = false;

            public ZoneCfg() {
            }

            public object Clone() {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg();
                result.id = this.id;
                result.name = this.name;
                result.enableAutoDST = this.enableAutoDST;
                return result;
            }

            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _result = new LightJson.JsonObject();
                _result["id"] = (LightJson.JsonValue)(this.id);
                _result["name"] = (LightJson.JsonValue)(this.name);
                _result["enableAutoDST"] = (LightJson.JsonValue)(this.enableAutoDST);
                return _result;
            }

            public static Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg();
                result.id = (int)json["id"];
                result.name = (string)json["name"];
                result.enableAutoDST = (bool)json["enableAutoDST"];
                return result;
            }
        }

        /// <summary>
        /// NTP authentication key.
        /// </summary>
        public class NtpAuthKey: System.ICloneable {
            /// <summary>
            /// unused for related NTP mac algorithm (stored value is ignored)
            /// </summary>
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKeyType type = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKeyType.SHA256;
            /// <summary>
            /// key data in hex string
            /// </summary>
            public string dataHex = "";

            public NtpAuthKey() {
            }

            public object Clone() {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey();
                result.type = this.type;
                result.dataHex = this.dataHex;
                return result;
            }

            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _result = new LightJson.JsonObject();
                _result["type"] = (LightJson.JsonValue)((int)this.type);
                _result["dataHex"] = (LightJson.JsonValue)(this.dataHex);
                return _result;
            }

            public static Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey();
                result.type = (Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKeyType)(int)json["type"];
                result.dataHex = (string)json["dataHex"];
                return result;
            }
        }

        /// <summary>
        /// This structure describes an NTP client configuration
        /// </summary>
        public class NtpCfg: System.ICloneable {
            /// <summary>
            /// IPv4 address or host name, if empty (default), it will be disabled.
            ///        If server2 is set but not server1, this one is used instead.
            /// </summary>
            public string server1 = "";
            /// <summary>
            /// 0     no auth, authentication keys from authKeys
            /// </summary>
            public int server1AuthKeyId = 0;
            /// <summary>
            /// IPv4 address or host name, if empty (default), it will be disabled
            /// </summary>
            public string server2 = "";
            public int server2AuthKeyId = 0;
            public System.Collections.Generic.IDictionary<int, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey> authKeys = new System.Collections.Generic.Dictionary<int, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey>();

            public NtpCfg() {
            }

            public object Clone() {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg();
                result.server1 = this.server1;
                result.server1AuthKeyId = this.server1AuthKeyId;
                result.server2 = this.server2;
                result.server2AuthKeyId = this.server2AuthKeyId;
                result.authKeys = this.authKeys;
                return result;
            }

            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _result = new LightJson.JsonObject();
                _result["server1"] = (LightJson.JsonValue)(this.server1);
                _result["server1AuthKeyId"] = (LightJson.JsonValue)(this.server1AuthKeyId);
                _result["server2"] = (LightJson.JsonValue)(this.server2);
                _result["server2AuthKeyId"] = (LightJson.JsonValue)(this.server2AuthKeyId);
                _result["authKeys"] = (LightJson.JsonValue)(new LightJson.JsonArray(
                    (from _entry in this.authKeys
                     select (LightJson.JsonValue)(new LightJson.JsonObject(
                        new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>>() {
                            new System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)(_entry.Key)),
                            new System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>("value", (LightJson.JsonValue)(_entry.Value.Encode())),
                        })))));
                return _result;
            }

            public static Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg();
                result.server1 = (string)json["server1"];
                result.server1AuthKeyId = (int)json["server1AuthKeyId"];
                result.server2 = (string)json["server2"];
                result.server2AuthKeyId = (int)json["server2AuthKeyId"];
                result.authKeys = Com.Jalsarix.Util.DictionaryHelper.Create<int, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey>(
                    from _value in json["authKeys"].AsJsonArray select new System.Collections.Generic.KeyValuePair<int, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey>(
                        (int)_value["key"],
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey.Decode((LightJson.JsonObject)_value["value"], agent)));
                return result;
            }
        }

        /// <summary>
        /// This structure describes all possible time and zone configurations settings
        /// </summary>
        public class Cfg: System.ICloneable {
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg zoneCfg = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg();
            /// <summary>
            /// Synchronization method (setting to STATIC will clear the 'fixed' and 'automatic' ntp settings)
            /// </summary>
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Protocol protocol = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Protocol.STATIC;
            /// <summary>
            /// The device's system time
            /// </summary>
            public System.DateTime deviceTime = new System.DateTime(0L);
            /// <summary>
            /// Set if protocol == NTP or Automatic
            /// </summary>
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg ntpCfg = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg();

            public Cfg() {
            }

            public object Clone() {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg();
                result.zoneCfg = this.zoneCfg;
                result.protocol = this.protocol;
                result.deviceTime = this.deviceTime;
                result.ntpCfg = this.ntpCfg;
                return result;
            }

            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _result = new LightJson.JsonObject();
                _result["zoneCfg"] = (LightJson.JsonValue)(this.zoneCfg.Encode());
                _result["protocol"] = (LightJson.JsonValue)((int)this.protocol);
                _result["deviceTime"] = (LightJson.JsonValue)(((this.deviceTime.ToUniversalTime().Ticks - (new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks) / 10000000));
                _result["ntpCfg"] = (LightJson.JsonValue)(this.ntpCfg.Encode());
                return _result;
            }

            public static Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg result = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg();
                result.zoneCfg = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneCfg.Decode((LightJson.JsonObject)json["zoneCfg"], agent);
                result.protocol = (Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Protocol)(int)json["protocol"];
                result.deviceTime = (new System.DateTime((long)(json["deviceTime"]) * 10000000 + (new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks, DateTimeKind.Utc)).ToLocalTime();
                result.ntpCfg = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpCfg.Decode((LightJson.JsonObject)json["ntpCfg"], agent);
                return result;
            }
        }

        /// <summary>
        /// This event is sent when the device's time configuration changes
        /// </summary>
        public class ConfigurationChangedEvent: Com.Jalsarix.Idl.idl.Event {

            public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime_4_0_0.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);


            public ConfigurationChangedEvent() {
            }
        }

        /// <summary>
        /// This event is sent when the device's time and/or DST configuration changes by user settings.
        /// No event is sent for time changes from NTP or automatic DST switches.
        /// </summary>
        public class ClockChangedEvent: Com.Jalsarix.Idl.idl.Event {
            public System.DateTime oldTime = new System.DateTime(0L);
            public System.DateTime newTime = new System.DateTime(0L);

            public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime_4_0_0.ClockChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);


            public ClockChangedEvent() {
            }
        }

        /// <summary>
        /// This method returns a list of all time zones supported by this device.
        /// </summary>
        public class GetZoneInfosResult {
            /// <summary>
            /// List of all supported zones.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo> zoneInfos;

            public GetZoneInfosResult() {
            }
        }

        /// <summary>
        /// This method checks connectivity and NTP server for query response.
        /// </summary>
        public class CheckNtpServerResult {
            /// <summary>
            /// 1 if valid
            /// </summary>
            public int _ret_;

            public CheckNtpServerResult() {
            }
        }

        /// <summary>
        /// This method returns active NTP server IP addresses (or empty list if no
        ///      server is active).
        /// </summary>
        public class GetActiveNtpServersResult {
            /// <summary>
            /// list of IPv4 addresses (if no server is active the array is empty)
            /// </summary>
            public System.Collections.Generic.IEnumerable<string> _ret_;

            public GetActiveNtpServersResult() {
            }
        }

        /// <summary>
        /// This method returns the device's current time and zone configuration
        /// </summary>
        public class GetCfgResult {
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg cfg;

            public GetCfgResult() {
            }
        }

        /// <summary>
        /// This method sets the device configuration
        /// </summary>
        public class SetCfgResult {
            public int _ret_;

            public SetCfgResult() {
            }
        }

        /// <summary>
        /// This method returns the current device's time (with offset)
        /// </summary>
        public class GetTimeResult {
            /// <summary>
            /// Current time zone
            /// </summary>
            public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo zone;
            /// <summary>
            /// Current DST setting (enabled or disabled). Automatic DST adjustments are only
            /// possible for a zone that has daylight saving rules
            /// </summary>
            public bool dstEnabled;
            /// <summary>
            /// The current UTC offset to UTC (including DST, in seconds)
            /// </summary>
            public int utcOffset;
            /// <summary>
            /// The current time
            /// </summary>
            public System.DateTime currentTime;

            public GetTimeResult() {
            }
        }

        /// <summary>
        /// This method returns a list of all time zones supported by this device.
        /// </summary>
        /// <param name="useOlson">True == Olson tzdata format, False == older formats (deprecated)</param>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult getZoneInfos(bool useOlson) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["useOlson"] = (LightJson.JsonValue)(useOlson);
            LightJson.JsonObject _result = RpcCall("getZoneInfos", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult() {
                zoneInfos = new System.Collections.Generic.List<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo>(
                    from _value in _result["zoneInfos"].AsJsonArray select Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo.Decode((LightJson.JsonObject)_value, agent))};
        }
        #region getZoneInfos Async
        public Com.Jalsarix.Util.AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getZoneInfos(useOlson, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method returns a list of all time zones supported by this device.
        /// </summary>
        /// <param name="useOlson">True == Olson tzdata format, False == older formats (deprecated)</param>
        public Com.Jalsarix.Util.AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["useOlson"] = (LightJson.JsonValue)(useOlson);
            }
            catch (Exception _ex) {
                if(null != fail) {
                    fail(_ex);
                }
                return null;
            }
            return RpcCall("getZoneInfos", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetZoneInfosResult();
                        _ret_.zoneInfos = new System.Collections.Generic.List<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo>(
                            from _value in _result["zoneInfos"].AsJsonArray select Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo.Decode((LightJson.JsonObject)_value, agent));
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion
        /// <summary>
        /// This method checks connectivity and NTP server for query response.
        /// </summary>
        /// <param name="ntpServer">IPv4 address or host name</param>
        /// <param name="ntpAuthKeyId">&gt; 0 if authentication keys should be used, see authKeys</param>
        /// <param name="ntpAuthKeyOverride">key with type and dataHex set (not stored) or NULL will use authKeys as defined by ntpAuthKeyId</param>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult checkNtpServer(string ntpServer, int ntpAuthKeyId, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey ntpAuthKeyOverride) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["ntpServer"] = (LightJson.JsonValue)(ntpServer);
            _params["ntpAuthKeyId"] = (LightJson.JsonValue)(ntpAuthKeyId);
            _params["ntpAuthKeyOverride"] = (ntpAuthKeyOverride == null) ? LightJson.JsonValue.Null : (LightJson.JsonValue)(ntpAuthKeyOverride.Encode());
            LightJson.JsonObject _result = RpcCall("checkNtpServer", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult() {
                _ret_ = (int)_result["_ret_"]};
        }
        #region checkNtpServer Async
        public Com.Jalsarix.Util.AsyncRequest checkNtpServer(string ntpServer, int ntpAuthKeyId, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey ntpAuthKeyOverride, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return checkNtpServer(ntpServer, ntpAuthKeyId, ntpAuthKeyOverride, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method checks connectivity and NTP server for query response.
        /// </summary>
        /// <param name="ntpServer">IPv4 address or host name</param>
        /// <param name="ntpAuthKeyId">&gt; 0 if authentication keys should be used, see authKeys</param>
        /// <param name="ntpAuthKeyOverride">key with type and dataHex set (not stored) or NULL will use authKeys as defined by ntpAuthKeyId</param>
        public Com.Jalsarix.Util.AsyncRequest checkNtpServer(string ntpServer, int ntpAuthKeyId, Com.Jalsarix.Idl.datetime.DateTime_4_0_0.NtpAuthKey ntpAuthKeyOverride, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["ntpServer"] = (LightJson.JsonValue)(ntpServer);
                _params["ntpAuthKeyId"] = (LightJson.JsonValue)(ntpAuthKeyId);
                _params["ntpAuthKeyOverride"] = (ntpAuthKeyOverride == null) ? LightJson.JsonValue.Null : (LightJson.JsonValue)(ntpAuthKeyOverride.Encode());
            }
            catch (Exception _ex) {
                if(null != fail) {
                    fail(_ex);
                }
                return null;
            }
            return RpcCall("checkNtpServer", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.CheckNtpServerResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion
        /// <summary>
        /// This method returns active NTP server IP addresses (or empty list if no
        ///      server is active).
        /// </summary>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult getActiveNtpServers() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getActiveNtpServers", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult() {
                _ret_ = new System.Collections.Generic.List<string>(
                    from _value in _result["_ret_"].AsJsonArray select (string)_value)};
        }
        #region getActiveNtpServers Async
        public Com.Jalsarix.Util.AsyncRequest getActiveNtpServers(AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getActiveNtpServers(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method returns active NTP server IP addresses (or empty list if no
        ///      server is active).
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getActiveNtpServers(AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getActiveNtpServers", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetActiveNtpServersResult();
                        _ret_._ret_ = new System.Collections.Generic.List<string>(
                            from _value in _result["_ret_"].AsJsonArray select (string)_value);
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion
        /// <summary>
        /// This method returns the device's current time and zone configuration
        /// </summary>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult getCfg() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _result = RpcCall("getCfg", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult() {
                cfg = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg.Decode((LightJson.JsonObject)_result["cfg"], agent)};
        }
        #region getCfg Async
        public Com.Jalsarix.Util.AsyncRequest getCfg(AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCfg(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method returns the device's current time and zone configuration
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getCfg(AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getCfg", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetCfgResult();
                        _ret_.cfg = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg.Decode((LightJson.JsonObject)_result["cfg"], agent);
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion
        /// <summary>
        /// This method sets the device configuration
        /// </summary>
        /// <param name="cfg">New configuration</param>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult setCfg(Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg cfg) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["cfg"] = (LightJson.JsonValue)(cfg.Encode());
            LightJson.JsonObject _result = RpcCall("setCfg", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult() {
                _ret_ = (int)_result["_ret_"]};
        }
        #region setCfg Async
        public Com.Jalsarix.Util.AsyncRequest setCfg(Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg cfg, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setCfg(cfg, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method sets the device configuration
        /// </summary>
        /// <param name="cfg">New configuration</param>
        public Com.Jalsarix.Util.AsyncRequest setCfg(Com.Jalsarix.Idl.datetime.DateTime_4_0_0.Cfg cfg, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["cfg"] = (LightJson.JsonValue)(cfg.Encode());
            }
            catch (Exception _ex) {
                if(null != fail) {
                    fail(_ex);
                }
                return null;
            }
            return RpcCall("setCfg", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.SetCfgResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion
        /// <summary>
        /// This method returns the current device's time (with offset)
        /// </summary>
        /// <param name="useOlson">True == Olson tzdata format, False == older formats (deprecated)</param>
        public Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult getTime(bool useOlson) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["useOlson"] = (LightJson.JsonValue)(useOlson);
            LightJson.JsonObject _result = RpcCall("getTime", _params);
            return new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult() {
                zone = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo.Decode((LightJson.JsonObject)_result["zone"], agent),
                dstEnabled = (bool)_result["dstEnabled"],
                utcOffset = (int)_result["utcOffset"],
                currentTime = (new System.DateTime((long)(_result["currentTime"]) * 10000000 + (new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks, DateTimeKind.Utc)).ToLocalTime()};
        }
        #region getTime Async
        public Com.Jalsarix.Util.AsyncRequest getTime(bool useOlson, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTime(useOlson, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// This method returns the current device's time (with offset)
        /// </summary>
        /// <param name="useOlson">True == Olson tzdata format, False == older formats (deprecated)</param>
        public Com.Jalsarix.Util.AsyncRequest getTime(bool useOlson, AsyncRpcResponse<Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["useOlson"] = (LightJson.JsonValue)(useOlson);
            }
            catch (Exception _ex) {
                if(null != fail) {
                    fail(_ex);
                }
                return null;
            }
            return RpcCall("getTime", _params, 
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
                    try {
                        Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult _ret_ = new Com.Jalsarix.Idl.datetime.DateTime_4_0_0.GetTimeResult();
                        _ret_.zone = Com.Jalsarix.Idl.datetime.DateTime_4_0_0.ZoneInfo.Decode((LightJson.JsonObject)_result["zone"], agent);
                        _ret_.dstEnabled = (bool)_result["dstEnabled"];
                        _ret_.utcOffset = (int)_result["utcOffset"];
                        _ret_.currentTime = (new System.DateTime((long)(_result["currentTime"]) * 10000000 + (new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks, DateTimeKind.Utc)).ToLocalTime();
                        rsp(_ret_);
                    }
                    catch (Exception _ex) {
                        if(null != fail) {
                            fail(_ex);
                        }
                    }
                }), fail, rpcCtrl);
        }
        #endregion


        /// <summary>
        /// NTP authentication key type (md5 is currently not supported)
        /// </summary>
        public enum NtpAuthKeyType: int {
            SHA256,
            SHA512,
            AES128CMAC,
            AES256CMAC
        }

        /// <summary>
        /// A protocol enum list:
        /// </summary>
        public enum Protocol: int {
            STATIC,
            NTP
        }

    }

}
