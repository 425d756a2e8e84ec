/*
 * Client-side proxy for a remote access port. Each operation encodes its arguments into a JSON
 * object and sends them through the inherited RpcCall under a fixed method name, then decodes the
 * "_ret_" entry of the reply into a small result class. Every operation has three forms: a
 * blocking call that returns the result, an asynchronous form that passes RpcCtrl.Default, and an
 * asynchronous form with an explicit RpcCtrl that the middle form forwards to. In the asynchronous
 * forms, decoding runs inside the reply callback, and exceptions thrown there go to the failure
 * handler. Enums travel as JSON numbers holding their ordinal values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Jalsarix.XerusKvm.util;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class AccessPort : BasePort {
        /// <summary>
        /// Hides BasePort.typeInfo and names BasePort.typeInfo as its parent, so the type
        /// descriptor chain follows the class chain.
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.AccessPort:1.0.0", BasePort.typeInfo);
        /// <summary>
        /// Value pair reported by getStatus and carried in StatusChangedEvent. Both fields are
        /// enums, so Clone gives a fully independent copy.
        /// </summary>
        public class Status : ICloneable {
            public AccessPort.State state = AccessPort.State.INACTIVE;
            public AccessPort.Availability availability = AccessPort.Availability.AVAILABLE;

            public object Clone() {
                return new AccessPort.Status() {
                    state = this.state, 
                    availability = this.availability
                };
            }

            /// <summary>
            /// Each enum is cast to int and then to double because the JSON value holds numbers as
            /// doubles; for example, Availability.BUSY is sent as 2.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["state"] = (double)(int)state, 
                    ["availability"] = (double)(int)availability
                };
            }

            /// <summary>
            /// The reverse of Encode: the number is cast back through int to the enum. C# enum
            /// casts do not check range, so an unknown value such as 7 becomes an undefined enum
            /// value instead of an error.
            /// </summary>
            public static AccessPort.Status Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new AccessPort.Status() {
                    state = (AccessPort.State)(int)json["state"], 
                    availability = (AccessPort.Availability)(int)json["availability"]
                };
            }
        }

        /**
         *  Return port status.
         */
        public AccessPort.GetStatusResult getStatus() {
            // getStatus takes no parameters, so no argument object is built.
            LightJson.JsonObject _argsJ = null;

            // Blocking call. The reply object is read below only through its "_ret_" key.
            LightJson.JsonObject _resultJ = this.RpcCall("getStatus", _argsJ);
            // The "_ret_" entry must be a JSON object. It is decoded with this proxy's agent.
            return new AccessPort.GetStatusResult() {
                _ret_ = AccessPort.Status.Decode((LightJson.JsonObject)((LightJson.JsonObject)_resultJ)["_ret_"], agent)
            };
        }
        
        /**
         *  Return port status.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<AccessPort.GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Convenience overload that forwards to the full form with the default call control.
            return this.getStatus(rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Return port status.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(AsyncRpcResponse<AccessPort.GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = null;

            // The same fail handler goes to RpcCall and is also used in the callback below, so
            // decoding errors and exceptions thrown by rsp itself reach one handler.
            return this.RpcCall("getStatus", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    AccessPort.GetStatusResult _res = new AccessPort.GetStatusResult();
                    _res._ret_ = AccessPort.Status.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                    rsp(_res);
                } catch (Exception ex) {
                    // The failure handler is optional. Without it, an exception raised while
                    // decoding or inside rsp is dropped silently.
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /**
         *  Return the associated outlet ports. If the device has no associated outlet ports,
 *  an empty sequence is returned. To find out the access port association call the
 *  OutletPort.getAssociatedAccessPort() method.
         */
        public AccessPort.GetAssociatedOutletPortsResult getAssociatedOutletPorts() {
            LightJson.JsonObject _argsJ = null;

            LightJson.JsonObject _resultJ = this.RpcCall("getAssociatedOutletPorts", _argsJ);
            // Each array element is decoded as a generic object proxy and then rewrapped as an
            // OutletPort. Wrapping the Select in a List runs the decoding once, immediately,
            // instead of on every enumeration. An empty array gives an empty list.
            AccessPort.GetAssociatedOutletPortsResult _result = new AccessPort.GetAssociatedOutletPortsResult() {
                _ret_ = new List<OutletPort>(Enumerable.Select((IEnumerable<LightJson.JsonValue>)((LightJson.JsonObject)_resultJ)["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                    return OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent));
                }))
            };
            return _result;
        }
        
        /**
         *  Return the associated outlet ports. If the device has no associated outlet ports,
 *  an empty sequence is returned. To find out the access port association call the
 *  OutletPort.getAssociatedAccessPort() method.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAssociatedOutletPorts(AsyncRpcResponse<AccessPort.GetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getAssociatedOutletPorts(rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Return the associated outlet ports. If the device has no associated outlet ports,
 *  an empty sequence is returned. To find out the access port association call the
 *  OutletPort.getAssociatedAccessPort() method.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAssociatedOutletPorts(AsyncRpcResponse<AccessPort.GetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = null;

            return this.RpcCall("getAssociatedOutletPorts", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    AccessPort.GetAssociatedOutletPortsResult _res = new AccessPort.GetAssociatedOutletPortsResult();
                    // Same decoding as the blocking form, but inside the callback, so a malformed
                    // element is reported through fail instead of being thrown to the caller.
                    _res._ret_ = new List<OutletPort>(Enumerable.Select((IEnumerable<LightJson.JsonValue>)_result["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                        return OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent));
                    }));
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /**
         *  Set the associated outlet ports. If the value for a given outlet port is null
 *  then the association is removed.
         */
        public AccessPort.SetAssociatedOutletPortsResult setAssociatedOutletPorts(IEnumerable<OutletPort> associations) {
            // Each outlet is encoded as an object reference. A null entry becomes JSON null at the
            // same position and is not skipped. A null associations sequence makes
            // Enumerable.Select throw before any request is sent.
            LightJson.JsonObject _argsJ = new LightJson.JsonObject() {["associations"] = (LightJson.JsonValue)new LightJson.JsonArray(Enumerable.Select<OutletPort, LightJson.JsonValue>(associations, delegate(OutletPort _value) {
                LightJson.JsonValue _encoded = _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                return _encoded;
            }))
            };

            LightJson.JsonObject _resultJ = this.RpcCall("setAssociatedOutletPorts", _argsJ);
            return new AccessPort.SetAssociatedOutletPortsResult() {
                _ret_ = (int)((LightJson.JsonObject)_resultJ)["_ret_"]
            };
        }
        
        /**
         *  Set the associated outlet ports. If the value for a given outlet port is null
 *  then the association is removed.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAssociatedOutletPorts(IEnumerable<OutletPort> associations, AsyncRpcResponse<AccessPort.SetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setAssociatedOutletPorts(associations, rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Set the associated outlet ports. If the value for a given outlet port is null
 *  then the association is removed.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAssociatedOutletPorts(IEnumerable<OutletPort> associations, AsyncRpcResponse<AccessPort.SetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // The argument object is built before the try block so that encoding errors can be
            // handled separately from the call.
            LightJson.JsonObject _argsJ = new LightJson.JsonObject();
            // Encoding failures, such as a null associations sequence, are sent to fail, and no
            // request is made.
            try {
                _argsJ["associations"] = (LightJson.JsonValue)new LightJson.JsonArray(Enumerable.Select<OutletPort, LightJson.JsonValue>(associations, delegate(OutletPort _value) {
                    LightJson.JsonValue _encoded = _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                    return _encoded;
                }));
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                // Returns null instead of an AsyncRequest when encoding fails, so callers must
                // check for null before using the return value.
                return null;
            }

            return this.RpcCall("setAssociatedOutletPorts", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    AccessPort.SetAssociatedOutletPortsResult _res = new AccessPort.SetAssociatedOutletPortsResult();
                    // The reply's "_ret_" is read as an integer status code.
                    _res._ret_ = (int)((LightJson.JsonObject)_result)["_ret_"];
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Named status value that callers can compare with the integer _ret_ of these results.
        /// </summary>
        public const int ERR_PDU_NOT_ACTIVE = 10;

        /**
         *  Perform power operation on the managed device via is outlets. Must be called
 *  on active KVM port.
         */
        public AccessPort.DoPowerOperationResult doPowerOperation(PowerOperation op) {
            // The operation enum is sent as its ordinal number.
            LightJson.JsonObject _argsJ = new LightJson.JsonObject() {["op"] = (double)(int)op
            };

            LightJson.JsonObject _resultJ = this.RpcCall("doPowerOperation", _argsJ);
            return new AccessPort.DoPowerOperationResult() {
                _ret_ = (int)((LightJson.JsonObject)_resultJ)["_ret_"]
            };
        }
        
        /**
         *  Perform power operation on the managed device via is outlets. Must be called
 *  on active KVM port.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<AccessPort.DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.doPowerOperation(op, rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Perform power operation on the managed device via is outlets. Must be called
 *  on active KVM port.
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<AccessPort.DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = new LightJson.JsonObject();
            // Same pattern as setAssociatedOutletPorts: an encoding failure goes to fail and the
            // method returns null without sending.
            try {
                _argsJ["op"] = (double)(int)op;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                    return null;
            }

            return this.RpcCall("doPowerOperation", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    AccessPort.DoPowerOperationResult _res = new AccessPort.DoPowerOperationResult();
                    _res._ret_ = (int)((LightJson.JsonObject)_result)["_ret_"];
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The ordinal values 0 to 4 are what goes over the wire, so reordering or inserting
        /// members changes how numbers from the peer are read.
        /// </summary>
        public enum Availability {
            AVAILABLE,
            OCCUPIED,
            BUSY,
            UNAVAILABLE,
            INACCESSIBLE
        }

        /// <summary>
        /// INACTIVE is 0 and ACTIVE is 1. A new Status starts with both fields at ordinal 0.
        /// </summary>
        public enum State {
            INACTIVE,
            ACTIVE
        }
        
        /// <summary>
        /// Wraps the remote object identified by rid under the given agent. The two-argument form
        /// uses AccessPort.typeInfo.
        /// </summary>
        public AccessPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public AccessPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, AccessPort.typeInfo) {}

        /// <summary>
        /// Makes no remote check. It copies the agent, rid and static type info of the given proxy
        /// into a new AccessPort, and maps null to null.
        /// </summary>
        new public static AccessPort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AccessPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        
        /// <summary>
        /// Result holders: each one wraps the decoded _ret_ of a single call.
        /// </summary>
        public class GetStatusResult {
            public AccessPort.Status _ret_;
            
        }
        
        public class GetAssociatedOutletPortsResult {
            /// <summary>
            /// After decoding, this holds a List built from the reply array.
            /// </summary>
            public IEnumerable<OutletPort> _ret_;
            
        }
        
        public class SetAssociatedOutletPortsResult {
            public int _ret_;
            
        }
        
        public class DoPowerOperationResult {
            public int _ret_;
            
        }
        
        /// <summary>
        /// Reports a status transition. Both fields start as fresh default Status objects, so they
        /// are not null unless set to null.
        /// </summary>
        public class StatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.AccessPort.StatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            public AccessPort.Status oldStatus = new AccessPort.Status();
            public AccessPort.Status newStatus = new AccessPort.Status();
            
        }
        
        /// <summary>
        /// Carries the outlet associations before and after a change. Both start as empty lists.
        /// </summary>
        public class AssociatedOutletsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.AccessPort.AssociatedOutletsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public IEnumerable<OutletPort> oldAssociatedOutlets = new List<OutletPort>();
            public IEnumerable<OutletPort> newAssociatedOutlets = new List<OutletPort>();
            
        }
    }
}
