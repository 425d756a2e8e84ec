using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class DsamDevice : Device {
        public DsamDevice(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
        public DsamDevice(Agent agent, String rid) : this(agent, rid, typeInfo) {}
        public static DsamDevice StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) { return proxy == null ? null : new DsamDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }
        public class GetSerialAccessPortsResult {
            public IEnumerable<SerialAccessPort> _ret_;
            public GetSerialAccessPortsResult() {}
        };
        public GetSerialAccessPortsResult getSerialAccessPorts() {
            LightJson.JsonObject _in_ = null;
            LightJson.JsonObject _out_ = RpcCall("getSerialAccessPorts", _in_);
            GetSerialAccessPortsResult _result_ = new GetSerialAccessPortsResult() {_ret_ = new List<SerialAccessPort>(_out_["_ret_"].AsJsonArray.Select(_value => { return SerialAccessPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent)); }))};
            return _result_;
        }
        public AsyncRequest getSerialAccessPorts(AsyncRpcResponse<GetSerialAccessPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSerialAccessPorts(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getSerialAccessPorts(AsyncRpcResponse<GetSerialAccessPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = null;
            return RpcCall("getSerialAccessPorts", _in_, _result =>
            {
                try
                {
                    GetSerialAccessPortsResult __result = new GetSerialAccessPortsResult();
                    __result._ret_ = new List<SerialAccessPort>(_result["_ret_"].AsJsonArray.Select(_value => { return SerialAccessPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent)); }));
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public readonly new static TypeInfo typeInfo = new TypeInfo("radm.DsamDevice:1.0.0", Device.typeInfo);
    };
}
