/*
 * Client proxy for the device's event log. It maps the remote methods clear, getInfo and getChunk
 * each to a synchronous call and a pair of asynchronous calls. The synchronous form returns once
 * RpcCall hands back the response object. The asynchronous form returns an AsyncRequest at once
 * and later passes the result to a success handler. The shorter async overloads only add
 * RpcCtrl.Default and forward to the full ones. Results are read from the response's _ret_ member
 * and decoded with LogInfo or LogChunk, using this proxy's agent.
 */
using System;
using System.Collections.Generic;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;
using System.Linq;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{


    public class EventLog_2_0_0 : ObjectProxy
    {
        #region Constructors

        /// <summary>
        /// Binds the proxy to an agent and a remote resource id. The two-argument form supplies
        /// this class's own typeInfo.
        /// </summary>
        public EventLog_2_0_0(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) { }
        public EventLog_2_0_0(Agent agent, String rid) : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Rewraps an existing proxy without any remote call, keeping its agent, rid and static
        /// type info. Nothing checks that the remote object is an event log. A null proxy yields
        /// null.
        /// </summary>
        public static EventLog_2_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new EventLog_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        #endregion
        #region Stubs

        /// <summary>
        /// Has no members because the client reads nothing back from clear.
        /// </summary>
        public class ClearResult
        {
            public ClearResult() {}
        }

        public ClearResult clear()
        {
            // clear takes no parameters, so no argument object is built.
            JsonObject _args = null;

            // The response object is never read; the result is built only after RpcCall returns.
            JsonObject _ret = RpcCall("clear", _args);

            return new ClearResult {};
        }

        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return clear(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// rsp is invoked without a null check, so a null success handler throws inside the
        /// callback, and that exception then goes to fail.
        /// </summary>
        public AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args = null;

            // fail is passed to RpcCall itself and also used by the callback's own catch, so it
            // can hear about the request and about the handling of its reply.
            AsyncRequest _req = RpcCall("clear", _args, (JsonObject _result) =>
            {
                try
                {
                    var _ret = new ClearResult {};
                    rsp(_ret);
                }
                catch (Exception ex)
                {
                    // This catch also covers exceptions thrown by rsp itself, so fail can receive
                    // errors from the caller's own handler as well as from decoding. A null fail
                    // means such errors are dropped.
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

            // The response must hold _ret_ as a JSON object; otherwise the cast throws before any
            // result is returned.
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
        /// The arguments are sent as refId, count, direction and categories. Direction is sent as
        /// its underlying integer. categories must not be null, since Select is called on it, and
        /// it is enumerated once into a JSON array of strings.
        /// </summary>
        public GetChunkResult getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction, System.Collections.Generic.IEnumerable<System.String> categories)
        {
            JsonObject _args = new LightJson.JsonObject {
                {"refId", refId},
                {"count", count},
                {"direction", (int) direction},
                {"categories", new LightJson.JsonArray(categories.Select(_value => { return (LightJson.JsonValue) _value; }))}};

            JsonObject _ret = RpcCall("getChunk", _args);

            return new GetChunkResult {
                _ret_ = LogChunk.Decode((JsonObject) _ret["_ret_"], this.agent)
            };
        }

        public AsyncRequest getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction, System.Collections.Generic.IEnumerable<System.String> categories, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getChunk(refId, count, direction, categories, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getChunk(System.Int32 refId, System.Int32 count, RangeDirection direction, System.Collections.Generic.IEnumerable<System.String> categories, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Starting with an empty object keeps _args definitely assigned for the RpcCall below.
            JsonObject _args = new LightJson.JsonObject();
            try {
                _args = new LightJson.JsonObject {
                    {"refId", refId},
                    {"count", count},
                    {"direction", (int) direction},
                    {"categories", new LightJson.JsonArray(categories.Select(_value => { return (LightJson.JsonValue) _value; }))}};
            } catch (Exception ex) {
                // A failure while building the arguments, such as a null categories sequence, goes
                // to fail here instead of propagating to the caller.
                if (fail != null) { fail(ex); }
                return null;
            }

            AsyncRequest _req = RpcCall("getChunk", _args, (JsonObject _result) =>
            {
                try
                {
                    var _ret = new GetChunkResult {};
                    // Decoding happens inside the try, so a missing or non-object _ret_ reaches
                    // fail rather than escaping the callback.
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
        /// Passes null as the second argument, whereas EventLogClearedEvent passes its base event's
        /// type info there.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("logging.EventLog:2.0.0", null);

        #endregion
    }

}
