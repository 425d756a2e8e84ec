/*
 * Client-side proxy that calls the remote operations "createChannel" and "destroyChannel" on an
 * object identified by an agent and rid, using the RpcCall methods inherited from ObjectProxy.
 * Each operation has a blocking form that returns a nested result object. It also has asynchronous
 * forms that deliver that result to a success handler and send errors to an optional failure
 * handler, with either the default or a given RpcCtrl. createChannel decodes the returned object
 * reference into an EventChannel proxy, while destroyChannel encodes its channel argument.
 */
using System;
using System.Reflection.Emit;
using System.Reflection;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using TypeInfo = Com.Jalsarix.JsonRpc.TypeInfo;

namespace Com {
namespace Jalsarix {
namespace Idl {
namespace tfw {
    public class EventService : ObjectProxy {
        public EventService(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses the static typeInfo declared at the end of the class.
        /// </summary>
        public EventService(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        public static EventService StaticCast(ObjectProxy proxy) {
            // Rewraps the proxy's agent, rid and static type info as an EventService without any
            // remote check, and returns null for a null proxy.
            return (proxy == null) ? null : new EventService(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class CreateChannelResult {
            public EventChannel _ret_;
        }

        public CreateChannelResult createChannel()
        {
             var _in = (LightJson.JsonObject) null;
             // Sends no parameters (a null object); the reply's "_ret_" field holds the encoded
             // reference that is decoded below.
             var _out = RpcCall("createChannel", _in);
             return new CreateChannelResult {
                _ret_ = EventChannel.StaticCast( ObjectProxy.Decode( (LightJson.JsonObject) _out["_ret_"], agent) )
             };
        }

        public Com.Jalsarix.Util.AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createChannel(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _inParams = (LightJson.JsonObject) null;
            // Errors thrown while decoding or inside rsp itself go to fail if it is given, and are
            // swallowed otherwise.
            var aReq = RpcCall("createChannel", _inParams, delegate(LightJson.JsonObject _result) {
                try {
                    var __result = new CreateChannelResult();
                    __result._ret_ = EventChannel.StaticCast( ObjectProxy.Decode( (LightJson.JsonObject) _result["_ret_"], agent) );
                    rsp(__result);
                } catch(Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
            return aReq;
        }

        public class DestroyChannelResult {
        }

        public DestroyChannelResult destroyChannel(EventChannel channel)
        {
             var _in = new LightJson.JsonObject();
                 // A null channel is sent as a JSON null rather than left out.
                 _in["channel"] = (channel != null) ? channel.Encode() : LightJson.JsonValue.Null;
             // The reply is not read, so the result object carries no data.
             var _out = RpcCall("destroyChannel", _in);
             return new DestroyChannelResult();
        }

        public Com.Jalsarix.Util.AsyncRequest destroyChannel(EventChannel channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return destroyChannel(channel, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest destroyChannel(EventChannel channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _inParams = new LightJson.JsonObject();
            // An encoding failure is reported through fail, and the method then returns null
            // instead of a request handle, so callers must allow for a null return.
            try {
            _inParams["channel"] = (channel != null) ? channel.Encode() : LightJson.JsonValue.Null;
            } catch(Exception ex) {
                if (fail != null) fail(ex);
                return null;
            }
            var aReq = RpcCall("destroyChannel", _inParams, delegate(LightJson.JsonObject _result) {
                try {
                    var __result = new DestroyChannelResult();
                    rsp(__result);
                } catch(Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
            return aReq;
        }
        /// <summary>
        /// Type identifier with version, given to the base class by the two-argument constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("tfw.EventService:1.0.0", null);
    }
}
}
}
}
