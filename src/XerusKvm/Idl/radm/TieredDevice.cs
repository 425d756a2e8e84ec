/*
 * Represents a remote tiered KVM device as a proxy whose getPorts calls send "getPorts" with no
 * arguments and turn the reply's "_ret_" array into TieredDevicePort proxies. The blocking form
 * returns the decoded list directly. The non-blocking forms do the same decoding inside the reply
 * callback and pass any exception to the failure handler. Both paths decode each port with the
 * agent inherited from Device.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using Com.Jalsarix.XerusKvm.Util;
    using LightJson;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Interface that can be used to access the device ports in a tiered
    /// KVM device.
    /// </summary>
    public class TieredDevice : Device {
        
        /// <summary>
        /// The type name is chained to Device.typeInfo as its parent type.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.TieredDevice:1.0.0", Device.typeInfo);
        
        public TieredDevice(Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        
        public TieredDevice(Agent agent, string rid) : 
                this(agent, rid, typeInfo) {
        }
        
        /// <summary>
        /// Method to support static cast operator
        /// </summary>
        public static TieredDevice StaticCast(ObjectProxy proxy) {
            // Keeps the proxy's agent, rid and static type info without checking the remote type;
            // a null proxy gives null.
            return ((proxy == null) ? null : new TieredDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }

        public GetPortsResult getPorts() {
            JsonObject _args = null;
            JsonObject _ret_ = RpcCall("getPorts", _args);
            GetPortsResult _result = new GetPortsResult();
            // Each element must be a JSON object; building a List enumerates at once, so decoding
            // errors surface here rather than later.
            _result._ret_ = new List<TieredDevicePort>(
				_ret_["_ret_"].AsJsonArray.Select((_value) => TieredDevicePort.StaticCast(ObjectProxy.Decode((JsonObject) _value, agent))));
            return _result;
        }
        
        /// <summary>
        /// All interface methods have non-blocking version that accept a
        /// pair of callbacks to handle normal and error response.
        /// </summary>
        public AsyncRequest getPorts(AsyncRpcResponse<GetPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Uses RpcCtrl.Default when no call control is given.
            return getPorts(rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest getPorts(AsyncRpcResponse<GetPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            return RpcCall("getPorts", _args, (_result) => {
                try {
                    GetPortsResult res = new GetPortsResult();
                    res._ret_ = new List<TieredDevicePort>(
						_result["_ret_"].AsJsonArray.Select((_value) => TieredDevicePort.StaticCast(ObjectProxy.Decode((JsonObject) _value, agent))));
                    // rsp runs inside the try, so an exception it throws also reaches fail.
                    rsp(res);
                }
                catch (System.Exception e) {
                    // When fail is null, a decoding or handler exception is swallowed.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Holds the decoded port list from a getPorts reply.
        /// </summary>
        public class GetPortsResult {
            
            /// <summary>
            /// See getPorts
            /// </summary>
            public System.Collections.Generic.IEnumerable<TieredDevicePort> _ret_;
        }
    }
}
