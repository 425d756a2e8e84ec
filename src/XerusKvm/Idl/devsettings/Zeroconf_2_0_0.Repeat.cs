/*
 * Reads and writes the device's mDNS and LLMNR on/off switches through a remote object proxy.
 * Settings holds the two flags and converts them to and from a JSON object. getSettings and
 * setSettings each come in a blocking form that returns a result object, and in callback forms
 * that return an AsyncRequest. The callback forms without an RpcCtrl forward to the ones that take
 * it, passing RpcCtrl.Default. SettingsChangedEvent pairs a previous Settings with a current one.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.devsettings {

	public class Zeroconf_2_0_0 : ObjectProxy {
		public Zeroconf_2_0_0(Agent agent, string rid, TypeInfo ti) : base (agent, rid, ti) { }
		/// <summary>
		/// Binds the proxy to the static typeInfo below, so callers only supply the agent and
		/// resource id.
		/// </summary>
		public Zeroconf_2_0_0(Agent agent, string rid) : this (agent, rid, typeInfo) { }
		public static Zeroconf_2_0_0 StaticCast(ObjectProxy proxy)
		{
			// A null proxy yields null; otherwise the new proxy reuses the source proxy's agent,
			// rid and static type info.
			return proxy == null ? null : new Zeroconf_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}
		public static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Zeroconf:2.0.0", null);

		//
		// Structures
		//
		public class Settings : System.ICloneable {
			public bool mdnsEnabled = false;
			public bool llmnrEnabled = false;
			public Settings() {
			}
			public object Clone() {
				Settings clone = new Settings();
				clone.mdnsEnabled = this.mdnsEnabled;
				clone.llmnrEnabled = this.llmnrEnabled;
				return clone;
			}
			public LightJson.JsonObject Encode() {
				return new LightJson.JsonObject {
					["mdnsEnabled"] = this.mdnsEnabled,
					["llmnrEnabled"] = this.llmnrEnabled
				};
			}
			public static Settings Decode(LightJson.JsonObject json, Agent agent) {
				// Reads back exactly the two keys Encode writes, so Decode(Encode()) restores both
				// flags.
				return new Settings { mdnsEnabled = ((bool)json["mdnsEnabled"]), llmnrEnabled = ((bool)json["llmnrEnabled"]) };
			}
		}
		public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
			public static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Zeroconf_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
			/// <summary>
			/// Both snapshots start as default Settings, with both flags false, until they are
			/// filled in.
			/// </summary>
			public Settings oldSettings = new Settings();
			public Settings newSettings = new Settings();
		}
		//
		// Method result classes
		//
		public class GetSettingsResult {
			public Settings _ret_;
		}
		public class SetSettingsResult {
		}

		public GetSettingsResult getSettings()
		{
			// getSettings takes no arguments, so null parameters are sent.
			LightJson.JsonObject _params = null;
			var _result = this.RpcCall("getSettings", _params);
			// The reply's _ret_ member holds the encoded Settings.
			return new GetSettingsResult { _ret_= Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent) };
		}

		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getSettings(rsp, fail, RpcCtrl.Default);
		}
		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject _params = null;
			return RpcCall("getSettings", _params, delegate (LightJson.JsonObject _result) {
				// Decoding runs inside the callback. Any exception from decoding or from rsp
				// itself is passed to fail, and is dropped when fail is null.
				try {
					GetSettingsResult _ret = new GetSettingsResult();
					_ret._ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
					rsp(_ret);
				} catch (System.Exception e) {
					if (fail != null)
						fail(e);
				}
			}, fail, rpcCtrl);
		}
/// <summary>
/// Sets the MDNS config on a device
/// </summary>
		public SetSettingsResult setSettings(Settings settings)
		{
			LightJson.JsonObject _params = new LightJson.JsonObject();
			// A null settings throws NullReferenceException here, before any call is made.
			_params["settings"] = settings.Encode();
			var _result = this.RpcCall("setSettings", _params);
			// The reply carries no data, so _result is not read and the result object is empty.
			return new SetSettingsResult();
		}

		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return setSettings(settings, rsp, fail, RpcCtrl.Default);
		}
		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject _params = new LightJson.JsonObject();
			// An encoding error is reported through fail instead of being thrown to the caller.
			try {
				_params["settings"] = settings.Encode();
			} catch (System.Exception e) {
				if (fail != null)
					fail(e);
			}
			return RpcCall("setSettings", _params, delegate (LightJson.JsonObject _result) {
				try {
					SetSettingsResult _ret = new SetSettingsResult();
					rsp(_ret);
				} catch (System.Exception e) {
					if (fail != null)
						fail(e);
				}
			}, fail, rpcCtrl);
		}
	}
}
