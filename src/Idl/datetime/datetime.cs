/*
 * Wraps a remote date and time object behind typed methods. Each call packs its arguments into a
 * JSON object, sends it by method name through the inherited RpcCall, and decodes the reply into a
 * small result class. The nested classes ZoneInfo, ZoneCfg, NtpCfg and Cfg each convert to and
 * from JSON using their field names as keys, and Cfg nests a ZoneCfg and an NtpCfg. Every
 * operation exists as a blocking call and as a callback pair, where the shorter overload only adds
 * RpcCtrl.Default. Times cross the wire as whole seconds since the Unix epoch and come back as
 * client local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;

namespace Com.Jalsarix.Idl.datetime {
    /// <summary>
    /// Proxy for one remote object: the agent and resource id go to ObjectProxy, and every
    /// operation below is sent through its RpcCall.
    /// </summary>
    public class DateTime : ObjectProxy {
        public DateTime(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti) {
        }

        /// <summary>
        /// Uses the static typeInfo declared at the end of the class, so proxies built this way
        /// always carry the type name datetime.DateTime:1.0.0.
        /// </summary>
        public DateTime(Agent agent, string rid)
            : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Rewraps an existing proxy's agent, resource id and static type info without any type
        /// check, so it returns a new proxy for any non-null input and maps null to null instead of
        /// throwing.
        /// </summary>
        public static DateTime StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new DateTime(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Zone entry returned by getZoneInfos and getTime; Encode and Decode use the field names
        /// as JSON keys, so renaming a field changes the wire format.
        /// </summary>
        public class ZoneInfo : ICloneable {
            public int id = 0;
            public System.String name = "";
            public bool hasDSTInfo = false;

            public ZoneInfo() {
            }

            public Object Clone() {
                return new ZoneInfo {
                    id = id,
                    name = name,
                    hasDSTInfo = hasDSTInfo,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["id"] = id,
                    ["name"] = name,
                    ["hasDSTInfo"] = hasDSTInfo,
                };
            }

            /// <summary>
            /// Each value is read with an explicit LightJson cast to the field's type; the agent
            /// argument is not read here.
            /// </summary>
            public static ZoneInfo Decode(JsonObject json, Agent agent) {
                return new ZoneInfo {
                    id = (int)json["id"],
                    name = (System.String)json["name"],
                    hasDSTInfo = (bool)json["hasDSTInfo"],
                };
            }
        }

        /// <summary>
        /// Travels as its integer position, STATIC as 0 and NTP as 1, so reordering or inserting
        /// members changes what the device receives.
        /// </summary>
        public enum Protocol {
            STATIC,
            NTP
        }

        /// <summary>
        /// Zone choice sent inside Cfg; unlike ZoneInfo it carries enableAutoDST, a setting to
        /// write, instead of hasDSTInfo.
        /// </summary>
        public class ZoneCfg : ICloneable {
            public int id = 0;
            public System.String name = "";
            public bool enableAutoDST = false;

            public ZoneCfg() {
            }

            public Object Clone() {
                return new ZoneCfg {
                    id = id,
                    name = name,
                    enableAutoDST = enableAutoDST,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["id"] = id,
                    ["name"] = name,
                    ["enableAutoDST"] = enableAutoDST,
                };
            }

            public static ZoneCfg Decode(JsonObject json, Agent agent) {
                return new ZoneCfg {
                    id = (int)json["id"],
                    name = (System.String)json["name"],
                    enableAutoDST = (bool)json["enableAutoDST"],
                };
            }
        }

        /// <summary>
        /// Time server settings, used inside Cfg and also on their own as the argument of testNtp.
        /// </summary>
        public class NtpCfg : ICloneable {
            public System.Boolean forceStatic = false;
            public System.String server1 = "";
            public System.String server2 = "";

            public NtpCfg() {
            }

            public Object Clone() {
                return new NtpCfg {
                    forceStatic = forceStatic,
                    server1 = server1,
                    server2 = server2,
                };
            }

            public JsonObject Encode() {
                return new JsonObject {
                    ["forceStatic"] = forceStatic,
                    ["server1"] = server1,
                    ["server2"] = server2,
                };
            }

            public static NtpCfg Decode(JsonObject json, Agent agent) {
                return new NtpCfg {
                    forceStatic = (System.Boolean)json["forceStatic"],
                    server1 = (System.String)json["server1"],
                    server2 = (System.String)json["server2"],
                };
            }
        }

        /// <summary>
        /// Full clock configuration read by getCfg and written by setCfg; its defaults are an empty
        /// zone, STATIC, tick zero and empty server settings.
        /// </summary>
        public class Cfg : ICloneable {
            public datetime.DateTime.ZoneCfg zoneCfg = new datetime.DateTime.ZoneCfg();
            public datetime.DateTime.Protocol protocol = datetime.DateTime.Protocol.STATIC;
            /// <summary>
            /// Tick zero has Kind Unspecified, which ToUniversalTime in Encode treats as local
            /// time, so the default encodes to a large negative second count that shifts with the
            /// client's zone offset.
            /// </summary>
            public System.DateTime deviceTime = new System.DateTime(0);
            public datetime.DateTime.NtpCfg ntpCfg = new datetime.DateTime.NtpCfg();

            public Cfg() {
            }

            public Object Clone() {
                return new Cfg {
                    zoneCfg = zoneCfg,
                    protocol = protocol,
                    deviceTime = deviceTime,
                    ntpCfg = ntpCfg,
                };
            }

            public JsonObject Encode() {
                // deviceTime becomes whole seconds since the Unix epoch: the value is moved to
                // UTC, the epoch's ticks are subtracted, and the difference is divided by ten
                // million ticks per second. Integer division truncates toward zero, so 15,000,000
                // ticks past the epoch (1.5 s) send 1, and fractions of a second are lost.
                return new JsonObject {
                    ["zoneCfg"] = zoneCfg.Encode(),
                    ["protocol"] = (int)protocol,
                    ["deviceTime"] = ((deviceTime.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000),
                    ["ntpCfg"] = ntpCfg.Encode(),
                };
            }

            /// <summary>
            /// Reverses Encode: seconds times ten million plus the epoch ticks, marked UTC, then
            /// turned into client local time, so 90 becomes 900,000,000 ticks after the epoch shown
            /// in the local zone. The protocol integer is cast to the enum without a range check,
            /// so an unknown number gives an unnamed Protocol value rather than an error.
            /// </summary>
            public static Cfg Decode(JsonObject json, Agent agent) {
                return new Cfg {
                    zoneCfg = datetime.DateTime.ZoneCfg.Decode((JsonObject)json["zoneCfg"], agent),
                    protocol = (datetime.DateTime.Protocol)(int)json["protocol"],
                    deviceTime = new System.DateTime((long)json["deviceTime"] * 10000000 + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                    ntpCfg = datetime.DateTime.NtpCfg.Decode((JsonObject)json["ntpCfg"], agent),
                };
            }
        }

        /// <summary>
        /// zoneInfos stays null until getZoneInfos fills it.
        /// </summary>
        public class GetZoneInfosResult {
            public System.Collections.Generic.IEnumerable<datetime.DateTime.ZoneInfo> zoneInfos;

            public GetZoneInfosResult() {
            }
        }

        /// <summary>
        /// Blocking form: each element of the reply's zoneInfos array is cast to a JSON object and
        /// decoded as a ZoneInfo, and any cast or decode exception reaches the caller.
        /// </summary>
        public GetZoneInfosResult getZoneInfos(bool useOlson) {
            JsonObject _params = null;

            _params = new JsonObject();
            _params["useOlson"] = useOlson;

            JsonObject _result = RpcCall("getZoneInfos", _params);
            // Copying into a List runs the lazy Select at once, so decoding errors surface here
            // rather than later when the caller enumerates.
            return new GetZoneInfosResult {
                zoneInfos = new System.Collections.Generic.List<datetime.DateTime.ZoneInfo>(_result["zoneInfos"].AsJsonArray.Select(_value => datetime.DateTime.ZoneInfo.Decode((JsonObject)_value, agent)))
            };
        }

        /// <summary>
        /// Callback form that only supplies RpcCtrl.Default; every operation below repeats this
        /// pattern.
        /// </summary>
        public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getZoneInfos(useOlson, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            try {
                _params = new JsonObject();
                _params["useOlson"] = useOlson;
            }
            catch (System.Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            // Decoding and the rsp call share one try, so an exception thrown by rsp itself is
            // also handed to fail, and without a fail handler it is dropped silently.
            return RpcCall("getZoneInfos", _params, (_result) => {
                try {
                    var ret = new GetZoneInfosResult {
                        zoneInfos = new System.Collections.Generic.List<datetime.DateTime.ZoneInfo>(_result["zoneInfos"].AsJsonArray.Select(_value => datetime.DateTime.ZoneInfo.Decode((JsonObject)_value, agent)))
                    };
                    rsp(ret);
                }
                catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// _ret_ holds the boolean the device returns for the test, read from the reply key of the
        /// same name.
        /// </summary>
        public class TestNtpResult {
            public bool _ret_;

            public TestNtpResult() {
            }
        }

        /// <summary>
        /// Sends server settings for testing without wrapping them in a Cfg; ntpCfg must not be
        /// null, since Encode is called on it.
        /// </summary>
        public TestNtpResult testNtp(datetime.DateTime.NtpCfg ntpCfg) {
            JsonObject _params = null;

            _params = new JsonObject();
            _params["ntpCfg"] = ntpCfg.Encode();

            JsonObject _result = RpcCall("testNtp", _params);
            return new TestNtpResult {
                _ret_ = (bool)_result["_ret_"]
            };
        }

        public AsyncRequest testNtp(datetime.DateTime.NtpCfg ntpCfg, AsyncRpcResponse<TestNtpResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testNtp(ntpCfg, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// An exception while encoding ntpCfg, such as from a null argument, is passed to fail
        /// synchronously on the calling thread.
        /// </summary>
        public AsyncRequest testNtp(datetime.DateTime.NtpCfg ntpCfg, AsyncRpcResponse<TestNtpResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            try {
                _params = new JsonObject();
                _params["ntpCfg"] = ntpCfg.Encode();
            }
            catch (System.Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            return RpcCall("testNtp", _params, (_result) => {
                try {
                    var ret = new TestNtpResult {
                        _ret_ = (System.Boolean)_result["_ret_"]
                    };
                    rsp(ret);
                }
                catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetCfgResult {
            public datetime.DateTime.Cfg cfg;

            public GetCfgResult() {
            }
        }

        /// <summary>
        /// getCfg takes no arguments, so the request carries a null parameter object rather than an
        /// empty one.
        /// </summary>
        public GetCfgResult getCfg() {
            JsonObject _params = null;

            JsonObject _result = RpcCall("getCfg", _params);
            // The nested cfg object goes through Cfg.Decode, which also turns deviceTime into
            // client local time.
            return new GetCfgResult {
                cfg = datetime.DateTime.Cfg.Decode((JsonObject)_result["cfg"], agent)
            };
        }

        public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCfg(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;

            return RpcCall("getCfg", _params, (_result) => {
                try {
                    var ret = new GetCfgResult {
                        cfg = datetime.DateTime.Cfg.Decode((JsonObject)_result["cfg"], agent)
                    };
                    rsp(ret);
                }
                catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetCfgResult {
            public int _ret_;

            public SetCfgResult() {
            }
        }

        /// <summary>
        /// The whole Cfg is encoded, including deviceTime truncated to whole seconds; _ret_ is the
        /// integer the device answers, passed through unchanged.
        /// </summary>
        public SetCfgResult setCfg(datetime.DateTime.Cfg cfg) {
            JsonObject _params = null;

            _params = new JsonObject();
            _params["cfg"] = cfg.Encode();

            JsonObject _result = RpcCall("setCfg", _params);
            return new SetCfgResult {
                _ret_ = (int)_result["_ret_"]
            };
        }

        public AsyncRequest setCfg(datetime.DateTime.Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setCfg(cfg, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setCfg(datetime.DateTime.Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            try {
                _params = new JsonObject();
                _params["cfg"] = cfg.Encode();
            }
            catch (System.Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            return RpcCall("setCfg", _params, (_result) => {
                try {
                    var ret = new SetCfgResult {
                        _ret_ = (System.Int32)_result["_ret_"]
                    };
                    rsp(ret);
                }
                catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// zone, dstEnabled and utcOffset hold the values as the device sends them; only
        /// currentTime is converted from epoch seconds to client local time.
        /// </summary>
        public class GetTimeResult {
            public datetime.DateTime.ZoneInfo zone;
            public bool dstEnabled;
            public int utcOffset;
            public System.DateTime currentTime;

            public GetTimeResult() {
            }
        }

        /// <summary>
        /// Decodes four fields from one reply; currentTime uses the same seconds-to-local
        /// conversion as Cfg.Decode, so a device value of 0 yields the epoch shown in the client's
        /// zone.
        /// </summary>
        public GetTimeResult getTime(bool useOlson) {
            JsonObject _params = null;

            _params = new JsonObject();
            _params["useOlson"] = useOlson;

            JsonObject _result = RpcCall("getTime", _params);
            return new GetTimeResult {
                zone = datetime.DateTime.ZoneInfo.Decode((JsonObject)_result["zone"], agent),
                dstEnabled = (bool)_result["dstEnabled"],
                utcOffset = (int)_result["utcOffset"],
                currentTime = new System.DateTime((long)_result["currentTime"] * 10000000 + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
            };
        }

        public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTime(useOlson, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            try {
                _params = new JsonObject();
                _params["useOlson"] = useOlson;
            }
            catch (System.Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            // Same decoding as the blocking getTime, but cast failures and exceptions from rsp are
            // delivered to fail instead of thrown.
            return RpcCall("getTime", _params, (_result) => {
                try {
                    var ret = new GetTimeResult {
                        zone = datetime.DateTime.ZoneInfo.Decode((JsonObject)_result["zone"], agent),
                        dstEnabled = (System.Boolean)_result["dstEnabled"],
                        utcOffset = (System.Int32)_result["utcOffset"],
                        currentTime = new System.DateTime((long)_result["currentTime"] * 10000000 + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                    };
                    rsp(ret);
                }
                catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Type name and version attached by the two-argument constructor; the second argument is
        /// passed as null.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime:1.0.0", null);
    }
}
