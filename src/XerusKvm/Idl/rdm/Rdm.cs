/*
 * Proxies the rdm.Rdm remote object by turning each operation into an RpcCall on the inherited
 * ObjectProxy, named after the method, and reading the answer from the reply's "_ret_" member.
 * Every operation comes as a blocking form that returns a result wrapper and as two callback
 * forms, the shorter of which only supplies RpcCtrl.Default. Nested State and Settings classes
 * move their fields to and from JSON through Encode and Decode. The event classes carry old and
 * new values for listeners. No state is held beyond what the base class keeps.
 */
using System;
using System.Runtime.CompilerServices;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;
using Com.Jalsarix.XerusKvm.Util;
using void_t = System.Object;

using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.rdm { 

public class Rdm: Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
{
	/// <summary>
	/// Takes the type info explicitly so StaticCast can rebuild a proxy with another proxy's static
	/// type.
	/// </summary>
	public Rdm(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti):
		base(agent, rid, ti)
	{
	}

	/// <summary>
	/// Uses the static typeInfo declared below, which names rdm.Rdm:1.0.0.
	/// </summary>
	public Rdm(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid):
		this(agent, rid, typeInfo)
	{
	}

	public static new Rdm StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
	{
		// Builds a new Rdm over the same agent and resource id, keeping the given proxy's static
		// type info rather than this class's, with no check of what the remote object is; a null
		// proxy yields null.
		return proxy == null ? null : new Rdm(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}

	public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.GetStateResult getState()
	{
		JsonObject _argv = null;
		// _argv stays null because getState takes no parameters; the reply's "_ret_" must be a
		// JSON object for the cast below.
		JsonObject _res = RpcCall("getState", _argv);
		return new GetStateResult()
		{
			_ret_ = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((JsonObject)_res["_ret_"], agent)
		};
	}

	/// <summary>
	/// Field defaults (UNMANAGED, false, empty strings) apply only to objects built locally, since
	/// Decode assigns every field from the reply.
	/// </summary>
	public class State : ICloneable
	{

		/// <summary>
		/// All fields are value types or strings, so this member-by-member copy shares nothing
		/// mutable with the original.
		/// </summary>
		public object Clone()
		{
			return new State()
			{
				mgmtState = this.mgmtState,
				directAccessAllowed = this.directAccessAllowed,
				ccIpAddress = this.ccIpAddress,
				ccIpv6Address = this.ccIpv6Address
			};
		}

		public JsonObject Encode()
		{
			// mgmtState goes out as its integer value, e.g. MANAGED_CC_UNREACHABLE is sent as 2.
			return new JsonObject
			{
				{ "mgmtState", (int)this.mgmtState },
				{ "directAccessAllowed", this.directAccessAllowed },
				{ "ccIpAddress", this.ccIpAddress },
				{ "ccIpv6Address", this.ccIpv6Address }
			};
		}

		public static State Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
		{
			// Casting the integer back to the enum accepts any value, so an unknown code such as 7
			// becomes (ManagementState)7 rather than failing.
			return new State()
			{
				mgmtState = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementState)(int)json["mgmtState"],
				directAccessAllowed = (bool)json["directAccessAllowed"],
				ccIpAddress = (string)json["ccIpAddress"],
				ccIpv6Address = (string)json["ccIpv6Address"]
			};
		}

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementState mgmtState = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementState.UNMANAGED;

		public bool directAccessAllowed = false;

		public string ccIpAddress = "";

		public string ccIpv6Address = "";

	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return getState(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = null;
		// The lambda decodes the reply and hands it to rsp; any exception, whether from decoding
		// or thrown by rsp itself, is passed to fail, and is dropped when fail is null.
		return RpcCall("getState", _argv, (JsonObject _result) => {
			try {
				GetStateResult _res = new GetStateResult();
				_res._ret_ = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((JsonObject)_result["_ret_"], agent);
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	/// <summary>
	/// Wraps the reply value so the blocking and callback forms share one result type.
	/// </summary>
	public class GetStateResult
	{

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State _ret_;

	}

	public class GetSettingsResult
	{

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings _ret_;

	}

	public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.GetSettingsResult getSettings()
	{
		JsonObject _argv = null;
		JsonObject _res = RpcCall("getSettings", _argv);
		return new GetSettingsResult()
		{
			_ret_ = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((JsonObject)_res["_ret_"], agent)
		};
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return getSettings(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = null;
		return RpcCall("getSettings", _argv, (JsonObject _result) => {
			try {
				GetSettingsResult _res = new GetSettingsResult();
				_res._ret_ = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((JsonObject)_result["_ret_"], agent);
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SetSettingsResult setSettings(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings settings)
	{
		JsonObject _argv = new JsonObject();
		// A null settings throws NullReferenceException here, before any request is made.
		_argv["settings"] = settings.Encode();
		JsonObject _res = RpcCall("setSettings", _argv);
		// _ret_ is handed back as a raw int status; this proxy does not interpret it.
		return new SetSettingsResult()
		{
			_ret_ = (int)_res["_ret_"]
		};
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings settings, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return setSettings(settings, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings settings, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = new JsonObject();
		// An encoding error is reported through fail rather than thrown to the caller.
		try {
			_argv["settings"] = settings.Encode();
		}
		catch (Exception _e) {
			if (fail != null) {
				fail(_e);
			}
			return null;
		}
		return RpcCall("setSettings", _argv, (JsonObject _result) => {
			try {
				SetSettingsResult _res = new SetSettingsResult();
				_res._ret_ = (int)_result["_ret_"];
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	/// <summary>
	/// Configuration sent by setSettings and returned by getSettings; Encode and Decode use the
	/// same two member names, so a decoded object re-encodes to equivalent JSON.
	/// </summary>
	public class Settings : ICloneable
	{

		public object Clone()
		{
			return new Settings()
			{
				discoveryPort = this.discoveryPort,
				useEncryption = this.useEncryption
			};
		}

		public JsonObject Encode()
		{
			return new JsonObject
			{
				{ "discoveryPort", this.discoveryPort },
				{ "useEncryption", this.useEncryption }
			};
		}

		public static Settings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
		{
			return new Settings()
			{
				discoveryPort = (int)json["discoveryPort"],
				useEncryption = (bool)json["useEncryption"]
			};
		}

		/// <summary>
		/// Zero is only the local default; getSettings replaces it with the appliance's value.
		/// </summary>
		public int discoveryPort = 0;

		public bool useEncryption = false;

	}

	public class SetSettingsResult
	{

		public int _ret_;

	}

	public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StopManagementResult stopManagement()
	{
		JsonObject _argv = null;
		// No arguments are sent; the reply's "_ret_" is read as an int status code.
		JsonObject _res = RpcCall("stopManagement", _argv);
		return new StopManagementResult()
		{
			_ret_ = (int)_res["_ret_"]
		};
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest stopManagement(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<StopManagementResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return stopManagement(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest stopManagement(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<StopManagementResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = null;
		return RpcCall("stopManagement", _argv, (JsonObject _result) => {
			try {
				StopManagementResult _res = new StopManagementResult();
				_res._ret_ = (int)_result["_ret_"];
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	public class StopManagementResult
	{

		public int _ret_;

	}

	/// <summary>
	/// A null parent makes rdm.Rdm:1.0.0 a root type; the two-argument constructor uses it.
	/// </summary>
	public static readonly TypeInfo typeInfo = new TypeInfo("rdm.Rdm:1.0.0", null);

	/// <summary>
	/// Carries the settings before and after a change; both start as default Settings, so they are
	/// never null unless replaced.
	/// </summary>
	public class SettingsChangedEvent: UserEvent
	{

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings oldSettings = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings();

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings newSettings = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings();

		/// <summary>
		/// new hides UserEvent.typeInfo, which is named here as this type's parent.
		/// </summary>
		public static new readonly TypeInfo typeInfo = new TypeInfo("rdm.Rdm.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);
	}

	/// <summary>
	/// Adds no fields to UserEvent; only its typeInfo distinguishes it.
	/// </summary>
	public class ManagementStoppedEvent: UserEvent
	{

		public static new readonly TypeInfo typeInfo = new TypeInfo("rdm.Rdm.ManagementStoppedEvent:1.0.0", UserEvent.typeInfo);
	}

	/// <summary>
	/// Derives from Event rather than UserEvent, so its typeInfo names Event.typeInfo as parent;
	/// old and new State start as defaults.
	/// </summary>
	public class StateChangedEvent: Event
	{

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State oldState = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State();

		public Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State newState = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State();

		public static new readonly TypeInfo typeInfo = new TypeInfo("rdm.Rdm.StateChangedEvent:1.0.0", Event.typeInfo);
	}

	public const int ERR_INVALID_ARGUMENT = 1;

	/// <summary>
	/// Sent and received as the integer mgmtState member of State; 0 is the default for a new
	/// State.
	/// </summary>
	public enum ManagementState
	{
		UNMANAGED = 0x0000,
		MANAGED = 0x0001,
		MANAGED_CC_UNREACHABLE = 0x0002
	}

}

}
