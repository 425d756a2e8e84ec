/*
 * Wraps the remote datetime.DateTime 3.0.3 interface as a proxy. Each remote method has a blocking
 * overload and two callback overloads. The blocking overload calls RpcCall and decodes the reply
 * directly. The callback overloads hand a decoding lambda to RpcCall and report success through
 * rsp and errors through fail. Parameters and replies travel as LightJson objects, and the nested
 * ZoneInfo, ZoneCfg, NtpCfg and Cfg classes map their fields to JSON keys of the same name. Times
 * cross the wire as whole seconds since 1970-01-01 UTC and are turned back into local DateTime
 * values on decode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.datetime
{
    public class DateTime_3_0_3 : ObjectProxy
    {

        /// <summary>
        /// Type identity for this interface version. The null second argument records no parent
        /// type, unlike the two event types below, which name idl.Event.typeInfo as their parent.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo(
            "datetime.DateTime:3.0.3" , null
        );

        /// <summary>
        /// Lets the caller supply the type info, which StaticCast uses to carry over the source
        /// proxy's type.
        /// </summary>
        public DateTime_3_0_3(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's own typeInfo.
        /// </summary>
        public DateTime_3_0_3(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Rewraps an existing proxy as this type without any remote call or type check. The new
        /// object reuses the agent and rid and keeps proxy.StaticTypeInfo rather than typeInfo, so
        /// both proxies address the same remote object. A null proxy yields null.
        /// </summary>
        public static DateTime_3_0_3 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new DateTime_3_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Sent as its integer value by Cfg.Encode and cast back by Cfg.Decode. An integer other
        /// than 0 or 1 decodes to an unnamed Protocol value without error, because C# enum casts do
        /// not check range.
        /// </summary>
        public enum Protocol
        {
            STATIC = 0,
            NTP = 1,
        };

        /// <summary>
        /// Zone entry that getZoneInfos returns as a list and getTime returns as a single zone.
        /// Encode writes the same three keys that Decode reads.
        /// </summary>
        public class ZoneInfo : ICloneable
        {
            public int id = 0;
            public string name = "";
            public bool hasDSTInfo = false;

            public ZoneInfo()
            {
            }

            /// <summary>
            /// Copies all three fields. Sharing the name string is harmless because strings are
            /// immutable.
            /// </summary>
            public object Clone()
            {
                return new ZoneInfo
                {
                    id = id,
                    name = name,
                    hasDSTInfo = hasDSTInfo,
                };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    {"id", id},
                    {"name", name},
                    {"hasDSTInfo", hasDSTInfo},
                };
            }

            /// <summary>
            /// Reads each key with an explicit cast. The agent argument is unused here but keeps
            /// the Decode signature shared by every nested type.
            /// </summary>
            public static ZoneInfo Decode(LightJson.JsonObject json, Agent agent)
            {
                return new ZoneInfo
                {
                    id = (int) json["id"],
                    name = (string) json["name"],
                    hasDSTInfo = (bool) json["hasDSTInfo"],
                };
            }
        }

        /// <summary>
        /// Zone part of Cfg, sent by setCfg and received by getCfg. The defaults give id 0, an
        /// empty name and auto DST off.
        /// </summary>
        public class ZoneCfg : ICloneable
        {
            public int id = 0;
            public string name = "";
            public bool enableAutoDST = false;

            public ZoneCfg()
            {
            }

            public object Clone()
            {
                return new ZoneCfg
                {
                    id = id,
                    name = name,
                    enableAutoDST = enableAutoDST,
                };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    {"id", id},
                    {"name", name},
                    {"enableAutoDST", enableAutoDST},
                };
            }

            /// <summary>
            /// Mirrors Encode key for key, so a Decode of an Encode result reproduces the same
            /// three values.
            /// </summary>
            public static ZoneCfg Decode(LightJson.JsonObject json, Agent agent)
            {
                return new ZoneCfg
                {
                    id = (int) json["id"],
                    name = (string) json["name"],
                    enableAutoDST = (bool) json["enableAutoDST"],
                };
            }
        }

        /// <summary>
        /// Pair of time server names carried inside Cfg. Both default to empty strings, so a fresh
        /// Cfg encodes them as "" rather than null.
        /// </summary>
        public class NtpCfg : ICloneable
        {
            public string server1 = "";
            public string server2 = "";

            public NtpCfg()
            {
            }

            public object Clone()
            {
                return new NtpCfg
                {
                    server1 = server1,
                    server2 = server2,
                };
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    {"server1", server1},
                    {"server2", server2},
                };
            }

            /// <summary>
            /// Reads both names with string casts, matching the keys Encode writes.
            /// </summary>
            public static NtpCfg Decode(LightJson.JsonObject json, Agent agent)
            {
                return new NtpCfg
                {
                    server1 = (string) json["server1"],
                    server2 = (string) json["server2"],
                };
            }
        }

        /// <summary>
        /// Whole clock configuration exchanged by getCfg and setCfg. The defaults are a fresh
        /// ZoneCfg and NtpCfg, STATIC protocol and a zero-tick deviceTime, so a newly built Cfg can
        /// be encoded without null checks on its nested objects.
        /// </summary>
        public class Cfg : ICloneable
        {
            public ZoneCfg zoneCfg = new ZoneCfg();
            public Protocol protocol = DateTime_3_0_3.Protocol.STATIC;
            public DateTime deviceTime = new DateTime(0L);
            public NtpCfg ntpCfg = new NtpCfg();

            public Cfg()
            {
            }

            /// <summary>
            /// The clone is shallow: it holds the same ZoneCfg and NtpCfg instances as the source,
            /// so setting clone.zoneCfg.name also changes the original's zone name. Clone those
            /// members as well when an independent copy is needed.
            /// </summary>
            public object Clone()
            {
                return new Cfg
                {
                    zoneCfg = zoneCfg,
                    protocol = protocol,
                    deviceTime = deviceTime,
                    ntpCfg = ntpCfg,
                };
            }

            public LightJson.JsonObject Encode()
            {
                // deviceTime is sent as whole seconds since 1970-01-01 UTC. It is converted to UTC
                // first, and ToUniversalTime treats an Unspecified kind as local. The epoch's
                // ticks are then subtracted and the difference divided by TicksPerSecond, which
                // truncates toward zero. For example, 1970-01-01 00:00:01.9 UTC gives 19,000,000
                // ticks, which divided by 10,000,000 is 1, so the fraction is lost; times before
                // 1970 give negative seconds.
                return new LightJson.JsonObject
                {
                    {"zoneCfg", zoneCfg.Encode()},
                    {"protocol", (int) protocol},
                    {"deviceTime", ((deviceTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond)},
                    {"ntpCfg", ntpCfg.Encode()},
                };
            }

            public static Cfg Decode(LightJson.JsonObject json, Agent agent)
            {
                // Inverse of Encode. The seconds are scaled back to ticks and the epoch's ticks
                // added. The result is marked Utc and then converted with ToLocalTime, so the
                // decoded deviceTime has Kind Local. For example, 86400 becomes 1970-01-02 00:00
                // UTC shown in the machine's zone. The protocol integer is cast without a range
                // check, and the nested objects go through ZoneCfg.Decode and NtpCfg.Decode.
                return new Cfg
                {
                    zoneCfg = ZoneCfg.Decode((LightJson.JsonObject) json["zoneCfg"], agent),
                    protocol = (Protocol) (int) json["protocol"],
                    deviceTime = new DateTime((long) json["deviceTime"] * TimeSpan.TicksPerSecond + (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks), DateTimeKind.Utc).ToLocalTime(),
                    ntpCfg = NtpCfg.Decode((LightJson.JsonObject) json["ntpCfg"], agent),
                };
            }
        }

        /// <summary>
        /// Has no fields of its own; only its typeInfo, parented to idl.Event.typeInfo, sets it
        /// apart.
        /// </summary>
        public class ConfigurationChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            public static readonly TypeInfo typeInfo = new TypeInfo(
                "datetime.DateTime_3_0_3.ConfigurationChangedEvent:1.0.0" , idl.Event.typeInfo
            );

            public ConfigurationChangedEvent() : base()
            {
            }
        }

        /// <summary>
        /// Holds the clock values from before and after a change. Both start at zero ticks until
        /// assigned.
        /// </summary>
        public class ClockChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            public static readonly TypeInfo typeInfo = new TypeInfo(
                "datetime.DateTime_3_0_3.ClockChangedEvent:1.0.0" , idl.Event.typeInfo
            );

            public DateTime oldTime = new DateTime(0L);
            public DateTime newTime = new DateTime(0L);

            public ClockChangedEvent() : base()
            {
            }
        }

        /// <summary>
        /// Reply wrapper whose zoneInfos holds a List that is filled in full when the reply is
        /// decoded.
        /// </summary>
        public class GetZoneInfosResult
        {
            public IEnumerable<ZoneInfo> zoneInfos;

            public GetZoneInfosResult()
            {
            }
        }

        /// <summary>
        /// Sends useOlson as the only parameter and blocks in RpcCall. Wrapping the Select in new
        /// List forces every entry through ZoneInfo.Decode before returning. A malformed entry
        /// therefore throws here rather than later when the caller enumerates, and an empty array
        /// yields an empty list.
        /// </summary>
        public GetZoneInfosResult getZoneInfos(bool useOlson)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            _param_["useOlson"] = useOlson;
            LightJson.JsonObject result = RpcCall("getZoneInfos", _param_);
            return new GetZoneInfosResult
            {
                zoneInfos = new List<ZoneInfo>(
                    result["zoneInfos"].AsJsonArray.Select(
                        delegate(LightJson.JsonValue _value_)
                        {
                            return ZoneInfo.Decode((LightJson.JsonObject) _value_, agent);
                        }
                    )
                ),
            };
        }

        /// <summary>
        /// Callback form using RpcCtrl.Default; returns the AsyncRequest from the full overload.
        /// </summary>
        public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getZoneInfos(useOlson, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            // Building the parameter sits inside a try so that an exception is handed to fail,
            // when one is given, instead of being thrown to the caller.
            try
            {
                _param_["useOlson"] = useOlson;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            // The lambda runs when the reply arrives. Decoding and the call to rsp share one try,
            // so a decode error or an exception thrown by rsp itself is reported through fail, or
            // dropped when fail is null. fail is also passed to RpcCall to cover errors that occur
            // before any reply exists.
            return RpcCall("getZoneInfos", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        GetZoneInfosResult result = new GetZoneInfosResult();
                        result.zoneInfos = new List<ZoneInfo>(
                            _result["zoneInfos"].AsJsonArray.Select(
                                delegate(LightJson.JsonValue _value_)
                                {
                                    return ZoneInfo.Decode((LightJson.JsonObject) _value_, agent);
                                }
                            )
                        );
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }

        /// <summary>
        /// Holds the boolean the device returns in _ret_ for the tested server name.
        /// </summary>
        public class CheckNtpServerResult
        {
            public bool _ret_;

            public CheckNtpServerResult()
            {
            }
        }

        /// <summary>
        /// Sends the name under the ntpServer key and casts the reply's _ret_ to bool.
        /// </summary>
        public CheckNtpServerResult checkNtpServer(string ntpServer)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            _param_["ntpServer"] = ntpServer;
            LightJson.JsonObject result = RpcCall("checkNtpServer", _param_);
            return new CheckNtpServerResult
            {
                _ret_ = (bool) result["_ret_"],
            };
        }

        public AsyncRequest checkNtpServer(string ntpServer, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return checkNtpServer(ntpServer, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest checkNtpServer(string ntpServer, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            try
            {
                _param_["ntpServer"] = ntpServer;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            // Follows the same pattern as getZoneInfos: decoding and rsp share one try, and errors
            // go to fail.
            return RpcCall("checkNtpServer", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        CheckNtpServerResult result = new CheckNtpServerResult();
                        result._ret_ = (bool) _result["_ret_"];
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }

        /// <summary>
        /// Reply wrapper whose _ret_ is a fully built List of server names.
        /// </summary>
        public class GetActiveNtpServersResult
        {
            public IEnumerable<string> _ret_;

            public GetActiveNtpServersResult()
            {
            }
        }

        public GetActiveNtpServersResult getActiveNtpServers()
        {
            // No arguments are built for this call, so RpcCall receives null as its parameter
            // object. Each array element is cast to string, and the List forces all casts before
            // returning.
            LightJson.JsonObject _param_ = null;
            LightJson.JsonObject result = RpcCall("getActiveNtpServers", _param_);
            return new GetActiveNtpServersResult
            {
                _ret_ = new List<string>(
                    result["_ret_"].AsJsonArray.Select(
                        delegate(LightJson.JsonValue _value_)
                        {
                            return (string) _value_;
                        }
                    )
                ),
            };
        }

        public AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getActiveNtpServers(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = null;
            // The parameter object is null here too. Element casts run inside the try, so a
            // non-string entry reaches fail rather than rsp.
            return RpcCall("getActiveNtpServers", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        GetActiveNtpServersResult result = new GetActiveNtpServersResult();
                        result._ret_ = new List<string>(
                            _result["_ret_"].AsJsonArray.Select(
                                delegate(LightJson.JsonValue _value_)
                                {
                                    return (string) _value_;
                                }
                            )
                        );
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }

        public class GetCfgResult
        {
            public Cfg cfg;

            public GetCfgResult()
            {
            }
        }

        /// <summary>
        /// Passes the reply's cfg object to Cfg.Decode, so the returned deviceTime is a local
        /// DateTime rebuilt from whole seconds.
        /// </summary>
        public GetCfgResult getCfg()
        {
            LightJson.JsonObject _param_ = null;
            LightJson.JsonObject result = RpcCall("getCfg", _param_);
            return new GetCfgResult
            {
                cfg = Cfg.Decode((LightJson.JsonObject) result["cfg"], agent),
            };
        }

        public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getCfg(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = null;
            // Decodes the cfg object inside the try; any failure in the nested Decode calls goes
            // to fail and rsp is not called.
            return RpcCall("getCfg", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        GetCfgResult result = new GetCfgResult();
                        result.cfg = Cfg.Decode((LightJson.JsonObject) _result["cfg"], agent);
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }

        public class SetCfgResult
        {
            public int _ret_;

            public SetCfgResult()
            {
            }
        }

        /// <summary>
        /// cfg.Encode runs before RpcCall, so a null cfg throws NullReferenceException here and no
        /// request is sent. The int reply in _ret_ is returned unchanged.
        /// </summary>
        public SetCfgResult setCfg(Cfg cfg)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            _param_["cfg"] = cfg.Encode();
            LightJson.JsonObject result = RpcCall("setCfg", _param_);
            return new SetCfgResult
            {
                _ret_ = (int) result["_ret_"],
            };
        }

        public AsyncRequest setCfg(Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setCfg(cfg, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setCfg(Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            // With a null cfg, the exception thrown by Encode is caught by this try and passed to
            // fail.
            try
            {
                _param_["cfg"] = cfg.Encode();
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setCfg", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        SetCfgResult result = new SetCfgResult();
                        result._ret_ = (int) _result["_ret_"];
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }

        /// <summary>
        /// zone and dstEnabled come straight from the reply, and utcOffset is copied as an int
        /// without conversion. currentTime is rebuilt from epoch seconds into a local DateTime, the
        /// same way as Cfg.deviceTime.
        /// </summary>
        public class GetTimeResult
        {
            public ZoneInfo zone;
            public bool dstEnabled;
            public int utcOffset;
            public DateTime currentTime;

            public GetTimeResult()
            {
            }
        }

        /// <summary>
        /// Sends useOlson, then decodes zone with ZoneInfo.Decode. currentTime is rebuilt from
        /// whole seconds since 1970-01-01 UTC, marked Utc and converted with ToLocalTime. For
        /// example, 0 yields 1970-01-01 00:00 UTC expressed in the local zone.
        /// </summary>
        public GetTimeResult getTime(bool useOlson)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            _param_["useOlson"] = useOlson;
            LightJson.JsonObject result = RpcCall("getTime", _param_);
            return new GetTimeResult
            {
                zone = ZoneInfo.Decode((LightJson.JsonObject) result["zone"], agent),
                dstEnabled = (bool) result["dstEnabled"],
                utcOffset = (int) result["utcOffset"],
                currentTime = new DateTime((long) result["currentTime"] * TimeSpan.TicksPerSecond + (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks), DateTimeKind.Utc).ToLocalTime(),
            };
        }

        public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getTime(useOlson, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _param_ = new LightJson.JsonObject();
            try
            {
                _param_["useOlson"] = useOlson;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("getTime", _param_, (LightJson.JsonObject _result) =>
                {
                    try
                    {
                        // The fields are filled one at a time inside the try. If any cast or
                        // decode fails partway, rsp is never called with a partly filled result,
                        // and fail receives the exception instead.
                        GetTimeResult result = new GetTimeResult();
                        result.zone = ZoneInfo.Decode((LightJson.JsonObject) _result["zone"], agent);
                        result.dstEnabled = (bool) _result["dstEnabled"];
                        result.utcOffset = (int) _result["utcOffset"];
                        result.currentTime = new DateTime((long) _result["currentTime"] * TimeSpan.TicksPerSecond + (new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks), DateTimeKind.Utc).ToLocalTime();
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }
    }
}
