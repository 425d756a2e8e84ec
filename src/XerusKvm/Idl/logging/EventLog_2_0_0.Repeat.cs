/*
 * Client proxy for a remote event log, reached through the agent and resource id that the
 * ObjectProxy base holds. Each remote operation (clear, getInfo and getChunk) comes as a
 * synchronous call that returns a result wrapper and as two asynchronous overloads, where the
 * shorter one passes RpcCtrl.Default to the longer. Replies are JSON objects whose _ret_ member is
 * decoded into LogInfo or LogChunk, while the reply to clear is not read. The static typeInfo
 * names the remote interface and is used whenever no other type information is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging {
    public class EventLog_2_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Takes explicit type information, which StaticCast supplies when it re-wraps another
        /// proxy.
        /// </summary>
        public EventLog_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti)
                : base(agent, rid, ti) {
        }
        /// <summary>
        /// Falls back to this class's own typeInfo.
        /// </summary>
        public EventLog_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
                : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Builds a new EventLog proxy over the same agent and resource id and keeps the source
        /// proxy's static type info. No check is made here that the remote object really is an
        /// event log. A null proxy gives null.
        /// </summary>
        public static EventLog_2_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new EventLog_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Has no members because nothing is read from the reply to clear.
        /// </summary>
        public class ClearResult {
        }
        public ClearResult clear() {
            // clear takes no parameters, so null is sent as its arguments.
            LightJson.JsonObject _arguments = null;
            var _result = RpcCall("clear", _arguments);
            return new ClearResult {
            };
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return clear(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            return RpcCall("clear", _arguments, _result => {
                // The try covers both building the result and calling rsp, so an exception from
                // either, including one thrown by the caller's handler, goes to fail when fail is
                // not null.
                try {
                    var _ret_ = new ClearResult {
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetInfoResult {
            public LogInfo _ret_;
        }
        /// <summary>
        /// Blocks on RpcCall, then casts the reply's _ret_ member to a JSON object and hands it to
        /// LogInfo.Decode together with this proxy's agent.
        /// </summary>
        public GetInfoResult getInfo() {
            LightJson.JsonObject _arguments = null;
            var _result = RpcCall("getInfo", _arguments);
            return new GetInfoResult {
                _ret_ = LogInfo.Decode((LightJson.JsonObject)_result["_ret_"], agent)
            };
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            // The reply is decoded the same way as in the synchronous getInfo, but inside the
            // callback, so a decoding error reaches fail instead of being thrown.
            return RpcCall("getInfo", _arguments, _result => {
                try {
                    var _ret_ = new GetInfoResult {
                        _ret_ = LogInfo.Decode((LightJson.JsonObject)_result["_ret_"], agent)
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetChunkResult {
            public LogChunk _ret_;
        }
        /// <summary>
        /// direction is sent as the integer value of the enum and categories as a JSON array of
        /// strings. categories must not be null, because Select throws on a null source.
        /// </summary>
        public GetChunkResult getChunk(int refId, int count, RangeDirection direction, IEnumerable<string> categories) {
            var _arguments = new LightJson.JsonObject {
                ["refId"] = refId,
                ["count"] = count,
                ["direction"] = (int)(direction),
                ["categories"] = new LightJson.JsonArray(categories.Select(_value => (LightJson.JsonValue)_value))
            };
            var _result = RpcCall("getChunk", _arguments);
            return new GetChunkResult {
                _ret_ = LogChunk.Decode((LightJson.JsonObject)_result["_ret_"], agent)
            };
        }

        public AsyncRequest getChunk(int refId, int count, RangeDirection direction, IEnumerable<string> categories, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getChunk(refId, count, direction, categories, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getChunk(int refId, int count, RangeDirection direction, IEnumerable<string> categories, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // The arguments are filled one by one inside a try, so an exception while building
            // them, such as one from a null categories sequence, is reported through fail when
            // fail is given.
            var _arguments = new LightJson.JsonObject();
            try {
                _arguments["refId"] = refId;
                _arguments["count"] = count;
                _arguments["direction"] = (int)(direction);
                _arguments["categories"] = new LightJson.JsonArray(categories.Select(_value => (LightJson.JsonValue)_value));
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("getChunk", _arguments, _result => {
                try {
                    var _ret_ = new GetChunkResult {
                        _ret_ = LogChunk.Decode((LightJson.JsonObject)_result["_ret_"], agent)
                    };
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Names the remote interface and passes null as the second argument, where
        /// EventLogClearedEvent passes its base class's typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("logging.EventLog:2.0.0", null);
    }
}
