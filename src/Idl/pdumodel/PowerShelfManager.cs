/*
 * Wraps a remote object named by an agent and resource id, and offers two remote calls without
 * parameters, each in a blocking form and a callback form. Every form sends only the method name,
 * reads the "_ret_" member of the reply, decodes each returned object reference with
 * ObjectProxy.Decode on this proxy's agent, and casts it to a typed proxy. The callback forms run
 * that decoding inside the success callback, and the two-argument overloads only add
 * RpcCtrl.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;
using LightJson;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// Data type: pdumodel.PowerShelfManager
    /// TypeInfo (JSON RPC): pdumodel.PowerShelfManager:1.0.0
    /// </summary>
    /// <remarks>
    /// Power Shelf Manager interface.
    /// </remarks>
    public class PowerShelfManager : ObjectProxy
    {
        /// <summary>
        /// The two-argument constructor uses this as the proxy's static type.
        /// </summary>
        public readonly static TypeInfo typeInfo = new TypeInfo("pdumodel.PowerShelfManager:1.0.0", null);

        public class GetPowerSuppliesResult
        {
            public IEnumerable<ShelfPowerSupply> _ret_;
        }

        public class GetPowerBusResult
        {
            public PowerBus _ret_;
        }

        public PowerShelfManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public PowerShelfManager(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Makes a new proxy on the same agent and rid, keeping the source proxy's StaticTypeInfo;
        /// a null input gives null.
        /// </summary>
        public static PowerShelfManager StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new PowerShelfManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public GetPowerSuppliesResult getPowerSupplies()
        {
            JsonObject __params = null;
            JsonObject __result = RpcCall("getPowerSupplies", __params);
            // Each element of the "_ret_" array is decoded and cast, then copied into a new list,
            // so an empty array gives an empty list.
            return new GetPowerSuppliesResult
            {
                     _ret_ = new List<ShelfPowerSupply>(__result["_ret_"].AsJsonArray.Select(_value => ShelfPowerSupply.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
            };
        }

        public AsyncRequest getPowerSupplies(
            AsyncRpcResponse<GetPowerSuppliesResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return getPowerSupplies(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPowerSupplies(
            AsyncRpcResponse<GetPowerSuppliesResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = null;
            // fail is handed to RpcCall, and the result callback also uses it for errors it
            // catches itself.
            return RpcCall("getPowerSupplies", __params,
                (_result) => {
                    // The try also covers the call to rsp, so an exception thrown by rsp is passed
                    // to fail as well, and it is discarded when fail is null.
                    try {
                        GetPowerSuppliesResult __res = new GetPowerSuppliesResult
                        {
                                 _ret_ = new List<ShelfPowerSupply>(_result["_ret_"].AsJsonArray.Select(_value => ShelfPowerSupply.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
                        };
                        rsp(__res);
                    } catch (Exception rpcEx) {
                        if (fail != null)
                            fail(rpcEx);
                    }
                }
                , fail, rpcCtrl);
        }

        public GetPowerBusResult getPowerBus()
        {
            JsonObject __params = null;
            JsonObject __result = RpcCall("getPowerBus", __params);
            // Unlike getPowerSupplies, "_ret_" here holds one object reference, which is decoded
            // and cast on its own.
            return new GetPowerBusResult
            {
                     _ret_ = PowerBus.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(__result["_ret_"].AsJsonObject, agent))
            };
        }

        public AsyncRequest getPowerBus(
            AsyncRpcResponse<GetPowerBusResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Uses the same default call control as the getPowerSupplies overload.
            return getPowerBus(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPowerBus(
            AsyncRpcResponse<GetPowerBusResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = null;
            return RpcCall("getPowerBus", __params,
                (_result) => {
                    // As in getPowerSupplies, decoding errors and exceptions from rsp both go to
                    // fail.
                    try {
                        GetPowerBusResult __res = new GetPowerBusResult
                        {
                                 _ret_ = PowerBus.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_result["_ret_"].AsJsonObject, agent))
                        };
                        rsp(__res);
                    } catch (Exception rpcEx) {
                        if (fail != null)
                            fail(rpcEx);
                    }
                }
                , fail, rpcCtrl);
        }
    }
}
