/*
 * Proxies a remote port object: getMetadata, getName and setName each send their method name and
 * arguments through the inherited RpcCall and read the reply's "_ret_" value into a small result
 * class. Each call has a blocking form and two callback forms, and the shorter callback form
 * passes RpcCtrl.Default. Metadata maps its four fields to and from JSON objects under keys of the
 * same names. NameChangedEvent carries the old and new names and is typed under UserEvent.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
public class BasePort : ObjectProxy {
	/// <summary>
	/// getMetadata returns this port description, and Decode expects all four keys (label,
	/// privilegeArg, uid and idx) to be present in the reply.
	/// </summary>
	public class Metadata : ICloneable {
		public string label = "";
		/**
		 * Privilege argument for access decision.
		 */
		public string privilegeArg = "";
		/**
		 * Unique non-null non-empty string.
		 */
		public string uid = "";
		/**
		 * 0 <= idx < size
		 */
		public int idx = 0;

		public Metadata() {
		}

		public Object Clone()
		{
			// All four fields are value types or strings, so the copy shares no mutable state with
			// the original.
			Metadata clone = new Metadata();
			clone.label = label;
			clone.privilegeArg = privilegeArg;
			clone.uid = uid;
			clone.idx = idx;
			return clone;
		}

		public JsonObject Encode()
		{
			JsonObject json_result = new JsonObject();
			json_result["label"] = (JsonValue)label;
			json_result["privilegeArg"] = (JsonValue)privilegeArg;
			json_result["uid"] = (JsonValue)uid;
			// idx is written as a JSON number and read back through an int cast in Decode.
			json_result["idx"] = (JsonValue)idx;
			return json_result;
		}

		public static Metadata Decode(JsonObject json, Agent agent)
		{
			Metadata _out_ = new Metadata();
			_out_.label = (string)json["label"];
			_out_.privilegeArg = (string)json["privilegeArg"];
			_out_.uid = (string)json["uid"];
			_out_.idx = (int)json["idx"];
			return _out_;
		}
	}

	public class GetMetadataResult {
		public Metadata _ret_;
	}

	public class GetNameResult {
		public string _ret_;
	}

	public class SetNameResult {
		public int _ret_;
	}

	public class NameChangedEvent : UserEvent {
		public string oldName = "";
		public string newName = "";
		public static readonly TypeInfo typeInfo = new TypeInfo("radm.BasePort.NameChangedEvent:1.0.0", UserEvent.typeInfo);
	}

	public const int ERR_INVALID_ARGUMENT = 1;

	public BasePort(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
	public BasePort(Agent agent, String rid) : this(agent, rid, typeInfo) {}
	/// <summary>
	/// Null in gives null out. Otherwise a new BasePort wraps the same agent, rid and static type
	/// info, and this method hides the base StaticCast through new.
	/// </summary>
	public static new BasePort StaticCast(ObjectProxy proxy) {
		return proxy == null ? null : new BasePort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}
	/**
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public GetMetadataResult getMetadata()
	{
		// getMetadata takes no arguments, so no parameter object is built and null is passed.
		JsonObject _params = null;

		JsonObject _result = RpcCall("getMetadata", _params);
		GetMetadataResult _ret_ = new GetMetadataResult();
		_ret_._ret_ = Metadata.Decode((JsonObject)_result["_ret_"], agent);
		return _ret_;
	}

	public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getMetadata(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = null;

		return RpcCall("getMetadata", _params,
			(JsonObject _result) =>
			{
				// Any exception from decoding or from rsp goes to fail, and it is dropped when
				// fail is null.
				try {
				GetMetadataResult _ret_ = new GetMetadataResult();
				_ret_._ret_ = Metadata.Decode((JsonObject)_result["_ret_"], agent);
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}
	/**
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public GetNameResult getName()
	{
		JsonObject _params = null;

		JsonObject _result = RpcCall("getName", _params);
		GetNameResult _ret_ = new GetNameResult();
		// The name comes back as a plain JSON string under "_ret_".
		_ret_._ret_ = (string)_result["_ret_"];
		return _ret_;
	}

	public AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getName(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = null;

		return RpcCall("getName", _params,
			(JsonObject _result) =>
			{
				try {
				GetNameResult _ret_ = new GetNameResult();
				_ret_._ret_ = (string)_result["_ret_"];
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}
	/**
	 * @throws InvalidArgument
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public SetNameResult setName(string name)
	{
		JsonObject _params = new JsonObject();
		// The new name is sent under the key "name", the only parameter of setName.
		_params["name"] = (JsonValue)name;

		JsonObject _result = RpcCall("setName", _params);
		SetNameResult _ret_ = new SetNameResult();
		// The integer result can be compared with ERR_INVALID_ARGUMENT, whose value is 1.
		_ret_._ret_ = (int)_result["_ret_"];
		return _ret_;
	}

	public AsyncRequest setName(string name, AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return setName(name, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest setName(string name, AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = new JsonObject();
		try {
		_params["name"] = (JsonValue)name;
		}
		catch (Exception encode_exc) { 
			if (fail != null) fail(encode_exc);
			return null;
		}

		return RpcCall("setName", _params,
			(JsonObject _result) =>
			{
				try {
				SetNameResult _ret_ = new SetNameResult();
				_ret_._ret_ = (int)_result["_ret_"];
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}

	/// <summary>
	/// The two-argument constructor uses this value, which is built with no parent type.
	/// </summary>
	public static readonly TypeInfo typeInfo =
		new TypeInfo("radm.BasePort:1.0.0", null);
}

}
