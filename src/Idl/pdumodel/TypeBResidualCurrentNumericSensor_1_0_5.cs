/*
 * Wraps a remote residual current sensor as a typed proxy that keeps the numeric sensor calls and
 * adds a parameterless "degauss" remote call. The blocking form sends the call and returns an
 * empty result when it completes. The asynchronous forms send the same call with callbacks and
 * call control, and build the empty result inside the response handler.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.pdumodel
{
    public class TypeBResidualCurrentNumericSensor_1_0_5 : Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6
    {
        public class DegaussResult
        {
            public DegaussResult()
            {
            }
        }

        /// <summary>
        /// Type identity with the numeric sensor's type info as its base; the two-argument
        /// constructor uses it.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.TypeBResidualCurrentNumericSensor:1.0.5", Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.typeInfo);

        public TypeBResidualCurrentNumericSensor_1_0_5(Agent agent, String rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }

        public TypeBResidualCurrentNumericSensor_1_0_5(Agent agent, String rid)
            : this(agent, rid, typeInfo) { }

        public static TypeBResidualCurrentNumericSensor_1_0_5 StaticCast(ObjectProxy proxy)
        {
            // Rewraps the given proxy's agent, resource id and static type info without any remote
            // call, and returns null for a null proxy.
            return proxy == null ? null : new TypeBResidualCurrentNumericSensor_1_0_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public new TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult degauss()
        {
            LightJson.JsonObject _params = null;
            // The reply is never read because DegaussResult carries no fields.
            LightJson.JsonObject _result = RpcCall("degauss", _params);
            return new TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult();
        }
        public new Com.Jalsarix.Util.AsyncRequest degauss(AsyncRpcResponse<TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses the default call control.
            return degauss(rsp, fail, RpcCtrl.Default);
        }
        public new Com.Jalsarix.Util.AsyncRequest degauss(AsyncRpcResponse<TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("degauss", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult degaussResult = new TypeBResidualCurrentNumericSensor_1_0_5.DegaussResult();
                    rsp(degaussResult);
                }
                catch (Exception e)
                {
                    // An exception thrown by the success handler goes to fail, and is dropped when
                    // fail is null.
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
