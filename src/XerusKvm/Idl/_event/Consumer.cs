/*
 * Client proxy for a remote event consumer. pushEvents encodes each event with ValueObjectCodec
 * into an events array and sends it as a pushEvents remote call through the inherited RpcCall.
 * Nothing is read from the reply, so both the blocking form and the callback form yield an empty
 * PushEventsResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl._event {

	/// <summary>
	/// Event consumer interface
	/// </summary>
	public class Consumer : ObjectProxy {

		public static readonly TypeInfo typeInfo = new TypeInfo("event.Consumer:1.0.0", null);

		/// <summary>
		/// Empty, because no field of the reply is copied into it.
		/// </summary>
		public class PushEventsResult
		{
		}

		public Consumer(Agent agent, 
						String rid, 
						TypeInfo ti) : 
			base(agent, rid, ti) { }

		/// <summary>
		/// Uses this class's own type info when none is given.
		/// </summary>
		public Consumer(Agent agent, 
						String rid) : 
			this(agent, rid, typeInfo) { }

		/// <summary>
		/// Cast the specified ObjectProxy object to a Com.Jalsarix.XerusKvm.Idl._event.Consumer. Returns
		/// null if the cast is not possible.
		/// </summary>
		/// <param name="proxy">The object to be cast</param>
		/// <returns>The new Com.Jalsarix.XerusKvm.Idl._event.Consumer object</returns>
		public static Consumer StaticCast(ObjectProxy proxy) {
			// Builds a fresh proxy on the same agent and resource id, and it keeps the source
			// proxy's static type info rather than this class's.
			return (proxy==null) ? 
					null : 
					new Consumer(proxy.Agent, 
								 proxy.Rid,
								 proxy.StaticTypeInfo);
		}

		/// <summary>
		/// Submit one or more events to the consumer.
		/// </summary>
		public PushEventsResult pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events) {
			// marshal inParams
			var _inParams = new L.JsonObject();
			_inParams["events"] = (L.JsonValue)new L.JsonArray((from _value in events select ValueObjectCodec.Encode(_value)));
			// execute REST request
			var _result = RpcCall("pushEvents", _inParams);
			// unmarshal return value and output parameters
			var result = new PushEventsResult();
			// The reply is not read, so the caller always gets a new empty result.
			return result;
		}

		/// <summary>
		/// Submit one or more events to the consumer.
		/// </summary>
		public AsyncRequest pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			// Sends the request with RpcCtrl.Default as its options.
			return pushEvents(events, rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Submit one or more events to the consumer.
		/// </summary>
		public AsyncRequest pushEvents(IEnumerable<Com.Jalsarix.XerusKvm.Idl.idl.Event> events, AsyncRpcResponse<PushEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			// marshal inParams
			var _inParams = new L.JsonObject();
			// Encoding errors go to fail, when one is given, instead of being thrown from this
			// method.
			try {
				_inParams["events"] = (L.JsonValue)new L.JsonArray((from _value in events select ValueObjectCodec.Encode(_value)));
			} catch(Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			// The reply handler passes a new empty result to rsp, and any exception thrown from
			// rsp is caught and also reported through fail.
			return RpcCall("pushEvents", _inParams, delegate(L.JsonObject _result) {
				try {
					// unmarshal return value and output parameters
					var result = new PushEventsResult();
					rsp(result);
				} catch (Exception e) {
					if (fail != null) {
						fail(e);
					}
				}
			}, fail, rpcCtrl);
		}
	}
}
