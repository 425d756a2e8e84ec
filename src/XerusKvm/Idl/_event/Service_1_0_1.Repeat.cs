/*
 * Client proxy for a remote event service, version 1.0.1, that creates and destroys channels and
 * pushes one or many events. Each blocking method wraps its arguments in a JsonObject (or passes
 * null when there are none), calls RpcCall, and unpacks the reply's "_ret_" member into a small
 * per-operation result class. Each operation also has two asynchronous overloads; the shorter one
 * forwards to the longer with RpcCtrl.Default. In the asynchronous forms, decoding and the success
 * handler run inside one try block, so an exception from either reaches the failure handler when
 * one is given. Channel replies are decoded to an ObjectProxy and narrowed with
 * Channel_1_0_1.StaticCast, and events are encoded through ValueObjectCodec.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.Idl._event
{
    /// <summary>
    /// Proxy bound to one remote object through the agent and resource id that are handed to the
    /// base ObjectProxy.
    /// </summary>
    public class Service_1_0_1 : ObjectProxy
    {
        public Service_1_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        /// <summary>
        /// Without explicit type info, the proxy is tagged with this class's own static typeInfo,
        /// "event.Service:1.0.1".
        /// </summary>
        public Service_1_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /*
         * Casting methods
         */

        public static Service_1_0_1 StaticCast(ObjectProxy proxy)
        {
            // Builds a new Service_1_0_1 over the given proxy's agent, resource id and static type
            // info; a null proxy maps to null, and nothing here compares that type info with this
            // class's.
            return proxy == null ? null : new Service_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /*
         * Invocation methods
         */
        public class CreateChannelResult
        {
            /// <summary>
            /// Channel proxy decoded from the reply's "_ret_" member; it is null whenever
            /// StaticCast receives null from Decode.
            /// </summary>
            public Channel_1_0_1 _ret_;
        }

        /** Synchronous call of createChannel() ... method */
        public CreateChannelResult createChannel()
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the call */
            JsonObject _result = RpcCall("createChannel", _paramsWrapper);

            /* Return the value */
            return new CreateChannelResult()
            {
                _ret_ = Channel_1_0_1.StaticCast(Decode((JsonObject)_result["_ret_"], agent))
            };
        }

        /* Asynchronous call of createChannel() method */
        public AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Convenience overload that issues the same request with RpcCtrl.Default as the call
            // control and returns the handle from the full overload.
            return createChannel(rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of createChannel() method */
        public AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the async call. */
            AsyncRequest request = RpcCall("createChannel", _paramsWrapper, delegate(JsonObject _result) {
                // Decoding and rsp share one try block, so a malformed "_ret_" and an exception
                // thrown by the caller's own success handler both end in fail rather than escaping
                // from this delegate.
                try {
                    CreateChannelResult _rsp = new CreateChannelResult();
                    _rsp._ret_ = Channel_1_0_1.StaticCast(Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_rsp);
                } catch(Exception e) {
                    // fail is optional; when it is null, the exception is not reported anywhere.
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            // The decoded result reaches the caller only through rsp or fail, never through this
            // return value.
            return request;
        }

        /** Synchronous call of destroyChannel() ... method */
        public class DestroyChannelResult
        {
            /// <summary>
            /// Integer status from the remote destroyChannel, read from "_ret_" with an Int32 cast;
            /// the method itself does not interpret it.
            /// </summary>
            public Int32 _ret_;
        }

        public DestroyChannelResult destroyChannel(Channel_1_0_1 channel)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            // A null channel is sent as JSON null rather than left out, so the "channel" key is
            // always present in the parameters.
            _paramsWrapper["channel"] = channel != null ? channel.Encode() : JsonValue.Null;

            /* Make the call */
            JsonObject _result = RpcCall("destroyChannel", _paramsWrapper);

            /* Return the value */
            return new DestroyChannelResult()
            {
                _ret_ = (Int32)(_result["_ret_"])
            };
        }

        /* Asynchronous call of destroyChannel() method */
        public AsyncRequest destroyChannel(Channel_1_0_1 channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return destroyChannel(channel, rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of destroyChannel() method */
        public AsyncRequest destroyChannel(Channel_1_0_1 channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            // Encoding runs inside a try block, so an exception from channel.Encode goes to fail,
            // when fail is set, instead of to the caller of this method.
            try
            {
                _paramsWrapper["channel"] = channel != null ? channel.Encode() : JsonValue.Null;
            }
            catch(Exception e)
            {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            /* Make the async call. */
            AsyncRequest request = RpcCall("destroyChannel", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    DestroyChannelResult _rsp = new DestroyChannelResult();
                    // This is the same Int32 read as the blocking form; any exception from it or
                    // from rsp goes to fail.
                    _rsp._ret_ = (Int32)(_result["_ret_"]);
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /** Synchronous call of pushEvent() ... method */
        public class PushEventResult
        {
        }

        /// <summary>
        /// Sends a single event under "event"; the reply is not read, so the returned
        /// PushEventResult is always empty.
        /// </summary>
        public PushEventResult pushEvent(idl.Event _event)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            _paramsWrapper["event"] = (JsonValue)ValueObjectCodec.Encode(_event);

            /* Make the call */
            JsonObject _result = RpcCall("pushEvent", _paramsWrapper);

            /* Return the value */
            return new PushEventResult();
        }

        /* Asynchronous call of pushEvent() method */
        public AsyncRequest pushEvent(idl.Event _event, AsyncRpcResponse<PushEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return pushEvent(_event, rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of pushEvent() method */
        public AsyncRequest pushEvent(idl.Event _event, AsyncRpcResponse<PushEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            try
            {
                // This is the same encoding as the blocking form, guarded so that a codec
                // exception is passed to fail.
                _paramsWrapper["event"] = (JsonValue)ValueObjectCodec.Encode(_event);
            }
            catch(Exception e)
            {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            /* Make the async call. */
            AsyncRequest request = RpcCall("pushEvent", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    PushEventResult _rsp = new PushEventResult();
                    // No reply data is read, so rsp receives an empty PushEventResult, and an
                    // exception thrown by rsp goes to fail.
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /** Synchronous call of pushEvents() ... method */
        public class PushEventsResult
        {
        }

        /// <summary>
        /// Batch form of pushEvent: the whole sequence goes out in one call under "events".
        /// </summary>
        public PushEventsResult pushEvents(System.Collections.Generic.IEnumerable<idl.Event> events)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            // The sequence is first copied into a List, so it is enumerated exactly once; each
            // event is then encoded into a JsonArray in the same order. Two events give a
            // two-element array, no events give an empty array, and a null sequence makes the List
            // constructor throw ArgumentNullException.
            _paramsWrapper["events"] = (JsonValue)new JsonArray(new System.Collections.Generic.List<idl.Event>(events).ConvertAll(delegate(idl.Event _value) { return (JsonValue)ValueObjectCodec.Encode(_value); }));

            /* Make the call */
            JsonObject _result = RpcCall("pushEvents", _paramsWrapper);

            /* Return the value */
            return new PushEventsResult();
        }

        /* Asynchronous call of pushEvents() method */
        public AsyncRequest pushEvents(System.Collections.Generic.IEnumerable<idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return pushEvents(events, rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of pushEvents() method */
        public AsyncRequest pushEvents(System.Collections.Generic.IEnumerable<idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            try
            {
                // Here that ArgumentNullException, like any encoding exception, is caught and
                // passed to fail when fail is given.
                _paramsWrapper["events"] = (JsonValue)new JsonArray(new System.Collections.Generic.List<idl.Event>(events).ConvertAll(delegate(idl.Event _value) { return (JsonValue)ValueObjectCodec.Encode(_value); }));
            }
            catch(Exception e)
            {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            /* Make the async call. */
            AsyncRequest request = RpcCall("pushEvents", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    PushEventsResult _rsp = new PushEventsResult();
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /*
         * Type information
         */
        public static readonly TypeInfo typeInfo = new TypeInfo("event.Service:1.0.1", null);

        public const int INVALID_CHANNEL = 1;
    }
}
