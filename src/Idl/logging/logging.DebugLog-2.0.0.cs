/*
 * Wraps a remote debug log object, identified by an agent and a resource id, as a client proxy.
 * Each operation has a blocking form that returns a result holder, plus two callback forms; the
 * shorter callback form fills in RpcCtrl.Default. Requests go out through the base RpcCall under a
 * method name, with null params when the operation takes none. Replies are read from their _ret_
 * member and decoded into LogInfo or LogChunk.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.logging
{
    public class DebugLog_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy 
    { 
        public DebugLog_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
        {
        }
    
        /// <summary>
        /// Uses this class's own typeInfo, so a proxy built this way always reports the
        /// logging.DebugLog:2.0.0 type.
        /// </summary>
        public DebugLog_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }
    
        public static DebugLog_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            // Returns null for null input. Otherwise it returns a new proxy that shares the
            // source's agent and rid and keeps the source's static type info, with no check that
            // the remote object really is a debug log.
            return proxy == null ? null : new Com.Jalsarix.Idl.logging.DebugLog_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        public ClearResult clear()
        {
            LightJson.JsonObject _params = null;
            // The reply's content is not inspected: clear succeeds if RpcCall returns, and
            // ClearResult holds no data.
            LightJson.JsonObject _ret_ = RpcCall("clear", _params);
            return new ClearResult();
        }
    
        public Com.Jalsarix.Util.AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return clear(rsp, fail, RpcCtrl.Default);
        }
        
        public Com.Jalsarix.Util.AsyncRequest clear(AsyncRpcResponse<ClearResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            // Exceptions thrown while building the result, or by rsp itself, are caught and passed
            // to fail; when fail is null they are dropped.
            return RpcCall("clear", _params, (LightJson.JsonObject _result) => {
                try
                {
                    ClearResult _out_ = new ClearResult();
                    rsp(_out_);
                } 
                catch (System.Exception _ex)
                {
                    if (fail != null)
                    {
                        fail(_ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        
        public GetInfoResult getInfo()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getInfo", _params);
            // Reads the LogInfo from the reply's _ret_ member, passing this proxy's agent on to
            // LogInfo.Decode.
            return new GetInfoResult {
                _ret_ = Com.Jalsarix.Idl.logging.LogInfo.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
    
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }
        
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getInfo", _params, (LightJson.JsonObject _result) => {
                try
                {
                    GetInfoResult _out_ = new GetInfoResult();
                    // Decodes the same way as the blocking getInfo, but inside the callback, so a
                    // decode failure reaches fail rather than the caller.
                    _out_._ret_ = Com.Jalsarix.Idl.logging.LogInfo.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_out_);
                } 
                catch (System.Exception _ex)
                {
                    if (fail != null)
                    {
                        fail(_ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        
        public GetChunkResult getChunk(int refId, int count, RangeDirection direction)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["refId"] = refId;
            _params["count"] = count;
            // The direction goes on the wire as a JSON number, not as a name.
            _params["direction"] = (double)direction;
            LightJson.JsonObject _ret_ = RpcCall("getChunk", _params);
            // Decodes the reply's _ret_ member into a LogChunk; refId, count and direction are
            // passed through unchanged, with no range check on this side.
            return new GetChunkResult {
                _ret_ = Com.Jalsarix.Idl.logging.LogChunk.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
    
        public Com.Jalsarix.Util.AsyncRequest getChunk(int refId, int count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getChunk(refId, count, direction, rsp, fail, RpcCtrl.Default);
        }
        
        public Com.Jalsarix.Util.AsyncRequest getChunk(int refId, int count, RangeDirection direction, AsyncRpcResponse<GetChunkResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // A failure while filling params is handed to fail, yet the request below is still
            // sent with whatever params were set.
            try
            {
                _params["refId"] = refId;
                _params["count"] = count;
                _params["direction"] = (double)direction;
            } 
            catch (System.Exception _ex)
            {
                if (fail != null)
                {
                    fail(_ex);
                }
                return null;
            }
            return RpcCall("getChunk", _params, (LightJson.JsonObject _result) => {
                try
                {
                    GetChunkResult _out_ = new GetChunkResult();
                    _out_._ret_ = Com.Jalsarix.Idl.logging.LogChunk.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_out_);
                } 
                catch (System.Exception _ex)
                {
                    if (fail != null)
                    {
                        fail(_ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// The result holders mirror the reply shape: ClearResult is empty, while the other two
        /// keep the decoded value in a field named _ret_, like the wire member.
        /// </summary>
        public class ClearResult 
        { 
            public ClearResult()
            {
            }
        }
    
        public class GetInfoResult 
        { 
            public Com.Jalsarix.Idl.logging.LogInfo _ret_;
            public GetInfoResult()
            {
            }
        }
    
        public class GetChunkResult 
        { 
            public Com.Jalsarix.Idl.logging.LogChunk _ret_;
            public GetChunkResult()
            {
            }
        }
        /// <summary>
        /// Names the remote interface and its version; the null means no parent type, unlike the
        /// event type, which names UserEvent's.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("logging.DebugLog:2.0.0", null);
    }
}
