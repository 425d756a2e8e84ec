/*
 * Client proxy for the device's debug log. It offers clear, getInfo and getChunk, each as a
 * synchronous call plus asynchronous overloads. Unlike the event log, getChunk here takes no
 * category filter. Synchronous calls return after RpcCall yields the response object. Asynchronous
 * calls return an AsyncRequest and later decode the _ret_ member inside the callback, where any
 * exception, including one thrown by the success handler, is passed to the failure handler when
 * that handler is not null.
 */
using System;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{
    public class DebugLog_2_0_0 : ObjectProxy
    {
        #region Constructors

        public DebugLog_2_0_0(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Uses this class's typeInfo when the caller gives none.
        /// </summary>
        public DebugLog_2_0_0(Agent agent, String rid) : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Rewraps another proxy's agent, rid and static type info with no remote call and no type
        /// check. Null in gives null out.
        /// </summary>
        public static DebugLog_2_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new DebugLog_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        #endregion
        #region Stubs

        /// <summary>
        /// Has no members because clear returns nothing the client uses.
        /// </summary>
        public class ClearResult
        {
            public ClearResult() {}
        }

        public ClearResult clear()
        {
            JsonObject _args = null;

            // Only completion matters here; the returned object is discarded.
            JsonObject _ret = RpcCall("clear", _args);

            return new ClearResult {};
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return clear(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// rsp is called without a null check, so a null success handler causes an exception in the
        /// callback, which is then routed to fail.
        /// </summary>
        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args = null;

            // fail goes both to RpcCall and to the catch inside this callback.
            AsyncRequest _req = RpcCall("clear", _args, (JsonObject _result) =>
            {
                try
                {
                    var _ret = new ClearResult {};
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null) { fail(ex); }
                }
            }, fail, rpcCtrl);

            return _req;
        }

        public class GetInfoResult
        {
            public LogInfo _ret_;

            public GetInfoResult() {}
        }

        public GetInfoResult getInfo()
        {
            JsonObject _args = null;

            // The cast requires _ret_ to be a JSON object. LogInfo.Decode then reads its fields.
            JsonObject _ret = RpcCall("getInfo", _args);

            return new GetInfoResult {
                _ret_ = LogInfo.Decode((JsonObject) _ret["_ret_"], this.agent)
            };
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args = null;

            AsyncRequest _req = RpcCall("getInfo", _args, (JsonObject _result) =>
            {
                try
                {
                    var _ret = new GetInfoResult {};
                    // Decoding inside the try sends a malformed reply to fail instead of throwing
                    // out of the callback.
                    _ret._ret_ = LogInfo.Decode((JsonObject) _result["_ret_"], this.agent);
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null) { fail(ex); }
                }
            }, fail, rpcCtrl);

            return _req;
        }

        public class GetChunkResult
        {
            public LogChunk _ret_;

            public GetChunkResult() {}
        }

        /// <summary>
        /// Only refId, count and direction are sent, with direction converted to its underlying
        /// integer. For example, refId 100 and count 20 send refId 100 and count 20.
        /// </summary>
        public GetChunkResult getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction)
        {
            JsonObject _args = new LightJson.JsonObject {
                {"refId", refId},
                {"count", count},
                {"direction", (int) direction}};

            JsonObject _ret = RpcCall("getChunk", _args);

            return new GetChunkResult {
                _ret_ = LogChunk.Decode((JsonObject) _ret["_ret_"], this.agent)
            };
        }

        public AsyncRequest getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getChunk(refId, count, direction, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Pre-set to an empty object so _args is assigned for RpcCall even if the initializer
            // in the try throws.
            JsonObject _args = new LightJson.JsonObject();
            try {
                _args = new LightJson.JsonObject {
                    {"refId", refId},
                    {"count", count},
                    {"direction", (int) direction}};
            } catch (Exception ex) {
                // Any exception while building the arguments is reported to fail rather than to
                // the caller.
                if (fail != null) { fail(ex); }
                return null;
            }

            AsyncRequest _req = RpcCall("getChunk", _args, (JsonObject _result) =>
            {
                try
                {
                    var _ret = new GetChunkResult {};
                    _ret._ret_ = LogChunk.Decode((JsonObject) _result["_ret_"], this.agent);
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    if (fail != null) { fail(ex); }
                }
            }, fail, rpcCtrl);

            return _req;
        }

        /// <summary>
        /// The second argument is null, so no parent type is linked.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("logging.DebugLog:2.0.0", null);

        #endregion
    }

}
