using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.devsettings {
    public class Zeroconf_2_0_0 : ObjectProxy
    {
        public Zeroconf_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        public Zeroconf_2_0_0(Agent agent, String rid) : this(agent, rid, typeInfo) { }
        public static Zeroconf_2_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : (new Zeroconf_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        public class Settings : ICloneable {
            public bool mdnsEnabled = false;
            public bool llmnrEnabled = false;

            public Settings() {}

            public object Clone() {
                Settings ret = new Settings();
                ret.mdnsEnabled = this.mdnsEnabled;
                ret.llmnrEnabled = this.llmnrEnabled;
                return ret;
            }

            public JsonObject Encode() {
                JsonObject result = new JsonObject();
                result["mdnsEnabled"] = mdnsEnabled;
                result["llmnrEnabled"] = llmnrEnabled;
                return result;
            }
            public static Settings Decode(JsonObject json, Agent agent) {
                Settings result = new Settings();
                result.mdnsEnabled = (bool) json["mdnsEnabled"];
                result.llmnrEnabled = (bool) json["llmnrEnabled"];
                return result;
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public Zeroconf_2_0_0.Settings oldSettings = new Zeroconf_2_0_0.Settings();
            public Zeroconf_2_0_0.Settings newSettings = new Zeroconf_2_0_0.Settings();

            public SettingsChangedEvent() {}

            public new static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Zeroconf_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }
        public class GetSettingsResult {
            public Zeroconf_2_0_0.Settings _ret_;
        }

        public GetSettingsResult getSettings() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getSettings", _params);
            return new GetSettingsResult() {
                _ret_ = Settings.Decode((JsonObject) _result["_ret_"], agent),
            };
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSettings", _params, (JsonObject _result) => {
                try {
                    GetSettingsResult result = new GetSettingsResult();
                    result._ret_ = Settings.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetSettingsResult {}

        public SetSettingsResult setSettings(Zeroconf_2_0_0.Settings settings) {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _result = RpcCall("setSettings", _params);
            return new SetSettingsResult() {};
        }

        public AsyncRequest setSettings(Zeroconf_2_0_0.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setSettings(Zeroconf_2_0_0.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try { _params["settings"] = settings.Encode(); } catch (Exception _exp) { if (fail != null) { fail(_exp); } return null; }
            return RpcCall("setSettings", _params, (JsonObject _result) => {
                try {
                    SetSettingsResult result = new SetSettingsResult();
                    rsp(result);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public new static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Zeroconf:2.0.0", null
         );
    }

}
