/*
 * Asks a remote object for its firmware update status and decodes the reply's "_ret_" member into
 * an UpdateStatus. One call blocks and returns the result. Two callback overloads report success
 * or failure, and the shorter one supplies RpcCtrl.Default. StaticCast rebinds an existing proxy's
 * agent and rid to this type.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    public class DsamFirmwareUpdateStatus : ObjectProxy
    {
        public DsamFirmwareUpdateStatus(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Stamps the proxy with the static firmware.DsamFirmwareUpdateStatus typeInfo when the
        /// caller supplies none.
        /// </summary>
        public DsamFirmwareUpdateStatus(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public static DsamFirmwareUpdateStatus StaticCast(ObjectProxy proxy)
        {
            // Null in gives null out; otherwise the new proxy keeps the source proxy's
            // StaticTypeInfo rather than this class's typeInfo.
            return (proxy == null) ? null : new DsamFirmwareUpdateStatus(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetStatusResult
        {
            public UpdateStatus _ret_;
        }

        public GetStatusResult getStatus()
        {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getStatus", _params);
            return new GetStatusResult
            {
                _ret_ = UpdateStatus.Decode(((JsonObject)_result["_ret_"]), agent)
            };
        }
          public  Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }
        public  Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult >.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getStatus", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    // Any exception thrown while decoding, or by the rsp callback, is passed to
                    // fail when one is given and is silently dropped otherwise.
                    try {
                        GetStatusResult _res = new GetStatusResult();
                        _res._ret_ = UpdateStatus.Decode(((JsonObject)_result["_ret_"]), agent);
                        rsp(_res);
                    } catch (Exception e) {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }),
                fail,
                rpcCtrl);
        }

        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.DsamFirmwareUpdateStatus:1.0.0",
              null
        );
    }
}
