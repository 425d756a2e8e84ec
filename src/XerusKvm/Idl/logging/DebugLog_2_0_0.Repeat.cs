/*
 * Client proxy for a remote debug log with the same shape as the event log proxy: clear, getInfo
 * and getChunk each come as a blocking call and two asynchronous overloads, and the shorter
 * overload adds RpcCtrl.Default. Unlike the event log, getChunk takes no category filter and sends
 * only refId, count and direction. Replies are read from their _ret_ member and decoded into
 * LogInfo or LogChunk with the proxy's agent. An exception during decoding or in the success
 * handler goes to the failure handler when one is supplied.
 */
using System;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging {
    public class DebugLog_2_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Lets StaticCast carry over type information from another proxy instead of using this
        /// class's typeInfo.
        /// </summary>
        public DebugLog_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti)
                : base(agent, rid, ti) {
        }
        public DebugLog_2_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
                : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Re-wraps an existing proxy's agent, resource id and static type info as a DebugLog proxy
        /// without checking what the remote object is. A null proxy gives null.
        /// </summary>
        public static DebugLog_2_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DebugLog_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Empty because nothing from the reply to clear is decoded.
        /// </summary>
        public class ClearResult {
        }
        public ClearResult clear() {
            // The remote clear has no parameters, so no argument object is built.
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
                // An exception thrown by rsp is also caught here and passed to fail. If fail is
                // null, the exception is dropped.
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
        public GetInfoResult getInfo() {
            LightJson.JsonObject _arguments = null;
            // Waits for the reply and unwraps its _ret_ member, which must be a JSON object for
            // the cast before LogInfo.Decode to succeed.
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
        /// Sends three scalar arguments, with direction turned into the integer value of its enum
        /// member.
        /// </summary>
        public GetChunkResult getChunk(int refId, int count, RangeDirection direction) {
            var _arguments = new LightJson.JsonObject {
                ["refId"] = refId,
                ["count"] = count,
                ["direction"] = (int)(direction)
            };
            var _result = RpcCall("getChunk", _arguments);
            return new GetChunkResult {
                _ret_ = LogChunk.Decode((LightJson.JsonObject)_result["_ret_"], agent)
            };
        }

        public AsyncRequest getChunk(int refId, int count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getChunk(refId, count, direction, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getChunk(int refId, int count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Builds the same three arguments as the blocking getChunk, with an exception during
            // building routed to fail when fail is not null.
            var _arguments = new LightJson.JsonObject();
            try {
                _arguments["refId"] = refId;
                _arguments["count"] = count;
                _arguments["direction"] = (int)(direction);
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                    return null;
            }
            return RpcCall("getChunk", _arguments, _result => {
                // LogChunk.Decode runs on the reply inside the callback, so decoding errors reach
                // fail rather than the caller of getChunk.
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
        /// Identifies the remote debug-log interface by name and has no parent type info.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("logging.DebugLog:2.0.0", null);
    }
}
