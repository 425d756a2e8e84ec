/*
 * Wraps one remote clock service as a typed JSON-RPC proxy whose methods each send a request under
 * a fixed method name and turn the JSON reply into a small result object. The nested classes
 * ZoneInfo, ZoneCfg, NtpCfg and Cfg each pair an Encode that writes a LightJson object with a
 * static Decode that reads the same keys back. setCfg is the only call that sends Encode output,
 * and getZoneInfos, getCfg and getTime run Decode on replies. Every remote call comes as a
 * blocking overload plus two callback overloads, where the shorter callback overload only adds
 * RpcCtrl.Default. Times travel as signed whole seconds from 1970-01-01 UTC.
 */
using System;
using System.Collections.Generic;
using LightJson;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.datetime {
    /// <summary>
    /// Holds no state of its own beyond what ObjectProxy keeps (agent, rid and type info), so every
    /// call reaches the remote object identified by that rid through the agent handed to the
    /// constructor.
    /// </summary>
    public class DateTime_3_0_3 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Chains to the three-argument constructor with the static typeInfo declared at the end of
        /// the class, which is set up before any instance exists because it is a static
        /// initializer.
        /// </summary>
        public DateTime_3_0_3(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid)
                : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Passes all three values straight to ObjectProxy; StaticCast relies on this overload to
        /// keep another proxy's type info.
        /// </summary>
        public DateTime_3_0_3(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid, TypeInfo ti)
                : base(agent, rid, ti) {
        }

        public static DateTime_3_0_3 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            // No request is made and nothing checks that the remote object really has this
            // interface; the result simply shares the source's Agent, Rid and StaticTypeInfo.
            return (proxy == null) ? (null) : new DateTime_3_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Three-field zone record read from getZoneInfos and getTime replies; its Encode output is
        /// not sent by any call in this class.
        /// </summary>
        public class ZoneInfo : System.ICloneable {
            public int id = 0;
            public String name = "";
            public bool hasDSTInfo = false;

            
            public ZoneInfo() {
            }
            
            /// <summary>
            /// All three fields are an int, a string and a bool, so this copy is fully independent
            /// of the source.
            /// </summary>
            public Object Clone() {
                return new ZoneInfo{id=id, name=name, hasDSTInfo=hasDSTInfo};
            }

            /// <summary>
            /// The casts here do not change the values; they only pick the LightJson conversion for
            /// each field, giving keys id, name and hasDSTInfo.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["id"] = (int)id,
                    ["name"] = (string)name,
                    ["hasDSTInfo"] = (bool)hasDSTInfo
                };
            }

            /// <summary>
            /// Builds a ZoneInfo from the three keys Encode writes; agent is accepted but not read.
            /// </summary>
            public static ZoneInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new ZoneInfo {
                    id = (int)json["id"],
                    name = (string)json["name"],
                    hasDSTInfo = (bool)json["hasDSTInfo"]
                };
            }
        }
          /// <summary>
          /// Same shape as ZoneInfo except the third key is enableAutoDST, and it travels inside
          /// Cfg under the zoneCfg key.
          /// </summary>
          public class ZoneCfg : System.ICloneable {
            public int id = 0;
            public String name = "";
            public bool enableAutoDST = false;

            
            public ZoneCfg() {
            }
            
            public Object Clone() {
                return new ZoneCfg{id=id, name=name, enableAutoDST=enableAutoDST};
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["id"] = (int)id,
                    ["name"] = (string)name,
                    ["enableAutoDST"] = (bool)enableAutoDST
                };
            }

            public static ZoneCfg Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new ZoneCfg {
                    id = (int)json["id"],
                    name = (string)json["name"],
                    enableAutoDST = (bool)json["enableAutoDST"]
                };
            }
        }
        /// <summary>
        /// Both server names go out as plain strings inside Cfg under ntpCfg; an empty string is
        /// sent as is, not dropped.
        /// </summary>
        public class NtpCfg : System.ICloneable {
            public String server1 = "";
            public String server2 = "";

            
            public NtpCfg() {
            }
            
            public Object Clone() {
                return new NtpCfg{server1=server1, server2=server2};
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["server1"] = (string)server1,
                    ["server2"] = (string)server2
                };
            }

            public static NtpCfg Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new NtpCfg {
                    server1 = (string)json["server1"],
                    server2 = (string)json["server2"]
                };
            }
        }
        /// <summary>
        /// With no explicit values STATIC is 0 and NTP is 1, and Cfg sends the integer rather than
        /// the name, so reordering these members changes what goes over the wire.
        /// </summary>
        public enum Protocol {
            STATIC, 
            NTP}
        /// <summary>
        /// Every field starts non-null, so a Cfg built with new can go straight into setCfg;
        /// replacing zoneCfg or ntpCfg with null makes Encode throw.
        /// </summary>
        public class Cfg : System.ICloneable {
            public ZoneCfg zoneCfg = new ZoneCfg();
            public Protocol protocol = Protocol.STATIC;
            public System.DateTime deviceTime = new System.DateTime(0);
            public NtpCfg ntpCfg = new NtpCfg();

            
            public Cfg() {
            }
            
            public Object Clone() {
                // protocol and deviceTime are value types and are copied, but zoneCfg and ntpCfg
                // are the very same objects as in the source, so edits through either Cfg show in
                // both.
                return new Cfg{zoneCfg=zoneCfg, protocol=protocol, deviceTime=deviceTime, ntpCfg=ntpCfg};
            }

            /// <summary>
            /// Nested objects are encoded first through their own Encode, and protocol is sent as
            /// its integer value.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["zoneCfg"] = (LightJson.JsonObject) zoneCfg.Encode(),
                    ["protocol"] = (int)protocol,
                    ["deviceTime"] = (long)((deviceTime.ToUniversalTime() - new System.DateTime (1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks / TimeSpan.TicksPerSecond),
                    ["ntpCfg"] = (LightJson.JsonObject) ntpCfg.Encode()
                };
            }

            /// <summary>
            /// Decodes nested objects through ZoneCfg.Decode and NtpCfg.Decode with the same agent;
            /// a missing zoneCfg or ntpCfg key leaves those calls to fail inside them.
            /// </summary>
            public static Cfg Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new Cfg {
                    zoneCfg = ZoneCfg.Decode((LightJson.JsonObject)json["zoneCfg"], agent),
                    protocol = (Protocol)((int)json["protocol"]),
                    deviceTime = new System.DateTime((long)json["deviceTime"] * TimeSpan.TicksPerSecond + new System.DateTime (1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                    ntpCfg = NtpCfg.Decode((LightJson.JsonObject)json["ntpCfg"], agent)
                };
            }
        }

        /// <summary>
        /// Carries no data; the typeInfo string, linked to Event.typeInfo as parent, is what
        /// distinguishes it.
        /// </summary>
        public class ConfigurationChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public ConfigurationChangedEvent() {
            }
            /// <summary>
            /// Declared with new, so it hides Event.typeInfo for code that names this class.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("datetime.DateTime_3_0_3.ConfigurationChangedEvent:1.0.0", Event.typeInfo);
        }
        
        public class ClockChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            /// <summary>
            /// Both times start at zero ticks; nothing in this class fills them from JSON.
            /// </summary>
            public System.DateTime oldTime = new System.DateTime(0);
            public System.DateTime newTime = new System.DateTime(0);
            public ClockChangedEvent() {
            }
            /// <summary>
            /// Like ConfigurationChangedEvent, this hides the base typeInfo and names
            /// Event.typeInfo as its parent.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("datetime.DateTime_3_0_3.ClockChangedEvent:1.0.0", Event.typeInfo);
        }
        
        /// <summary>
        /// zoneInfos is typed as IEnumerable but the calls below always store a List in it.
        /// </summary>
        public class GetZoneInfosResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo> zoneInfos;
            public GetZoneInfosResult()
            {
            }
        }
        /// <summary>
        /// Blocking: RpcCall returns only once the reply is in, and the result is built from it
        /// before returning.
        /// </summary>
        public GetZoneInfosResult getZoneInfos(bool useOlson) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject();
            _arguments_["useOlson"] = useOlson;

            LightJson.JsonObject _response_ = RpcCall("getZoneInfos", _arguments_);
            // new List enumerates the Select at once, so every array element is decoded here; an
            // element that is not a JSON object reaches ZoneInfo.Decode through AsJsonObject.
            GetZoneInfosResult rsp = new GetZoneInfosResult {
                zoneInfos = new List<Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo>(_response_["zoneInfos"].AsJsonArray.Select(_value => { return Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo.Decode(_value.AsJsonObject, agent); } )),
            };
            return rsp;
        }

        /// <summary>
        /// Short callback form that supplies RpcCtrl.Default and returns whatever the full overload
        /// returns.
        /// </summary>
        public Util.AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getZoneInfos(useOlson, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns null when the parameters cannot be built, so callers must treat a null
        /// AsyncRequest as a request that was never sent.
        /// </summary>
        public Util.AsyncRequest getZoneInfos(bool useOlson, AsyncRpcResponse<GetZoneInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject ();
            try {
                _arguments_["useOlson"] = (bool)useOlson;
            } catch (Exception ae) {
                if (fail != null) {
                    // fail is called here synchronously, before this method returns, unlike
                    // failures reported later from the reply callback.
                    fail(ae);
                }
                return null;
            }

            // fail is given to RpcCall as well as used inside the delegate; errors inside the
            // delegate go through the delegate's own try, so each failure is reported on one of
            // those two routes.
            Util.AsyncRequest req = RpcCall ("getZoneInfos", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      var _convRes_ = new GetZoneInfosResult {
                                                         zoneInfos = new List<Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo>(_result["zoneInfos"].AsJsonArray.Select(_value => { return Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo.Decode(_value.AsJsonObject, agent); } )),
                                                      };
                                                      // rsp is called without a null check, so a null rsp
                                                      // throws here and that exception is handed to fail.
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        public class CheckNtpServerResult {
            public bool _ret_;
            public CheckNtpServerResult()
            {
            }
        }
        /// <summary>
        /// The name is stored as given; with a null ntpServer the assignment still runs and what
        /// the server does with it depends on RpcCall.
        /// </summary>
        public CheckNtpServerResult checkNtpServer(String ntpServer) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject();
            _arguments_["ntpServer"] = ntpServer;

            LightJson.JsonObject _response_ = RpcCall("checkNtpServer", _arguments_);
            // Only the _ret_ key of the reply is read; any other keys are ignored.
            return new CheckNtpServerResult {
                _ret_ = (bool)_response_["_ret_"],
            };
        }

        public Util.AsyncRequest checkNtpServer(String ntpServer, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return checkNtpServer(ntpServer, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same structure as the other async calls: parameter errors give a null return plus a
        /// synchronous fail, and reply errors go to fail from inside the callback.
        /// </summary>
        public Util.AsyncRequest checkNtpServer(String ntpServer, AsyncRpcResponse<CheckNtpServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject ();
            try {
                _arguments_["ntpServer"] = (string)ntpServer;
            } catch (Exception ae) {
                if (fail != null) {
                    fail(ae);
                }
                return null;
            }

            Util.AsyncRequest req = RpcCall ("checkNtpServer", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      var _convRes_ = new CheckNtpServerResult {
                                                         _ret_ = (bool)_result["_ret_"],
                                                      };
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        public class GetActiveNtpServersResult {
            public System.Collections.Generic.IEnumerable<System.String> _ret_;
            public GetActiveNtpServersResult()
            {
            }
        }
        public GetActiveNtpServersResult getActiveNtpServers() {
            // This call takes no parameters, so null is passed instead of an empty JsonObject.
            LightJson.JsonObject _arguments_ = null;

            LightJson.JsonObject _response_ = RpcCall("getActiveNtpServers", _arguments_);
            GetActiveNtpServersResult rsp = new GetActiveNtpServersResult {
                _ret_ = new List<System.String>(_response_["_ret_"].AsJsonArray.Select(_value => {return ((System.String)_value);} )),
            };
            return rsp;
        }

        public Util.AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getActiveNtpServers(rsp, fail, RpcCtrl.Default);
        }

        public Util.AsyncRequest getActiveNtpServers(AsyncRpcResponse<GetActiveNtpServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // No parameters are built, so unlike the calls with arguments there is no early null
            // return here.
            LightJson.JsonObject _arguments_ = null;

            Util.AsyncRequest req = RpcCall ("getActiveNtpServers", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      var _convRes_ = new GetActiveNtpServersResult {
                                                         _ret_ = new List<System.String>(_result["_ret_"].AsJsonArray.Select(_value => {return ((System.String)_value);} )),
                                                      };
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        public class GetCfgResult {
            public Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg cfg;
            public GetCfgResult()
            {
            }
        }
        public GetCfgResult getCfg() {
            LightJson.JsonObject _arguments_ = null;

            LightJson.JsonObject _response_ = RpcCall("getCfg", _arguments_);
            // AsJsonObject picks the reply's cfg value, which Cfg.Decode unpacks into zone,
            // protocol, local device time and time servers.
            return new GetCfgResult {
                cfg = Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg.Decode(_response_["cfg"].AsJsonObject, agent),
            };
        }

        public Util.AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCfg(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Cfg.Decode runs inside the callback's try, so a bad time value or missing nested key
        /// reaches fail and rsp is skipped.
        /// </summary>
        public Util.AsyncRequest getCfg(AsyncRpcResponse<GetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments_ = null;

            Util.AsyncRequest req = RpcCall ("getCfg", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      var _convRes_ = new GetCfgResult {
                                                         cfg = Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg.Decode(_result["cfg"].AsJsonObject, agent),
                                                      };
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        public class SetCfgResult {
            public int _ret_;
            public SetCfgResult()
            {
            }
        }
        /// <summary>
        /// cfg.Encode runs before RpcCall, so an error while encoding stops the call before
        /// anything is sent; the int _ret_ is passed back unchanged.
        /// </summary>
        public SetCfgResult setCfg(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg cfg) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject();
            _arguments_["cfg"] = cfg.Encode();

            LightJson.JsonObject _response_ = RpcCall("setCfg", _arguments_);
            return new SetCfgResult {
                _ret_ = (int)_response_["_ret_"],
            };
        }

        public Util.AsyncRequest setCfg(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setCfg(cfg, rsp, fail, RpcCtrl.Default);
        }

        public Util.AsyncRequest setCfg(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.Cfg cfg, AsyncRpcResponse<SetCfgResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject ();
            try {
                // Encoding sits in the try, so a null cfg or a null nested object in it is
                // reported to fail and the method returns null without sending.
                _arguments_["cfg"] = cfg.Encode();
            } catch (Exception ae) {
                if (fail != null) {
                    fail(ae);
                }
                return null;
            }

            Util.AsyncRequest req = RpcCall ("setCfg", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      var _convRes_ = new SetCfgResult {
                                                         _ret_ = (int)_result["_ret_"],
                                                      };
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// currentTime holds local time because it is rebuilt with ToLocalTime, while utcOffset is
        /// kept as the raw int from the reply.
        /// </summary>
        public class GetTimeResult {
            public Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo zone;
            public bool dstEnabled;
            public int utcOffset;
            public System.DateTime currentTime;
            public GetTimeResult()
            {
            }
        }
        /// <summary>
        /// useOlson is the only argument and is sent under the key of the same name.
        /// </summary>
        public GetTimeResult getTime(bool useOlson) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject();
            _arguments_["useOlson"] = useOlson;

            LightJson.JsonObject _response_ = RpcCall("getTime", _arguments_);
            // currentTime goes through the same seconds-to-ticks conversion as Cfg.Decode: 60
            // becomes 600,000,000 ticks after the epoch, i.e. 1970-01-01 00:01 UTC, then shifted
            // into the machine's zone.
            return new GetTimeResult {
                zone = Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo.Decode(_response_["zone"].AsJsonObject, agent),
                dstEnabled = (bool)_response_["dstEnabled"],
                utcOffset = (int)_response_["utcOffset"],
                currentTime = new System.DateTime((long)_response_["currentTime"] * TimeSpan.TicksPerSecond + new System.DateTime (1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
            };
        }

        public Util.AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTime(useOlson, rsp, fail, RpcCtrl.Default);
        }

        public Util.AsyncRequest getTime(bool useOlson, AsyncRpcResponse<GetTimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments_ = new LightJson.JsonObject ();
            try {
                _arguments_["useOlson"] = (bool)useOlson;
            } catch (Exception ae) {
                if (fail != null) {
                    fail(ae);
                }
                return null;
            }

            Util.AsyncRequest req = RpcCall ("getTime", _arguments_,
                                             delegate (LightJson.JsonObject _result) {
                                                 try {
                                                      // All four fields are set in one object initializer
                                                      // inside the try, so if any cast or the time
                                                      // conversion throws, rsp is not called and fail gets
                                                      // the exception.
                                                      var _convRes_ = new GetTimeResult {
                                                         zone = Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ZoneInfo.Decode(_result["zone"].AsJsonObject, agent),
                                                         dstEnabled = (bool)_result["dstEnabled"],
                                                         utcOffset = (int)_result["utcOffset"],
                                                         currentTime = new System.DateTime((long)_result["currentTime"] * TimeSpan.TicksPerSecond + new System.DateTime (1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                                                      };
                                                      rsp(_convRes_);
                                                 } catch (Exception _ex_) {
                                                     if (fail != null) {
                                                         fail(_ex_);
                                                     }
                                                 }
                                             },
                                             fail, rpcCtrl);
            return req;
        }

        /// <summary>
        /// The null parent means this interface type lists no base type, while the nested events
        /// name Event.typeInfo; new hides any typeInfo inherited from ObjectProxy.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("datetime.DateTime:3.0.3", null);
    }
    
}
