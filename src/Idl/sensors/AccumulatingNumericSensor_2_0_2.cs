/*
 * Proxy for an accumulating numeric sensor: it inherits everything from the NumericSensor_4_0_2
 * proxy and adds resetValue, in blocking and asynchronous form, which takes no parameters and
 * yields no value. ResetEvent describes the notification carrying the readings before and after a
 * reset. Both type infos name a parent type, chaining this sensor to NumericSensor_4_0_2 and the
 * event to UserEvent.
 */
using System;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors
{
    public class AccumulatingNumericSensor_2_0_2: NumericSensor_4_0_2
    {
        public AccumulatingNumericSensor_2_0_2(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti)
        {
        }
        /// <summary>
        /// Uses this class's typeInfo, whose parent entry is NumericSensor_4_0_2.typeInfo.
        /// </summary>
        public AccumulatingNumericSensor_2_0_2(Agent agent, string rid): this(agent, rid, typeInfo)
        {
        }
        /// Convert generic proxy to specific proxy type. The proxy returned might
        /// not be functional at all it fails the runtime check whether the entity it
        /// is referring to implements that specific interface when the object is
        /// actually used. However, the generated proxy code guarantees that any
        /// method exposed can be invoked without generating application level
        /// exceptions due to missing methods.
        public new static AccumulatingNumericSensor_2_0_2 StaticCast(ObjectProxy proxy)
        {
            // Null stays null; otherwise the agent, rid and source type info are reused without
            // any remote check.
            return (proxy == null) ? null : new AccumulatingNumericSensor_2_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// Event fired after reset of sensor value was performed.
        public class ResetEvent: Com.Jalsarix.Idl._event.UserEvent
        {
            ///<summary>
            /// Sensor reading before the reset.
            ///</summary>
            public NumericSensor_4_0_2.Reading oldReading = new NumericSensor_4_0_2.Reading();
            ///<summary>
            /// Sensor reading after the reset.
            ///</summary>
            public NumericSensor_4_0_2.Reading newReading = new NumericSensor_4_0_2.Reading();
            /// Event type
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AccumulatingNumericSensor_2_0_2.ResetEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Empty because the reset returns no value; it gives both resetValue forms a result type
        /// to hand back.
        /// </summary>
        public class ResetValueResult
        {
        }

        /// Reset Sensor Value
        public ResetValueResult resetValue()
        {
            JsonObject _params = null;
            // Blocks until the device answers; the reply is never read, and the empty result is
            // returned once RpcCall returns.
            var _ret = RpcCall("resetValue", _params);
            return new ResetValueResult
            {
            };
        }
        /// Reset Sensor Value
        public AsyncRequest resetValue(AsyncRpcResponse<ResetValueResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Callers without call controls get RpcCtrl.Default.
            return resetValue(rsp, fail, RpcCtrl.Default);
        }
        /// Reset Sensor Value
        public AsyncRequest resetValue(AsyncRpcResponse<ResetValueResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
        JsonObject _params = null;
        return RpcCall("resetValue", _params, 
                       delegate(JsonObject _result)
                       {
                           // The reply is ignored, so the try only matters if rsp throws; that
                           // exception goes to fail when one is given and is dropped otherwise.
                           try
                           {
                               var return_value_= new ResetValueResult
                               {
                               };
                               rsp(return_value_);
                           }
                           catch(Exception e)
                           {
                               if (null != fail)
                               {
                                   fail(e);
                               }
                           }
                       },
                       fail, rpcCtrl);
        }
        /// Type/Specification of the sensor.
        public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AccumulatingNumericSensor:2.0.2", NumericSensor_4_0_2.typeInfo);
    }
}
