using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class OutletPort : BasePort {
        public const int ERR_PDU_NOT_ACTIVE = 10;
        public OutletPort(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
        public OutletPort(Agent agent, String rid) : this(agent, rid, typeInfo) {}
        public static OutletPort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) { return proxy == null ? null : new OutletPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }
        public class GetStateResult {
            public OutletPort.PowerState _ret_;
            public GetStateResult() {}
        };
        public GetStateResult getState() {
            LightJson.JsonObject _in_ = null;
            LightJson.JsonObject _out_ = RpcCall("getState", _in_);
            return new GetStateResult() {_ret_ = (OutletPort.PowerState) (int) _out_["_ret_"]};
        }
        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getState(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = null;
            return RpcCall("getState", _in_, _result =>
            {
                try
                {
                    GetStateResult __result = new GetStateResult();
                    __result._ret_ = (OutletPort.PowerState) (int) _result["_ret_"];
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class DoPowerOperationResult {
            public int _ret_;
            public DoPowerOperationResult() {}
        };
        public DoPowerOperationResult doPowerOperation(PowerOperation op) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            _in_["op"] = (int) op;
            LightJson.JsonObject _out_ = RpcCall("doPowerOperation", _in_);
            return new DoPowerOperationResult() {_ret_ = (int) _out_["_ret_"]};
        }
        public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return doPowerOperation(op, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            try {
                _in_["op"] = (int) op;
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("doPowerOperation", _in_, _result =>
            {
                try
                {
                    DoPowerOperationResult __result = new DoPowerOperationResult();
                    __result._ret_ = (int) _result["_ret_"];
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetParentResult {
            public Device _ret_;
            public GetParentResult() {}
        };
        public GetParentResult getParent() {
            LightJson.JsonObject _in_ = null;
            LightJson.JsonObject _out_ = RpcCall("getParent", _in_);
            return new GetParentResult() {_ret_ = Device.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_out_["_ret_"], agent))};
        }
        public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getParent(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = null;
            return RpcCall("getParent", _in_, _result =>
            {
                try
                {
                    GetParentResult __result = new GetParentResult();
                    __result._ret_ = Device.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetAssociatedAccessPortResult {
            public BasePort _ret_;
            public GetAssociatedAccessPortResult() {}
        };
        public GetAssociatedAccessPortResult getAssociatedAccessPort() {
            LightJson.JsonObject _in_ = null;
            LightJson.JsonObject _out_ = RpcCall("getAssociatedAccessPort", _in_);
            return new GetAssociatedAccessPortResult() {_ret_ = BasePort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_out_["_ret_"], agent))};
        }
        public AsyncRequest getAssociatedAccessPort(AsyncRpcResponse<GetAssociatedAccessPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAssociatedAccessPort(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getAssociatedAccessPort(AsyncRpcResponse<GetAssociatedAccessPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = null;
            return RpcCall("getAssociatedAccessPort", _in_, _result =>
            {
                try
                {
                    GetAssociatedAccessPortResult __result = new GetAssociatedAccessPortResult();
                    __result._ret_ = BasePort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class PowerStateChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.OutletPort.PowerStateChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public OutletPort.PowerState oldState = OutletPort.PowerState.UNKNOWN;
            public OutletPort.PowerState newState = OutletPort.PowerState.UNKNOWN;
            public PowerStateChangedEvent() {}
        };
        public class AssociatedAccessPortChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.OutletPort.AssociatedAccessPortChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            public BasePort oldAssociatedPort = null;
            public BasePort newAssociatedPort = null;
            public AssociatedAccessPortChangedEvent() {}
        };
        public class PowerOperationEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.OutletPort.PowerOperationEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public PowerOperation op = PowerOperation.SWITCH_OFF;
            public PowerOperationEvent() {}
        };
        public enum PowerState {
            UNKNOWN = 0,
            OFF = 1,
            ON = 2
        };
        public readonly new static TypeInfo typeInfo = new TypeInfo("radm.OutletPort:1.0.0", BasePort.typeInfo);
    };
}
