/*
 * Wraps remote calls to an event service. Each operation has a blocking form and an asynchronous
 * form. The blocking form sends a JSON parameter object through RpcCall and unpacks the reply's
 * "_ret_" member, if any, into a small result class. The asynchronous form sends the same
 * parameters and converts the reply inside a callback. The two-handler overloads pass
 * RpcCtrl.Default to the four-argument overload. In the asynchronous forms, exceptions thrown
 * while building parameters or reading the reply go to the failure handler when one is given.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Com.Jalsarix.XerusKvm.Idl._event {

	#region Service_1_0_1
	public class Service_1_0_1 : ObjectProxy
	{
		/// <summary>
		/// Names this proxy's interface and version; it has no parent type info.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("event.Service:1.0.1", null);

		public const int INVALID_CHANNEL = 1;

		#region Method class definitions
		/// <summary>
		/// Holds the channel proxy that the reply returns under "_ret_".
		/// </summary>
		public class CreateChannelResult
		{
			public Channel_1_0_1 _ret_;
		}
		public class DestroyChannelResult
		{
			public int _ret_;
		}
		/// <summary>
		/// These operations return no values, so their result classes carry no fields.
		/// </summary>
		public class PushEventResult
		{
		}
		public class PushEventsResult
		{
		}
		#endregion
		#region Field class definitions
		#endregion

		#region Constructor & StaticCast
		/// <summary>
		/// Lets a caller supply other type info than this class's own typeInfo.
		/// </summary>
		public Service_1_0_1(Agent agent, string rid, TypeInfo ti)
			: base (agent, rid, ti)
		{}

		public Service_1_0_1(Agent agent, string rid)
			: this (agent, rid, typeInfo)
		{}

		/// <summary>
		/// Builds a new proxy that shares the source proxy's agent, resource id and static type
		/// info. A null input gives null. The shown code makes no check on the type.
		/// </summary>
		public static Service_1_0_1 StaticCast(ObjectProxy proxy)
		{
			return proxy == null ? null : new Service_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo );
		}
		#endregion

		public CreateChannelResult createChannel()
		{
			// createChannel takes no arguments, so the parameters are sent as null rather than as
			// an empty object.
			JsonObject _params = null;
			JsonObject _result = RpcCall("createChannel", _params);
			// "_ret_" is cast to a JsonObject and decoded into a plain proxy bound to this proxy's
			// agent. StaticCast then rewraps it as a Channel_1_0_1.
			return new CreateChannelResult
			{
				_ret_ = Channel_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent))
			};
		}

		public AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{ return createChannel(rsp, fail, RpcCtrl.Default); }

		public AsyncRequest createChannel(AsyncRpcResponse<CreateChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = null;
			// The reply is converted only inside this callback. An exception from decoding, or
			// from rsp itself, is routed to fail.
			return RpcCall("createChannel", _params, delegate(JsonObject _result) {
				try {
				CreateChannelResult _res = new CreateChannelResult();
				_res._ret_ = Channel_1_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
				rsp(_res);
				}
				catch (Exception _e) {
					if (fail != null)
						fail(_e);
				}
			}, fail, rpcCtrl);
		}

		public DestroyChannelResult destroyChannel(Channel_1_0_1 channel)
		{
			JsonObject _params = new JsonObject();
			// A null channel is sent as JSON null, not as an encoded proxy.
			_params["channel"] = channel != null ? channel.Encode() : JsonValue.Null;
			JsonObject _result = RpcCall("destroyChannel", _params);
			return new DestroyChannelResult
			{
				_ret_ = (int)_result["_ret_"],
			};
		}

		public AsyncRequest destroyChannel(Channel_1_0_1 channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{ return destroyChannel(channel, rsp, fail, RpcCtrl.Default); }

		public AsyncRequest destroyChannel(Channel_1_0_1 channel, AsyncRpcResponse<DestroyChannelResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = new JsonObject();
			// An encoding exception is reported through fail, and no request is then sent.
			try {
				_params["channel"] = channel != null ? channel.Encode() : JsonValue.Null;
			}
			catch (Exception _e) {
				if (fail != null)
					fail(_e);
				return null;
			}
			return RpcCall("destroyChannel", _params, delegate(JsonObject _result) {
				try {
				DestroyChannelResult _res = new DestroyChannelResult();
				// The reply's "_ret_" value is cast straight to int.
				_res._ret_ = (int)_result["_ret_"];
				rsp(_res);
				}
				catch (Exception _e) {
					if (fail != null)
						fail(_e);
				}
			}, fail, rpcCtrl);
		}

		public PushEventResult pushEvent(Com.Jalsarix.XerusKvm.Idl.idl.Event _event)
		{
			JsonObject _params = new JsonObject();
			// The event is encoded through ValueObjectCodec into a JsonValue.
			_params["event"] = ValueObjectCodec.Encode(_event);
			JsonObject _result = RpcCall("pushEvent", _params);
			// The reply is received but never read; only the empty result is returned.
			return new PushEventResult();
		}

		public AsyncRequest pushEvent(Com.Jalsarix.XerusKvm.Idl.idl.Event _event, AsyncRpcResponse<PushEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{ return pushEvent(_event, rsp, fail, RpcCtrl.Default); }

		public AsyncRequest pushEvent(Com.Jalsarix.XerusKvm.Idl.idl.Event _event, AsyncRpcResponse<PushEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = new JsonObject();
			try {
				_params["event"] = ValueObjectCodec.Encode(_event);
			}
			catch (Exception _e) {
				if (fail != null)
					fail(_e);
				return null;
			}
			return RpcCall("pushEvent", _params, delegate(JsonObject _result) {
				try {
				PushEventResult _res = new PushEventResult();
				rsp(_res);
				}
				catch (Exception _e) {
					if (fail != null)
						fail(_e);
				}
			}, fail, rpcCtrl);
		}

		public PushEventsResult pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events)
		{
			JsonObject _params = new JsonObject();
			// Events are encoded in enumeration order into one JSON array, so an empty sequence
			// sends an empty array. A null sequence throws from the LINQ query.
			_params["events"] = (JsonValue)new JsonArray(from Com.Jalsarix.XerusKvm.Idl.idl.Event _value in events select ValueObjectCodec.Encode(_value));
			JsonObject _result = RpcCall("pushEvents", _params);
			return new PushEventsResult();
		}

		public AsyncRequest pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{ return pushEvents(events, rsp, fail, RpcCtrl.Default); }

		public AsyncRequest pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = new JsonObject();
			try {
				// The same encoding as the blocking form, but any exception goes to fail.
				_params["events"] = (JsonValue)new JsonArray(from Com.Jalsarix.XerusKvm.Idl.idl.Event _value in events select ValueObjectCodec.Encode(_value));
			}
			catch (Exception _e) {
				if (fail != null)
					fail(_e);
				return null;
			}
			return RpcCall("pushEvents", _params, delegate(JsonObject _result) {
				try {
				PushEventsResult _res = new PushEventsResult();
				rsp(_res);
				}
				catch (Exception _e) {
					if (fail != null)
						fail(_e);
				}
			}, fail, rpcCtrl);
		}
	}
	#endregion

}
