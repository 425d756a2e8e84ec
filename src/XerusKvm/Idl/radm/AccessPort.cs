/*
 * Client proxy for a remote access port object: each operation sends a named JSON-RPC request
 * through RpcCall and decodes the reply's "_ret_" field into a small result class. Every operation
 * has two forms. The blocking form returns the result and lets exceptions reach the caller. The
 * asynchronous form hands the decoded result to a success handler and routes errors to a failure
 * handler. Status values travel as enum integers, and outlet lists travel as arrays of encoded
 * object proxies that are rebuilt as OutletPort through StaticCast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
/// <summary>
/// Extends BasePort, so the descriptor in typeInfo chains AccessPort under BasePort's descriptor.
/// </summary>
public class AccessPort : BasePort {
    
    
    #region Public Types
    /// <summary>
    /// The wire form is the ordinal, because Encode casts the member to int: INACTIVE is 0 and
    /// ACTIVE is 1.
    /// </summary>
    public enum State {
        INACTIVE,
        ACTIVE
    }

    /// <summary>
    /// Sent as its position in this list, AVAILABLE 0 through INACCESSIBLE 4, so reordering or
    /// inserting members changes the integer the remote side reads.
    /// </summary>
    public enum Availability {
        AVAILABLE,
        OCCUPIED,
        BUSY,
        UNAVAILABLE,
        INACCESSIBLE
    }

    /// <summary>
    /// Pair returned by getStatus and carried twice by StatusChangedEvent; a new instance starts as
    /// INACTIVE and AVAILABLE.
    /// </summary>
    public class Status : ICloneable {
        public AccessPort.State state = AccessPort.State.INACTIVE;
        public AccessPort.Availability availability = AccessPort.Availability.AVAILABLE;

        public Status()
        {
        }
    
        /// <summary>
        /// Both fields are enums, so the copy is fully independent of the original.
        /// </summary>
        public object Clone() {
            return new Status {
                state = this.state
                ,availability = this.availability
            };
 
        }
        
        /// <summary>
        /// Produces an object with two integer keys; for example ACTIVE and BUSY become {"state":
        /// 1, "availability": 2}.
        /// </summary>
        public JsonObject Encode()
        {
            return new JsonObject {
                {"state", (int)this.state},
                {"availability", (int)this.availability}
            };
        }
        
        /// <summary>
        /// Reads both keys as integers and casts them to the enums; an integer outside the listed
        /// members still casts without error and yields an unnamed enum value.
        /// </summary>
        public static Status Decode(JsonObject json, Agent agent)
        {
            return new Status {
                state = (AccessPort.State)(int)json["state"],
                availability = (AccessPort.Availability)(int)json["availability"]
            };
        }
        
    }

    public new const int  ERR_PDU_NOT_ACTIVE = 10;
    #endregion 
    
    #region Public Constructors
    /// <summary>
    /// Builds a proxy for the remote object named by rid, reached through agent, described by the
    /// given type descriptor.
    /// </summary>
    public AccessPort(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// <summary>
    /// Uses AccessPort's own static typeInfo as the descriptor.
    /// </summary>
    public AccessPort(Agent agent, string rid) : this(agent, rid, typeInfo) {}
    #endregion
    
    #region Public Static Methods
    
    /// <summary>
    /// Reinterprets a proxy as an AccessPort by copying its agent, rid and StaticTypeInfo into a
    /// new instance; no type check is made here, and a null proxy gives null.
    /// </summary>
    public static AccessPort StaticCast(ObjectProxy proxy) 
    {
        return proxy == null ? null : new AccessPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    
    #endregion
    
    #region Synchronous Stubs
    public class GetStatusResult {
        public AccessPort.Status _ret_;
    }

    /// <summary>
    /// Sends getStatus with no parameters and blocks for the reply; exceptions from the call or
    /// from decoding are not caught here.
    /// </summary>
    public AccessPort.GetStatusResult getStatus() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getStatus", _params);
        return new GetStatusResult {
            _ret_ = AccessPort.Status.Decode(_result["_ret_"], this.agent)
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.getStatus(rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// The callback decodes the reply and invokes rsp inside one try block, so an exception from
    /// decoding or from rsp itself is passed to fail, and dropped when fail is null; fail is also
    /// handed to RpcCall for failures of the call itself.
    /// </summary>
    public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getStatus", _params, delegate(JsonObject _result) {
            try {
                rsp(new GetStatusResult{
                    _ret_ = AccessPort.Status.Decode(_result["_ret_"], this.agent)
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion
    
    #region Synchronous Stubs
    public class GetAssociatedOutletPortsResult {
        public IEnumerable<OutletPort> _ret_;
    }

    /// <summary>
    /// Each array element is decoded as an object proxy and rebuilt as an OutletPort, one list
    /// entry per element; StaticCast turns a null proxy into a null entry.
    /// </summary>
    public AccessPort.GetAssociatedOutletPortsResult getAssociatedOutletPorts() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getAssociatedOutletPorts", _params);
        return new GetAssociatedOutletPortsResult {
            _ret_ = new List<OutletPort>(
            from _value in _result["_ret_"].AsJsonArray select
            OutletPort.StaticCast( ObjectProxy.Decode(_value, this.agent)))
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest getAssociatedOutletPorts(AsyncRpcResponse<GetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.getAssociatedOutletPorts(rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// Same decoding as the blocking form, but done inside the callback so its errors reach fail
    /// rather than the caller.
    /// </summary>
    public AsyncRequest getAssociatedOutletPorts(AsyncRpcResponse<GetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getAssociatedOutletPorts", _params, delegate(JsonObject _result) {
            try {
                rsp(new GetAssociatedOutletPortsResult{
                    _ret_ = new List<OutletPort>(
                        from _value in _result["_ret_"].AsJsonArray select
                        OutletPort.StaticCast( ObjectProxy.Decode(_value, this.agent)))
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion
    
    #region Synchronous Stubs
    public class SetAssociatedOutletPortsResult {
        public int _ret_;
    }

    /// <summary>
    /// Encodes each outlet proxy in order; a null entry is sent as JSON null rather than skipped,
    /// and a null associations sequence throws before any request is sent. Returns the integer
    /// found in the reply's _ret_.
    /// </summary>
    public AccessPort.SetAssociatedOutletPortsResult setAssociatedOutletPorts(IEnumerable<OutletPort> associations) {
        JsonObject _params = new JsonObject();
        _params["associations"] = 
            new JsonArray(from _value in associations select
             (_value != null ?  _value.Encode() : JsonValue.Null));
        JsonObject _result = RpcCall("setAssociatedOutletPorts", _params);
        return new SetAssociatedOutletPortsResult {
            _ret_ = (int)_result["_ret_"]
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest setAssociatedOutletPorts(IEnumerable<OutletPort> associations, AsyncRpcResponse<SetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.setAssociatedOutletPorts(associations, rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// Encoding runs before the request, and an exception from it is reported through fail instead
    /// of being thrown to the caller.
    /// </summary>
    public AsyncRequest setAssociatedOutletPorts(IEnumerable<OutletPort> associations, AsyncRpcResponse<SetAssociatedOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = new JsonObject();
        try {
            _params["associations"] = 
                new JsonArray(from _value in associations select
                 (_value != null ?  _value.Encode() : JsonValue.Null));
        } catch (Exception exc) {
            if (fail != null) {
                fail(exc);;
            }
            return null;
        }
        return RpcCall("setAssociatedOutletPorts", _params, delegate(JsonObject _result) {
            try {
                rsp(new SetAssociatedOutletPortsResult{
                    _ret_ = (int)_result["_ret_"]
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion
    
    #region Synchronous Stubs
    public class DoPowerOperationResult {
        public int _ret_;
    }

    /// <summary>
    /// The operation is sent as its integer enum value under the key "op", and the reply's _ret_
    /// integer is returned unchanged.
    /// </summary>
    public AccessPort.DoPowerOperationResult doPowerOperation(PowerOperation op) {
        JsonObject _params = new JsonObject();
        _params["op"] = (int)op;
        JsonObject _result = RpcCall("doPowerOperation", _params);
        return new DoPowerOperationResult {
            _ret_ = (int)_result["_ret_"]
        };
    }
    #endregion
    #region Asynchronous Stubs
    public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return this.doPowerOperation(op, rsp, fail, RpcCtrl.Default);
    }
    
    /// <summary>
    /// The integer reply reaches rsp, and errors raised while reading it or inside rsp go to fail.
    /// </summary>
    public AsyncRequest doPowerOperation(PowerOperation op, AsyncRpcResponse<DoPowerOperationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = new JsonObject();
        try {
            _params["op"] = (int)op;
        } catch (Exception exc) {
            if (fail != null) {
                fail(exc);;
            }
            return null;
        }
        return RpcCall("doPowerOperation", _params, delegate(JsonObject _result) {
            try {
                rsp(new DoPowerOperationResult{
                    _ret_ = (int)_result["_ret_"]
                });
            } catch (Exception exc) {
                if (fail != null) {
                    fail(exc);;
                }
            }
        }
        , fail, rpcCtrl);
    }
    #endregion

    
    #region Public Constants
    /// <summary>
    /// Static descriptor for this interface, linked to BasePort's descriptor; the two-argument
    /// constructor uses it.
    /// </summary>
    public static readonly new TypeInfo typeInfo = new TypeInfo("radm.AccessPort:1.0.0", BasePort.typeInfo);
    #endregion
    
    #region Event classes
    /// <summary>
    /// Both fields start as fresh default Status objects, so they are non-null until assigned.
    /// </summary>
    public class StatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
        public AccessPort.Status oldStatus = new AccessPort.Status();
        public AccessPort.Status newStatus = new AccessPort.Status();
    
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.AccessPort.StatusChangedEvent:1.0.0", 
            Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
    }

    /// <summary>
    /// Derives from UserEvent rather than Event; both lists start empty, not null.
    /// </summary>
    public class AssociatedOutletsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public IEnumerable<OutletPort> oldAssociatedOutlets = new List<OutletPort>();
        public IEnumerable<OutletPort> newAssociatedOutlets = new List<OutletPort>();
    
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.AccessPort.AssociatedOutletsChangedEvent:1.0.0", 
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }

    
    #endregion
}
}
