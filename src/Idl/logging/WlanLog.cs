/*
 * Wraps a remote object, named by its resource id, as a typed proxy whose operations each become
 * an RpcCall with a method name and a JSON argument object, or null when there are no arguments.
 * Every operation comes in three forms: a blocking call that decodes the reply at once, an async
 * call with success and failure handlers, and the same async call with an explicit RpcCtrl. The
 * shorter async form forwards RpcCtrl.Default to the longer one. Replies carry the return value
 * under the "_ret_" key, which LogInfo.Decode or LogChunk.Decode turns into the matching result
 * class.
 */
using System;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;

namespace Com.Jalsarix.Idl.logging
{
    public class WlanLog : ObjectProxy
    {
        /// <summary>
        /// Type name passed to the base proxy by the two-argument constructor; new hides the base
        /// class's member of the same name.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("logging.WlanLog:1.0.0", null);

        // constructors
        public WlanLog(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public WlanLog(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public static new WlanLog StaticCast(ObjectProxy proxy)
        {
            // Reuses the given proxy's agent, resource id and static type info, so the result
            // talks to the same remote object; a null proxy gives null.
            return (proxy == null) ? null : new WlanLog(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        // Operations


        public ClearResult clear()
        {
            var rpcArgs = (JsonObject)null;
            // ClearResult is empty, so the reply is not read.
            var _ret_ = RpcCall("clear", rpcArgs);
            return new ClearResult
            {
            };
        }

        public class ClearResult
        {
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return this.clear(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            var rpcArgs = (JsonObject)null;
            // Any exception thrown while building the result or inside rsp itself is passed to
            // fail, if one was given; fail is also handed on to RpcCall.
            var _req_ = RpcCall("clear", rpcArgs, delegate(JsonObject _result)
            {
                try
                {
                    var _ret_ = new ClearResult
                    {
                    };
                    rsp(_ret_);
                }
                catch (Exception ex)
                {
                    if (fail != null) fail(ex);
                }
            },
            fail, rpcCtrl);
            return _req_;
        }


        public GetInfoResult getInfo()
        {
            var rpcArgs = (JsonObject)null;
            var _ret_ = RpcCall("getInfo", rpcArgs);
            return new GetInfoResult
            {
                _ret_ = Com.Jalsarix.Idl.logging.LogInfo.Decode((JsonObject)_ret_["_ret_"], this.agent),
            };
        }

        public class GetInfoResult
        {
            public Com.Jalsarix.Idl.logging.LogInfo _ret_;
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return this.getInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            var rpcArgs = (JsonObject)null;
            var _req_ = RpcCall("getInfo", rpcArgs, delegate(JsonObject _result)
            {
                try
                {
                    var _ret_ = new GetInfoResult { };
                    // Decoding runs inside the try, so a malformed reply reaches fail instead of
                    // escaping the callback.
                    _ret_._ret_ = Com.Jalsarix.Idl.logging.LogInfo.Decode((JsonObject)_result["_ret_"], this.agent);
                    rsp(_ret_);
                }
                catch (Exception ex)
                {
                    if (fail != null) fail(ex);
                }
            },
            fail, rpcCtrl);
            return _req_;
        }


        public GetChunkResult getChunk(int refId, int count, Com.Jalsarix.Idl.logging.RangeDirection direction)
        {
            // Arguments go out as JSON numbers; direction is sent as the enum's numeric value, so
            // a member with value 1 becomes 1.0.
            var rpcArgs = new JsonObject
            {
                ["refId"] = (double)refId,
                ["count"] = (double)count,
                ["direction"] = (double)direction,
            };
            var _ret_ = RpcCall("getChunk", rpcArgs);
            return new GetChunkResult
            {
                _ret_ = Com.Jalsarix.Idl.logging.LogChunk.Decode((JsonObject)_ret_["_ret_"], this.agent),
            };
        }

        public class GetChunkResult
        {
            public Com.Jalsarix.Idl.logging.LogChunk _ret_;
        }

        public AsyncRequest getChunk(int refId, int count, Com.Jalsarix.Idl.logging.RangeDirection direction,
            AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getChunk(refId, count, direction, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getChunk(int refId, int count, Com.Jalsarix.Idl.logging.RangeDirection direction,
            AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Arguments are filled inside a try so that a failure while building them is reported
            // to fail.
            var rpcArgs = new JsonObject { };
            try
            {
                rpcArgs["refId"] = (double)refId;
                rpcArgs["count"] = (double)count;
                rpcArgs["direction"] = (double)direction;
            }
            catch (Exception ex)
            {
                if (fail != null) fail(ex);
                return null;
            }
            var _req_ = RpcCall("getChunk", rpcArgs, delegate(JsonObject _result)
            {
                try
                {
                    var _ret_ = new GetChunkResult { };
                    // As in getInfo, decode errors and exceptions from rsp both go to fail; with
                    // fail null they are dropped.
                    _ret_._ret_ = Com.Jalsarix.Idl.logging.LogChunk.Decode((JsonObject)_result["_ret_"], this.agent);
                    rsp(_ret_);
                }
                catch (Exception ex)
                {
                    if (fail != null) fail(ex);
                }
            },
            fail, rpcCtrl);
            return _req_;
        }

    } // end class WlanLog

} // end namespace Com.Jalsarix.Idl.logging
