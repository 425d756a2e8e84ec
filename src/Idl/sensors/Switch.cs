/*
 * Proxies a remote switch sensor on top of the state-sensor proxy, and its one remote call,
 * setState, can be made blocking or with callbacks. Both forms put newState into a JSON parameter
 * object, send it through RpcCall under the name "setState", and read the integer "_ret_" field of
 * the reply into a SetStateResult. The class also declares the switch's error codes and a
 * SwitchEvent that carries the requested target state.
 */
using System;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;

#pragma warning disable CS1591

namespace Com.Jalsarix.Idl.sensors
{
    public class Switch_2_0_10 : Com.Jalsarix.Idl.sensors.StateSensor_4_0_8
    {
        /// <summary>
        /// Chains to the state sensor's type info, and "new" hides the inherited static field of
        /// the same name.
        /// </summary>
        static new public readonly TypeInfo typeInfo = new TypeInfo("sensors.Switch:2.0.10", Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.typeInfo);

        public Switch_2_0_10(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {}

        public Switch_2_0_10(Agent agent, string rid) : this(agent, rid, typeInfo)
        {}

        
        public const int ERR_INVALID_PARAMETER = 1;
        public const int ERR_NOT_AVAILABLE = 2;
        public const int ERR_PDC_POWER_LIMIT = 3;

    static public Switch_2_0_10 StaticCast(ObjectProxy proxy)
    {
        // Reuses the proxy's agent, resource id and static type info without checking the remote
        // type; a null proxy gives null.
        return (proxy == null) ? null : new Switch_2_0_10(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    

    // result structure of call setState
    public class SetStateResult
    {
        public int _ret_;
    }

    // Event structure 
    public class SwitchEvent : Com.Jalsarix.Idl._event.UserEvent
    {
        static new public readonly TypeInfo typeInfo = new TypeInfo("sensors.Switch_2_0_10.SwitchEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        public int targetState = 0;
    }


    // RPC methods
    public SetStateResult setState(int newState)
    {
        JsonObject _params_ = new JsonObject();
        // JSON numbers are doubles, and every int converts to a double exactly.
        _params_["newState"] = (JsonValue)((double)newState);
        // This blocking form has no catch, so any exception from RpcCall or from reading "_ret_"
        // reaches the caller.
        JsonObject _result_ = RpcCall("setState", _params_);
        SetStateResult result = new SetStateResult();
        result._ret_ = ((int)_result_["_ret_"]);
        return result;
    }

    public AsyncRequest setState(int newState, AsyncRpcResponse<SetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        // Uses RpcCtrl.Default for the call options.
        return setState(newState, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest setState(int newState, AsyncRpcResponse<SetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["newState"] = (JsonValue)((double)newState);
        }
        catch (Exception e) {
            if (fail != null) fail (e);
            return null;
        }
        // Errors while reading the reply or thrown by rsp, including a null rsp, are passed to
        // fail rather than thrown.
        return RpcCall("setState", _params_, delegate (JsonObject _result_) {
            try {
                SetStateResult result = new SetStateResult();
                result._ret_ = ((int)_result_["_ret_"]);
                rsp(result);
            }
            catch (Exception e) {
                if (fail != null) fail (e);
            }
        }, fail, rpcCtrl);
    }

// RPC end

    }

}
#pragma warning restore CS1591
