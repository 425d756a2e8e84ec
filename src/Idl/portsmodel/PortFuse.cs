/*
 * Client-side JSON-RPC proxy for a remote port fuse: each call goes out by method name through the
 * inherited RpcCall with no arguments, and the reply is unpacked into a small result class. Every
 * remote method has a blocking form that returns its result and two callback forms, the shorter of
 * which passes RpcCtrl.Default. The fuse status arrives as an integer under the "_ret_" key and is
 * cast to the Status enum.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.portsmodel
{
    public class PortFuse : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        public PortFuse(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses this class's own static typeInfo, so the proxy is typed as PortFuse rather than as
        /// a caller-supplied type.
        /// </summary>
        public PortFuse(Com.Jalsarix.JsonRpc.Agent agent, string rid)
            : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Rewraps another proxy's agent, rid and static type info as a PortFuse without checking
        /// the remote type; a null proxy yields null.
        /// </summary>
        public static PortFuse StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            PortFuse _ret_ =
                (proxy == null) ?
                null :
                new PortFuse(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
            return _ret_;
        }

        public PortFuse.GetStatusResult getStatus()
        {
            JsonObject _args_ = null;
            JsonObject _result = RpcCall("getStatus", _args_);
            // An integer outside 0 to 2 still casts without error, giving an unnamed Status value.
            return new PortFuse.GetStatusResult()
            {
                _ret_ = (PortFuse.Status)((int)_result["_ret_"])
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getStatus(AsyncRpcResponse<PortFuse.GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getStatus(AsyncRpcResponse<PortFuse.GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            return RpcCall("getStatus", _args_, (JsonObject _result) =>
                {
                    // Exceptions from decoding or from rsp itself are routed to fail; if fail is
                    // null they are silently dropped.
                    try {
                        PortFuse.GetStatusResult _ret_ = new PortFuse.GetStatusResult();
                        _ret_._ret_ = (PortFuse.Status)((int)_result["_ret_"]);
                        rsp(_ret_);
                    }
                    catch(Exception e) {
                        if(fail != null) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
        }

        public PortFuse.ResetResult reset()
        {
            JsonObject _args_ = null;
            // The reply body is never read, so a completed call always yields an empty
            // ResetResult.
            JsonObject _result = RpcCall("reset", _args_);
            return new PortFuse.ResetResult();
        }

        public Com.Jalsarix.Util.AsyncRequest reset(AsyncRpcResponse<PortFuse.ResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return reset(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest reset(AsyncRpcResponse<PortFuse.ResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            return RpcCall("reset", _args_, (JsonObject _result) =>
                {
                    try {
                        PortFuse.ResetResult _ret_ = new PortFuse.ResetResult();
                        rsp(_ret_);
                    }
                    catch(Exception e) {
                        if(fail != null) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
        }

        public enum Status
        {
            UNKNOWN     = 0,
            TRIPPED     = 1,
            GOOD        = 2
        }

        public class StatusChangedEvent : Com.Jalsarix.Idl.idl.Event
        {
            public PortFuse.Status oldStatus = PortFuse.Status.UNKNOWN;
            public PortFuse.Status newStatus = PortFuse.Status.UNKNOWN;

            /// <summary>
            /// Passes Event's type info as the second argument, chaining this event type to its
            /// base.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("portsmodel.PortFuse.StatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

        }

        public class GetStatusResult
        {
            public PortFuse.Status _ret_;
        }
        public class ResetResult
        {
        }

        /// <summary>
        /// The new modifier hides the base class's typeInfo; null is passed where the event type
        /// passes its base.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("portsmodel.PortFuse:1.0.0", null);
    }
}
