/*
 * Client-side proxy for a remote port dispatcher whose single operation, getPorts, returns serial
 * port proxies in a dictionary keyed by string. Like the other generated proxies, it offers a
 * blocking call, a shorthand asynchronous call using RpcCtrl.Default, and a full asynchronous
 * call. That last form decodes in the success callback and reports decoding or handler exceptions
 * through fail.
 */
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;


using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.idl;
 
using Com.Jalsarix.Idl.serial;

namespace Com.Jalsarix.Idl.serial {
    /// <summary>
    /// --- PortDispatcher:1.2.2
    /// --- This interface implements functions for retrieving all
    /// --- serial ports of the system.
    /// </summary>
    public class PortDispatcher_1_2_2 : ObjectProxy
    {
        #region Methods
        public static readonly TypeInfo typeInfo = new TypeInfo("serial.PortDispatcher:1.2.2", null);
        public PortDispatcher_1_2_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public PortDispatcher_1_2_2(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }
        /// <summary>
        /// Rewraps a proxy under this type with the same Agent, Rid and StaticTypeInfo; null gives
        /// null.
        /// </summary>
        public static PortDispatcher_1_2_2 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new PortDispatcher_1_2_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Maps each string key to a SerialPort_3_0_1 proxy.
        /// </summary>
        public class GetPortsResult {
            public IDictionary<string, Com.Jalsarix.Idl.serial.SerialPort_3_0_1> _ret_;
        }
        public GetPortsResult getPorts() {
            JsonObject _params = null;
            JsonObject _result_ = RpcCall("getPorts", _params);
            GetPortsResult _ret_ = new GetPortsResult();
            // The reply's "_ret_" is a JSON array of objects with "key" and "value", not a JSON
            // object. Each value is decoded to a generic ObjectProxy and then StaticCast to
            // SerialPort_3_0_1, so a two-element array yields two dictionary entries.
            _ret_._ret_ = DictionaryHelper.Create<string, Com.Jalsarix.Idl.serial.SerialPort_3_0_1>(
                _result_["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, Com.Jalsarix.Idl.serial.SerialPort_3_0_1>((string)_value["key"], Com.Jalsarix.Idl.serial.SerialPort_3_0_1.StaticCast(ObjectProxy.Decode(_value["value"].AsJsonObject, agent))))
                );
            return _ret_;
        }
        public AsyncRequest getPorts(
            AsyncRpcResponse<GetPortsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getPorts(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPorts(
            AsyncRpcResponse<GetPortsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = null;
            return RpcCall("getPorts", _params,
                (_result) => {
                    // Same decoding as the blocking call; an exception there or in rsp goes to
                    // fail, and is dropped if fail is null.
                    try {
                        GetPortsResult _ret_ = new GetPortsResult();
                        _ret_._ret_ = DictionaryHelper.Create<string, Com.Jalsarix.Idl.serial.SerialPort_3_0_1>(
                            _result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, Com.Jalsarix.Idl.serial.SerialPort_3_0_1>((string)_value["key"], Com.Jalsarix.Idl.serial.SerialPort_3_0_1.StaticCast(ObjectProxy.Decode(_value["value"].AsJsonObject, agent))))
                            );
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        #endregion Methods
    }
}
