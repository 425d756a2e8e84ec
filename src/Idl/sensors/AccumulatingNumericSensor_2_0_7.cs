/*
 * Adds a remote reset to the numeric sensor proxy it inherits from, while the base class carries
 * the agent, resource id and RPC plumbing. Both call styles send "resetValue" with null
 * parameters. The blocking form returns a fresh ResetValueResult, and the asynchronous form hands
 * one to the success handler. Type identifiers chain each type to its parent's TypeInfo.
 */
namespace Com.Jalsarix.Idl.sensors {
    using System;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;

    public class AccumulatingNumericSensor_2_0_7 : NumericSensor_4_0_7 {
        public AccumulatingNumericSensor_2_0_7(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
            return;
        }

        /// <summary>
        /// Uses this class's own static typeInfo, so the proxy reports the 2.0.7 accumulating
        /// sensor type.
        /// </summary>
        public AccumulatingNumericSensor_2_0_7(Agent agent, string rid) : this(agent, rid, AccumulatingNumericSensor_2_0_7.typeInfo) {
            return;
        }

        /// <summary>
        /// Makes no remote call: it rebuilds a proxy on the same agent and rid, keeps the source
        /// proxy's static type info, and returns null for a null input.
        /// </summary>
        public static new AccumulatingNumericSensor_2_0_7 StaticCast(ObjectProxy proxy) {
            AccumulatingNumericSensor_2_0_7 result = ((AccumulatingNumericSensor_2_0_7) null);
            result = ((proxy != null) ? new AccumulatingNumericSensor_2_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null);
            return result;
        }

        public AccumulatingNumericSensor_2_0_7.ResetValueResult resetValue() {
            JsonObject _params = (JsonObject) null;
            JsonObject _result = RpcCall("resetValue", _params);
            return new AccumulatingNumericSensor_2_0_7.ResetValueResult();
        }

        public AsyncRequest resetValue(AsyncRpcResponse<AccumulatingNumericSensor_2_0_7.ResetValueResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Delegates with RpcCtrl.Default, so both asynchronous overloads share one code path.
            return resetValue(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest resetValue(AsyncRpcResponse<AccumulatingNumericSensor_2_0_7.ResetValueResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = (JsonObject) null;
            AsyncRequest retVal = RpcCall("resetValue", _params, (JsonObject _result) => {
                try {
                    AccumulatingNumericSensor_2_0_7.ResetValueResult resetValueRetVal = new AccumulatingNumericSensor_2_0_7.ResetValueResult();
                    rsp(resetValueRetVal);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return retVal;
        }

        /// <summary>
        /// Names its parent as NumericSensor_4_0_7.typeInfo, the 4.0.7 numeric sensor type this
        /// class inherits from.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("sensors.AccumulatingNumericSensor:2.0.7", NumericSensor_4_0_7.typeInfo);

        public class ResetEvent : Com.Jalsarix.Idl._event.UserEvent {
            public ResetEvent() {
                return;
            }

            /// <summary>
            /// Both readings start as new Reading instances, so they are non-null until reassigned.
            /// </summary>
            public NumericSensor_4_0_7.Reading oldReading = new NumericSensor_4_0_7.Reading();

            public NumericSensor_4_0_7.Reading newReading = new NumericSensor_4_0_7.Reading();

            public new static readonly TypeInfo typeInfo = new TypeInfo("sensors.AccumulatingNumericSensor_2_0_7.ResetEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Has no fields, so the reset reply carries nothing back to the caller.
        /// </summary>
        public class ResetValueResult {
            public ResetValueResult() {
                return;
            }
        }
    }
}
