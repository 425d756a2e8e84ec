/*
 * Proxy for a residual-current numeric sensor that adds one remote operation, degauss, to
 * everything inherited from NumericSensor_4_0_1. degauss sends no parameters and returns an empty
 * result. It comes in a blocking form and a callback form, and the callback form routes exceptions
 * to the failure handler.
 */
using System;
using System.Linq.Expressions;
using LightJson;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    public class TypeBResidualCurrentNumericSensor : Com.Jalsarix.Idl.sensors.NumericSensor_4_0_1 {
        public TypeBResidualCurrentNumericSensor(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        public TypeBResidualCurrentNumericSensor(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) { }
        /// <summary>
        /// A null proxy yields null; otherwise the proxy's Agent, Rid and StaticTypeInfo are kept
        /// in the new typed proxy.
        /// </summary>
        public static new TypeBResidualCurrentNumericSensor StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new TypeBResidualCurrentNumericSensor(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Hides the parent's descriptor with this type's name and version, chained to
        /// NumericSensor_4_0_1.typeInfo.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.TypeBResidualCurrentNumericSensor:1.0.0", Com.Jalsarix.Idl.sensors.NumericSensor_4_0_1.typeInfo);
        public class DegaussResult {
            public DegaussResult() { }
        }
        /// <summary>
        /// Blocking call with null params; the empty DegaussResult only shows that the call
        /// returned.
        /// </summary>
        public DegaussResult degauss() {
            JsonObject _params = null;
            var _result = RpcCall("degauss", _params);
            return new DegaussResult {
            };
        }
        public Com.Jalsarix.Util.AsyncRequest degauss(AsyncRpcResponse<DegaussResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return degauss(rsp, fail, RpcCtrl.Default); }
        public Com.Jalsarix.Util.AsyncRequest degauss(AsyncRpcResponse<DegaussResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("degauss", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                // Exceptions thrown by rsp are caught here and go to fail, or are dropped when
                // fail is null.
                try {
                    var _out = new DegaussResult {
                    };
                    rsp(_out);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }), fail, rpcCtrl);
        }
    }
}
