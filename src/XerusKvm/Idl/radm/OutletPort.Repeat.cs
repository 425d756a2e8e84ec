/*
 * Client proxy for a single power outlet port on a device. It reads the outlet's power state, runs
 * a power operation, and finds the parent device and the associated access port. Each of these is
 * a blocking RpcCall plus an asynchronous overload pair, and both decode '_ret_' the same way.
 * Enums travel as JSON numbers: PowerState is rebuilt from an integer, and PowerOperation is sent
 * as one. Nested event classes describe state changes, performed operations and a change of
 * associated access port.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using TypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
public class OutletPort : BasePort
{
    public const int ERR_PDU_NOT_ACTIVE = 10;

    /// <summary>
    /// Members have the implicit values UNKNOWN = 0, OFF = 1 and ON = 2; getState maps reply
    /// integers onto them by position, so reordering the members changes how replies are read.
    /// </summary>
    public enum PowerState {
        UNKNOWN,
        OFF,
        ON,
    };

    /// Constructor
    public OutletPort(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// Constructor
    public OutletPort(Agent agent, string rid) : base(agent, rid, typeInfo) {}

    /// Cast o to type. null if o is null or not a Type.
    public static new OutletPort StaticCast(ObjectProxy proxy) {
        // Wraps any non-null proxy as a new OutletPort with the same agent, rid and
        // StaticTypeInfo; a null proxy gives null.
        return proxy == null ? null : new OutletPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// Both states start as UNKNOWN, so an event whose fields were never set reports an
    /// unknown-to-unknown transition.
    /// </summary>
    public class PowerStateChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public PowerStateChangedEvent() {}
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.OutletPort.PowerStateChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        /// Members
        public PowerState oldState = PowerState.UNKNOWN;
        public PowerState newState = PowerState.UNKNOWN;
    };

    public class GetStateResult
    {
        public PowerState _ret_;
    };

    /// Get the power state of the outlet.
    public GetStateResult getState()
    {
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getState", _params);
        GetStateResult _result = new GetStateResult();
        // The number is cast to int and then to PowerState, and C# enum casts accept any int: a
        // reply of 2 gives ON, while 5 gives an unnamed PowerState value rather than an error.
        _result._ret_ = (PowerState)((int)_ret["_ret_"]);
        return _result;
    }
    public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getState(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return this.RpcCall("getState", _params, delegate(JsonObject _result)
             { try { GetStateResult _rsp = new GetStateResult();
                     _rsp._ret_ = (PowerState)((int)_result["_ret_"]);
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// TypeInfo for this type.
    public new static readonly TypeInfo typeInfo = new TypeInfo("radm.OutletPort:1.0.0", BasePort.typeInfo);

    public class DoPowerOperationResult
    {
        public int _ret_;
    };

    /// Perform specified power action.
    public DoPowerOperationResult doPowerOperation(PowerOperation op)
    {
        JsonObject _params = new JsonObject();
        // The enum is widened through int to double because LightJson stores JSON numbers as
        // doubles; the service receives the enum's integer value.
        _params["op"] = (double)(int)op;
        JsonObject _ret = RpcCall("doPowerOperation", _params);
        DoPowerOperationResult _result = new DoPowerOperationResult();
        _result._ret_ = (int)_ret["_ret_"];
        return _result;
    }
    public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return doPowerOperation(op, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try { _params["op"] = (double)(int)op; }
        catch (Exception _ex_) { if (fail != null) fail(_ex_); return null; }
        return this.RpcCall("doPowerOperation", _params, delegate(JsonObject _result)
             { try { DoPowerOperationResult _rsp = new DoPowerOperationResult();
                     _rsp._ret_ = (int)_result["_ret_"];
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// This event is raised when the power operation is performed.
    public class PowerOperationEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public PowerOperationEvent() {}
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.OutletPort.PowerOperationEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        /// Members
        public PowerOperation op = PowerOperation.SWITCH_OFF;
    };

    /// <summary>
    /// Holds the decoded parent Device proxy under _ret_, as the other result holders do for their
    /// types.
    /// </summary>
    public class GetParentResult
    {
        public Device _ret_;
    };

    /// Returns the device that this outlet is attached to.
    public GetParentResult getParent()
    {
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getParent", _params);
        GetParentResult _result = new GetParentResult();
        // The reply object is decoded into a generic proxy bound to this agent and then passed to
        // Device.StaticCast to give it the Device type.
        _result._ret_ = Device.StaticCast(ObjectProxy.Decode((JsonObject)_ret["_ret_"], agent));
        return _result;
    }
    public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getParent(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getParent(AsyncRpcResponse<GetParentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return this.RpcCall("getParent", _params, delegate(JsonObject _result)
             { try { GetParentResult _rsp = new GetParentResult();
                     // Decoding and rsp run inside one try, so an exception from either goes to
                     // fail when fail is non-null.
                     _rsp._ret_ = Device.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    public class GetAssociatedAccessPortResult
    {
        public BasePort _ret_;
    };

    /// Returns the access port that is associated to this outlet port.
    public GetAssociatedAccessPortResult getAssociatedAccessPort()
    {
        JsonObject _params = null;
        JsonObject _ret = RpcCall("getAssociatedAccessPort", _params);
        GetAssociatedAccessPortResult _result = new GetAssociatedAccessPortResult();
        // The associated access port comes back typed only as BasePort; a caller that needs a more
        // specific port type has to cast it.
        _result._ret_ = BasePort.StaticCast(ObjectProxy.Decode((JsonObject)_ret["_ret_"], agent));
        return _result;
    }
    public AsyncRequest getAssociatedAccessPort(AsyncRpcResponse<GetAssociatedAccessPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getAssociatedAccessPort(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getAssociatedAccessPort(AsyncRpcResponse<GetAssociatedAccessPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return this.RpcCall("getAssociatedAccessPort", _params, delegate(JsonObject _result)
             { try { GetAssociatedAccessPortResult _rsp = new GetAssociatedAccessPortResult();
                     _rsp._ret_ = BasePort.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                   rsp(_rsp); } catch (Exception _rpcex) { if (fail != null) fail(_rpcex); } },
            fail, rpcCtrl);
    }

    /// This event is sent when the associated access port has changed.
    public class AssociatedAccessPortChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
        public AssociatedAccessPortChangedEvent() {}
        /// <summary>
        /// This event derives from idl.Event rather than UserEvent, unlike the other events in this
        /// class, and both of its port references default to null.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.OutletPort.AssociatedAccessPortChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        /// Members
        public BasePort oldAssociatedPort = null;
        public BasePort newAssociatedPort = null;
    };
}

} // com.jalsarix.xeruskvm.idl.radm
