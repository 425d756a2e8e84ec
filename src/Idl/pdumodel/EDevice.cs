/*
 * Wraps a remote device object so that its parent and child devices can be queried through JSON
 * remote calls. Each query has a blocking form that returns a result object directly, and
 * asynchronous forms that pass the result to a success callback. Both forms send the call with no
 * parameters, read the "_ret_" array from the reply, and turn each element into a new EDevice
 * proxy bound to this proxy's agent. The two-argument asynchronous overloads only supply
 * RpcCtrl.Default and pass the call on to the three-argument ones.
 */
using System;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using LightJson;
using System.Collections.Generic;
using Com.Jalsarix.Util;
using __pdumodel = Com.Jalsarix.Idl.pdumodel;


namespace Com.Jalsarix.Idl {
    namespace pdumodel {
        public class EDevice : Com.Jalsarix.JsonRpc.ObjectProxy {
            /// <summary>
            /// Default type descriptor, used by the two-argument constructor.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.EDevice:1.0.0", null);
            public EDevice(Com.Jalsarix.JsonRpc.Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
            public EDevice(Com.Jalsarix.JsonRpc.Agent agent, String rid) : this(agent, rid, typeInfo) {}

            /// <summary>
            /// Returns null for a null proxy. Otherwise it builds a new EDevice with the same
            /// agent, rid and static type info, without checking the remote type.
            /// </summary>
            public static EDevice StaticCast(ObjectProxy proxy) {
                return (proxy == null) ? null : new EDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); 
            }

            /// <summary>
            /// Holds the decoded parents as a List, so enumerating _ret_ more than once does not
            /// decode the reply again.
            /// </summary>
            public class GetParentsResult{
                public System.Collections.Generic.IEnumerable<EDevice> _ret_;
            }

            /**
             * Get all parent Edevices of this Edevice
             */
            public  GetParentsResult getParents()            {
                // Neither query takes arguments, so the parameter object stays null.
                LightJson.JsonObject _params = null;
                var funRet = RpcCall("getParents", _params);
                var retStruct = new GetParentsResult();
                // Each array element must be a JSON object. Decode binds it to this proxy's agent
                // and StaticCast re-wraps it, so an empty array yields an empty list.
                retStruct._ret_ =  new System.Collections.Generic.List<EDevice>(funRet["_ret_"].AsJsonArray.Select(_value=>StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
                return retStruct;
            }

            /**
             * Get all parent Edevices of this Edevice
             */
            public Com.Jalsarix.Util.AsyncRequest getParents(AsyncRpcResponse<GetParentsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
                return getParents(rsp, fail, RpcCtrl.Default);
            }

            /**
             * Get all parent Edevices of this Edevice
             */
            public Com.Jalsarix.Util.AsyncRequest getParents(AsyncRpcResponse<GetParentsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
                LightJson.JsonObject _params = null;
                var handler = new Com.Jalsarix.JsonRpc.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
                    // Errors from decoding, and from rsp itself, are routed to fail. When fail is
                    // null they are dropped.
                    try {
                        var retStruct = new GetParentsResult();
                        retStruct._ret_ =  new System.Collections.Generic.List<EDevice>(_result["_ret_"].AsJsonArray.Select(_value=>StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
                        rsp(retStruct);
                    } catch(Exception exc) {
                        if (fail != null) {
                            fail(exc);
                        }
                    }
                });
                // fail is also passed to RpcCall, and the returned AsyncRequest lets the caller
                // track the pending call.
                return RpcCall("getParents", _params, handler, fail, rpcCtrl);
            }

            public class GetChildrenResult{
                public System.Collections.Generic.IEnumerable<EDevice> _ret_;
            }

            /**
             * Get all child Edevices of this Edevice
             */
            public  GetChildrenResult getChildren()            {
                LightJson.JsonObject _params = null;
                // Mirrors getParents and reads the same "_ret_" key from the getChildren reply.
                var funRet = RpcCall("getChildren", _params);
                var retStruct = new GetChildrenResult();
                retStruct._ret_ =  new System.Collections.Generic.List<EDevice>(funRet["_ret_"].AsJsonArray.Select(_value=>StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
                return retStruct;
            }

            /**
             * Get all child Edevices of this Edevice
             */
            public Com.Jalsarix.Util.AsyncRequest getChildren(AsyncRpcResponse<GetChildrenResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
                // Supplies the default call settings.
                return getChildren(rsp, fail, RpcCtrl.Default);
            }

            /**
             * Get all child Edevices of this Edevice
             */
            public Com.Jalsarix.Util.AsyncRequest getChildren(AsyncRpcResponse<GetChildrenResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
                LightJson.JsonObject _params = null;
                var handler = new Com.Jalsarix.JsonRpc.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(_result => {
                    try {
                        var retStruct = new GetChildrenResult();
                        retStruct._ret_ =  new System.Collections.Generic.List<EDevice>(_result["_ret_"].AsJsonArray.Select(_value=>StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
                        rsp(retStruct);
                    } catch(Exception exc) {
                        if (fail != null) {
                            fail(exc);
                        }
                    }
                });
                // Same contract as the asynchronous getParents: decoding runs inside handler, and
                // errors go to fail.
                return RpcCall("getChildren", _params, handler, fail, rpcCtrl);
            }
        }
    }
}
