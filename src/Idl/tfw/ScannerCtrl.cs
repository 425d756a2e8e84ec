/*
 * Client-side proxy for a remote scanner-control object, reached through a JsonRpc agent and a
 * resource id. Each remote operation has a blocking form that unpacks the reply once RpcCall
 * returns, and callback forms that return an AsyncRequest and deliver the result later. The
 * shorter callback overload of each operation forwards to the longer one with RpcCtrl.Default.
 * Replies are unpacked into small per-operation result classes.
 */
using System;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LightJson;


/**
 * 
 * This interface defines control operation for USB device scanning
 * 
 */

namespace Com.Jalsarix.Idl.tfw
{
    public class ScannerCtrl : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Type identity given to the base class by the two-argument constructor.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("tfw.ScannerCtrl:1.0.0", null);
        public ScannerCtrl(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        public ScannerCtrl(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Rewraps an existing proxy under this type without a remote call; null stays null, and
        /// the new proxy keeps the source proxy's own StaticTypeInfo rather than typeInfo.
        /// </summary>
        public static new ScannerCtrl StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return (proxy == null) ? null : new ScannerCtrl(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public class GetScanIntervalResult
        {
            public int _ret_;

            
        }

        public GetScanIntervalResult getScanInterval()
        {
            // The operation takes no arguments, so a null parameter object is sent.
            JsonObject _params = null;
            JsonObject jsonRet = RpcCall("getScanInterval", _params);

            GetScanIntervalResult _result = new GetScanIntervalResult();
            // The reply carries the interval under the key "_ret_", converted to int here.
            _result._ret_ = (int)jsonRet["_ret_"];


            return _result;
        }

        public AsyncRequest getScanInterval(AsyncRpcResponse<GetScanIntervalResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getScanInterval(rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        public AsyncRequest getScanInterval(AsyncRpcResponse<GetScanIntervalResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The delegate runs when a reply arrives; it builds the result from "_ret_" and hands
            // it to rsp.
            return RpcCall("getScanInterval", _params, delegate( JsonObject _result )
                {
                    // Any exception from reading the reply or from rsp itself is passed to fail
                    // when fail is not null, and is otherwise dropped.
                    try
                    {
                        GetScanIntervalResult _ret = new GetScanIntervalResult();
                        _ret._ret_ = (int)_result["_ret_"];
                        

                        rsp(_ret);
                    }
                    catch (Exception _e) { if (fail != null) fail(_e); }
                        return;
                }, fail, rpcCtrl);
        }

        /// <summary>
        /// Has no fields, because the reply to setScanInterval carries no values to unpack.
        /// </summary>
        public class SetScanIntervalResult
        {
            public SetScanIntervalResult()
            {
                
            }
        }

        /**
         * Sets the USB device scan interval
         */
        public SetScanIntervalResult setScanInterval(int interval)
        {
            JsonObject _params = new JsonObject();
            // The value is stored under "interval", the parameter name sent to the remote method.
            _params["interval"] = (int?)interval;
            JsonObject jsonRet = RpcCall("setScanInterval", _params);

            // The reply in jsonRet is not read; an empty result is returned once RpcCall comes
            // back.
            SetScanIntervalResult _ret = new SetScanIntervalResult();
            return _ret;
        }

        public AsyncRequest setScanInterval(int interval, AsyncRpcResponse<SetScanIntervalResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setScanInterval(interval, rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        public AsyncRequest setScanInterval(int interval, AsyncRpcResponse<SetScanIntervalResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // If building the parameters throws, fail is told and null is returned instead of an
            // AsyncRequest, so no request is sent.
            try
            {
                _params["interval"] = (int?)interval;
            }
            catch (Exception _e) { if (fail != null) fail(_e); return null; }

            return RpcCall("setScanInterval", _params, delegate( JsonObject _result )
                {
                    try
                    {
                        SetScanIntervalResult _ret = new SetScanIntervalResult();
                        

                        // rsp gets an empty result as soon as the reply arrives; the reply content
                        // is not inspected.
                        rsp(_ret);
                    }
                    catch (Exception _e) { if (fail != null) fail(_e); }
                        return;
                }, fail, rpcCtrl);
        }

    }
}
