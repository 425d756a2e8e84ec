/*
 * Client proxy for a device that can list its serial access ports. It extends Device and adds one
 * remote method, getSerialAccessPorts. That method is offered as a blocking call and as an
 * asynchronous overload pair, and both decode the reply array the same way.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using TypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {

public class DsamDevice : Device
{
    /// Constructor
    public DsamDevice(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// Constructor
    public DsamDevice(Agent agent, string rid) : base(agent, rid, typeInfo) {}

    /// Cast o to type. null if o is null or not a Type.
    public static new DsamDevice StaticCast(ObjectProxy proxy) {
        // A non-null proxy always yields a new DsamDevice over the same agent and rid, keeping the
        // source's StaticTypeInfo; new hides Device.StaticCast.
        return proxy == null ? null : new DsamDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    public class GetSerialAccessPortsResult
    {
        public IEnumerable<SerialAccessPort> _ret_;
    };

    /// Get serial access ports
    public GetSerialAccessPortsResult getSerialAccessPorts()
    {
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getSerialAccessPorts", _params);
        GetSerialAccessPortsResult _result = new GetSerialAccessPortsResult();
        // The '_ret_' array is decoded element by element into SerialAccessPort proxies bound to
        // this agent and copied into a List; an empty array gives an empty list, and a non-object
        // element throws on the JsonObject cast.
        _result._ret_ = new List<SerialAccessPort>((from _value in (IEnumerable<JsonValue>)_ret["_ret_"].AsJsonArray select SerialAccessPort.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
        return _result;
    }
    public AsyncRequest getSerialAccessPorts(AsyncRpcResponse<GetSerialAccessPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSerialAccessPorts(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getSerialAccessPorts(AsyncRpcResponse<GetSerialAccessPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return this.RpcCall("getSerialAccessPorts", _params, delegate(JsonObject _result)
             { try { GetSerialAccessPortsResult _rsp = new GetSerialAccessPortsResult();
                     // Same decoding as the blocking call; any exception here, or one thrown
                     // inside rsp, is passed to fail when fail is set.
                     _rsp._ret_ = new List<SerialAccessPort>((from _value in (IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray select SerialAccessPort.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// TypeInfo for this type.
    public new static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDevice:1.0.0", Device.typeInfo);
}

} // com.jalsarix.xeruskvm.idl.radm
