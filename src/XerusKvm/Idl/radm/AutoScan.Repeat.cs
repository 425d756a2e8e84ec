/*
 * Proxies the remote AutoScan object: each call packs its arguments into a JsonObject, sends them
 * by method name through the inherited RpcCall, and reads the answer from the "_ret_" key of the
 * reply. Each operation comes as a blocking form that returns a result wrapper, plus two callback
 * forms; the shorter callback form forwards to the longer one with RpcCtrl.Default. Settings
 * converts between its fields and JSON in both directions, and NfsStatus travels as its integer
 * value. The nested event classes link to their base event types through TypeInfo.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
public class AutoScan : ObjectProxy {
	/**
	 * returns the current Autoscan settings
	 * 
	 * @return current autoscan settings
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public GetSettingsResult getSettings()
	{
		// getSettings takes no arguments, so no parameter object is built and null is passed.
		JsonObject _params = null;

		JsonObject _result = RpcCall("getSettings", _params);
		GetSettingsResult _ret_ = new GetSettingsResult();
		// The reply's "_ret_" must be a JSON object holding every Settings key, because Decode
		// reads each one.
		_ret_._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
		return _ret_;
	}

	public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getSettings(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = null;

		// Decoding runs inside the success callback. An exception from decoding, or from rsp
		// itself, is passed to fail, and it is dropped when fail is null.
		return RpcCall("getSettings", _params,
			(JsonObject _result) =>
			{
				try {
				GetSettingsResult _ret_ = new GetSettingsResult();
				_ret_._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}

	/**
	 * sets new Autoscan settings
	 * 
	 * @param settings new settings to be applied
	 * @return ERR_NONE
	 * @throws InvalidArgument
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public SetSettingsResult setSettings(Settings settings)
	{
		JsonObject _params = new JsonObject();
		// The whole Settings object is sent under the single key "settings", encoded field by
		// field.
		_params["settings"] = (JsonValue)settings.Encode();

		JsonObject _result = RpcCall("setSettings", _params);
		SetSettingsResult _ret_ = new SetSettingsResult();
		// The return code is an integer, and ERR_INVALID_ARGUMENT below gives one of its values.
		_ret_._ret_ = (int)_result["_ret_"];
		return _ret_;
	}

	public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return setSettings(settings, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = new JsonObject();
		try {
		_params["settings"] = (JsonValue)settings.Encode();
		}
		catch (Exception encode_exc) { 
			if (fail != null) fail(encode_exc);
			return null;
		}

		return RpcCall("setSettings", _params,
			(JsonObject _result) =>
			{
				try {
				SetSettingsResult _ret_ = new SetSettingsResult();
				_ret_._ret_ = (int)_result["_ret_"];
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}

	/**
	 * Gets the current status of the NFS connection for autoscan files.
	 * 
	 * @throws JSONRPCException the exception contains any of the following errors: 
	 */
	public GetNfsStatusResult getNfsStatus()
	{
		JsonObject _params = null;

		JsonObject _result = RpcCall("getNfsStatus", _params);
		GetNfsStatusResult _ret_ = new GetNfsStatusResult();
		// The status arrives as a number and is cast to NfsStatus by declaration position, so 3
		// maps to MOUNTED. A number outside 0 to 5 still casts without error but matches no named
		// member.
		_ret_._ret_ = (NfsStatus)(int)_result["_ret_"];
		return _ret_;
	}

	public AsyncRequest getNfsStatus(AsyncRpcResponse<GetNfsStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getNfsStatus(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest getNfsStatus(AsyncRpcResponse<GetNfsStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
	{
		JsonObject _params = null;

		return RpcCall("getNfsStatus", _params,
			(JsonObject _result) =>
			{
				try {
				GetNfsStatusResult _ret_ = new GetNfsStatusResult();
				_ret_._ret_ = (NfsStatus)(int)_result["_ret_"];
				rsp(_ret_);
				} catch (Exception exc) { if (fail != null) fail(exc); }
			},
		fail, rpcCtrl);
	}

	/// <summary>
	/// Members take the values 0 through 5 in declaration order, and the integers sent over the
	/// wire follow this order.
	/// </summary>
	public enum NfsStatus {
		INACTIVE,
		RESOLVING,
		MOUNTING,
		MOUNTED,
		SUSPENDED,
		FAILED
	}

	public class Settings : ICloneable {
		public bool enabled = false;
		public int scale = 0;
		public int interval = 0;
		public string nfsServerHost = "";
		public string nfsDirectory = "";
		public int maxStoredFiles = 0;

		public Settings() {
		}

		public Object Clone()
		{
			// Every field is a value type or an immutable string, so this copy is independent of
			// the original.
			Settings clone = new Settings();
			clone.enabled = enabled;
			clone.scale = scale;
			clone.interval = interval;
			clone.nfsServerHost = nfsServerHost;
			clone.nfsDirectory = nfsDirectory;
			clone.maxStoredFiles = maxStoredFiles;
			return clone;
		}

		public JsonObject Encode()
		{
			JsonObject json_result = new JsonObject();
			// The keys match the field names exactly, and Decode reads back the same six keys.
			json_result["enabled"] = (JsonValue)enabled;
			json_result["scale"] = (JsonValue)scale;
			json_result["interval"] = (JsonValue)interval;
			json_result["nfsServerHost"] = (JsonValue)nfsServerHost;
			json_result["nfsDirectory"] = (JsonValue)nfsDirectory;
			json_result["maxStoredFiles"] = (JsonValue)maxStoredFiles;
			return json_result;
		}

		public static Settings Decode(JsonObject json, Agent agent)
		{
			Settings _out_ = new Settings();
			_out_.enabled = (bool)json["enabled"];
			_out_.scale = (int)json["scale"];
			_out_.interval = (int)json["interval"];
			_out_.nfsServerHost = (string)json["nfsServerHost"];
			_out_.nfsDirectory = (string)json["nfsDirectory"];
			_out_.maxStoredFiles = (int)json["maxStoredFiles"];
			return _out_;
		}
	}

	public class GetSettingsResult {
		public Settings _ret_;
	}

	public class SetSettingsResult {
		public int _ret_;
	}

	public class GetNfsStatusResult {
		public NfsStatus _ret_;
	}

	public class SettingsChangedEvent : UserEvent {
		/// <summary>
		/// Both snapshots start as default Settings, so they are non-null before they are filled.
		/// </summary>
		public Settings oldSettings = new Settings();
		public Settings newSettings = new Settings();
		/// <summary>
		/// The second argument makes UserEvent's type info the parent of this event type.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("radm.AutoScan.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);
	}

	public class NfsStatusChangedEvent : Event {
		/**
		 * Should be either MOUNTED, FAILED, OR SUSPENDED.
		 */
		public NfsStatus newStatus = NfsStatus.INACTIVE;
		public string nfsServer = "";
		public string failureMessage = "";
		public static readonly TypeInfo typeInfo = new TypeInfo("radm.AutoScan.NfsStatusChangedEvent:1.0.0", Event.typeInfo);
	}

	public const int ERR_INVALID_ARGUMENT = 1;

	public AutoScan(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
	public AutoScan(Agent agent, String rid) : this(agent, rid, typeInfo) {}
	/// <summary>
	/// Null in gives null out. Otherwise a new AutoScan wraps the same agent, rid and static type
	/// info, and this method hides the base StaticCast through new.
	/// </summary>
	public static new AutoScan StaticCast(ObjectProxy proxy) {
		return proxy == null ? null : new AutoScan(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}

	/// <summary>
	/// The two-argument constructor passes this value, so proxies built that way report this type
	/// name with no parent type.
	/// </summary>
	public static readonly TypeInfo typeInfo =
		new TypeInfo("radm.AutoScan:1.0.0", null);
}

}
