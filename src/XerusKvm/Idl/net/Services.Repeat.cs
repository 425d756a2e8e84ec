/*
 * Client proxy that reads and writes a list of ServiceSettings on a remote object through
 * JSON-RPC. Each operation has a blocking form that returns a result object and async forms that
 * hand the decoded result to a success handler. Elements are encoded with ServiceSettings.Encode
 * and decoded with ServiceSettings.Decode using the proxy's agent. Async overloads without an
 * RpcCtrl forward with RpcCtrl.Default.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
public class Services : ObjectProxy {
	public const int ERR_INVALID_PARAMS = 1;	//!< Some or all parameter(s) are not valid. 

	public Services(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
	public Services(Agent agent, string rid) : this(agent, rid, typeInfo) {}
	/// <summary>
	/// Returns null for a null proxy; otherwise wraps the same agent, rid and static type info in a
	/// new Services, with no type check.
	/// </summary>
	public static Services StaticCast(ObjectProxy proxy) {
		return proxy == null ? null : new Services(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}
	
	public class GetSettingsResult {
		public IEnumerable<ServiceSettings> servicesSettings;	//!< List of services settings. 
	}

	/// <summary>
	/// Sends no parameters and copies the decoded elements into a List, so every element is decoded
	/// before the call returns.
	/// </summary>
	public GetSettingsResult getSettings() {
		JsonObject 	_params = null;
		JsonObject _result_ = RpcCall("getSettings", _params);
		return new GetSettingsResult() {
			servicesSettings = new List<ServiceSettings>(from _value in _result_["servicesSettings"].AsJsonArray select ServiceSettings.Decode((JsonObject)_value, agent))
		};
	}

	public AsyncRequest getSettings(AsyncRpcResponse<Services.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return getSettings(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest getSettings(AsyncRpcResponse<Services.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = null;
		return RpcCall("getSettings", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new GetSettingsResult();
				_ret_.servicesSettings = new List<ServiceSettings>(from _value in _result["servicesSettings"].AsJsonArray select ServiceSettings.Decode((JsonObject)_value, agent));
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class SetSettingsResult {
		/// <summary>
		/// For example, 1 means ERR_INVALID_PARAMS.
		/// </summary>
		public int _ret_;	//!< 0: No error, else one of ERR_* on error. 
	}

	public SetSettingsResult setSettings(IEnumerable<ServiceSettings> servicesSettings) {
		JsonObject 	_params = new JsonObject();
					_params["servicesSettings"] = new JsonArray(from _value in servicesSettings select (JsonValue)_value.Encode());
		JsonObject _result_ = RpcCall("setSettings", _params);
		return new SetSettingsResult() {
			_ret_ = (int)_result_["_ret_"]
		};
	}

	public AsyncRequest setSettings(IEnumerable<ServiceSettings> servicesSettings, AsyncRpcResponse<Services.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return setSettings(servicesSettings, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest setSettings(IEnumerable<ServiceSettings> servicesSettings, AsyncRpcResponse<Services.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = new JsonObject();
		// A null list or null element throws while encoding. It is passed to fail, and null is
		// returned without sending anything.
		try {
					_params["servicesSettings"] = new JsonArray(from _value in servicesSettings select (JsonValue)_value.Encode());
		}
		catch (Exception DynamicCastToRequestException) {
			if (fail != null) {
				fail(DynamicCastToRequestException);
			}
			return null;
		}
		return RpcCall("setSettings", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new SetSettingsResult();
				// A missing or non-numeric _ret_ throws here and is passed to fail instead of rsp.
				_ret_._ret_ = (int)_result["_ret_"];
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	/// <summary>
	/// Null base type info, so this type has no parent.
	/// </summary>
	public static readonly new TypeInfo typeInfo = new TypeInfo("net.Services:1.0.0", null);
}
}
