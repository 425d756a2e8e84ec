/*
 * Queries a remote object for its firmware update status and decodes the reply's "_ret_" member
 * into an UpdateStatus. The blocking getStatus returns that result directly. The asynchronous
 * overloads pass the decoded result to a success callback and send decoding or callback exceptions
 * to the failure callback. Proxies are bound to an agent and rid, and StaticCast rebinds an
 * existing proxy to this type.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.admin.update;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    public class CimFirmwareUpdateStatus : ObjectProxy
    {
        public CimFirmwareUpdateStatus(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses this class's static typeInfo, so a proxy built from only agent and rid carries the
        /// firmware.CimFirmwareUpdateStatus type.
        /// </summary>
        public CimFirmwareUpdateStatus(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public static CimFirmwareUpdateStatus StaticCast(ObjectProxy proxy)
        {
            // A null proxy gives null; otherwise the new proxy shares the source's agent and rid
            // but keeps the source's StaticTypeInfo, not this class's.
            return (proxy == null) ? null : new CimFirmwareUpdateStatus(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class GetStatusResult
        {
            public Com.Jalsarix.XerusKvm.Idl.admin.update.UpdateStatus _ret_;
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
                    // An exception from Decode or from rsp itself goes to fail; if fail is null,
                    // the exception is dropped.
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

        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.CimFirmwareUpdateStatus:1.0.0",
              null
        );
    }
}
