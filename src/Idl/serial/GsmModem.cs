using System;
#if !NETFX_CORE
#endif
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.serial {
    public class GsmModem : Com.Jalsarix.JsonRpc.ObjectProxy {
        

        public GsmModem(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public GsmModem(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        public static  GsmModem StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new GsmModem(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        public const int SUCCESS = 0;
        public const int ERR_INVALID_VALUE = 1;
        public const int ERR_WRONG_PIN = 2;
        public const int ERR_SMS_SEND_FAILED = 3;
        public const int ERR_COMMUNICATION_FAILURE = 4;

        public  GetSettingsResult getSettings() {
            LightJson.JsonObject _argsStruct = null;
            LightJson.JsonObject _ret = RpcCall("getSettings", _argsStruct);
            return new GetSettingsResult() {
                _ret_ = Settings.Decode((LightJson.JsonObject)_ret["_ret_"], agent)
            };
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = null;
            return RpcCall("getSettings", _argsStruct, delegate(LightJson.JsonObject _result) { try { GetSettingsResult result = new GetSettingsResult() {
                _ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
        public  SetSettingsResult setSettings(Settings settings) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            _argsStruct["settings"] = settings.Encode();
            LightJson.JsonObject _ret = RpcCall("setSettings", _argsStruct);
            return new SetSettingsResult() {
                _ret_ = (int)_ret["_ret_"]
            };
        }
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            try {
            _argsStruct["settings"] = settings.Encode();
            } catch(Exception e) { if(fail != null) fail(e); return null; }
            return RpcCall("setSettings", _argsStruct, delegate(LightJson.JsonObject _result) { try { SetSettingsResult result = new SetSettingsResult() {
                _ret_ = (int)_result["_ret_"]
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
        public  SendSmsResult sendSms(string recipient, string text) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            _argsStruct["recipient"] = recipient;
            _argsStruct["text"] = text;
            LightJson.JsonObject _ret = RpcCall("sendSms", _argsStruct);
            return new SendSmsResult() {
                _ret_ = (int)_ret["_ret_"]
            };
        }
        public AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return sendSms(recipient, text, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            try {
            _argsStruct["recipient"] = recipient;
            _argsStruct["text"] = text;
            } catch(Exception e) { if(fail != null) fail(e); return null; }
            return RpcCall("sendSms", _argsStruct, delegate(LightJson.JsonObject _result) { try { SendSmsResult result = new SendSmsResult() {
                _ret_ = (int)_result["_ret_"]
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
        public  SendTestSmsResult sendTestSms(string recipient, Settings testSettings) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            _argsStruct["recipient"] = recipient;
            _argsStruct["testSettings"] = testSettings.Encode();
            LightJson.JsonObject _ret = RpcCall("sendTestSms", _argsStruct);
            return new SendTestSmsResult() {
                _ret_ = (int)_ret["_ret_"]
            };
        }
        public AsyncRequest sendTestSms(string recipient, Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return sendTestSms(recipient, testSettings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest sendTestSms(string recipient, Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            try {
            _argsStruct["recipient"] = recipient;
            _argsStruct["testSettings"] = testSettings.Encode();
            } catch(Exception e) { if(fail != null) fail(e); return null; }
            return RpcCall("sendTestSms", _argsStruct, delegate(LightJson.JsonObject _result) { try { SendTestSmsResult result = new SendTestSmsResult() {
                _ret_ = (int)_result["_ret_"]
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
        public  GetInformationResult getInformation() {
            LightJson.JsonObject _argsStruct = null;
            LightJson.JsonObject _ret = RpcCall("getInformation", _argsStruct);
            return new GetInformationResult() {
                _ret_ = (int)_ret["_ret_"],
                info = Information.Decode((LightJson.JsonObject)_ret["info"], agent)
            };
        }
        public AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInformation(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = null;
            return RpcCall("getInformation", _argsStruct, delegate(LightJson.JsonObject _result) { try { GetInformationResult result = new GetInformationResult() {
                _ret_ = (int)_result["_ret_"],
                info = Information.Decode((LightJson.JsonObject)_result["info"], agent)
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
        public  GetInformationWithPinResult getInformationWithPin(string pin) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            _argsStruct["pin"] = pin;
            LightJson.JsonObject _ret = RpcCall("getInformationWithPin", _argsStruct);
            return new GetInformationWithPinResult() {
                _ret_ = (int)_ret["_ret_"],
                info = Information.Decode((LightJson.JsonObject)_ret["info"], agent)
            };
        }
        public AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInformationWithPin(pin, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsStruct = new LightJson.JsonObject();
            try {
            _argsStruct["pin"] = pin;
            } catch(Exception e) { if(fail != null) fail(e); return null; }
            return RpcCall("getInformationWithPin", _argsStruct, delegate(LightJson.JsonObject _result) { try { GetInformationWithPinResult result = new GetInformationWithPinResult() {
                _ret_ = (int)_result["_ret_"],
                info = Information.Decode((LightJson.JsonObject)_result["info"], agent)
            };
            rsp(result);
             } catch(Exception e) { if(fail != null) fail(e); } }, fail, rpcCtrl);
        }
    
        public static readonly new TypeInfo typeInfo = new TypeInfo("serial.GsmModem:1.0.0", null);
        public class Settings: ICloneable {
            public Settings() {}
            public string  pin = "";
            public string  smsc = "";
            public object Clone() {
                return new Settings() {
                pin = pin,
                smsc = smsc
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                ["pin"] = pin,
                ["smsc"] = smsc
                };
            }
            public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Settings() {
                    pin = (string)json["pin"],
                    smsc = (string)json["smsc"]
                };
            }
        }
        public class Information: ICloneable {
            public Information() {}
            public string  imei = "";
            public string  imsi = "";
            public string  manufacturer = "";
            public string  model = "";
            public string  revision = "";
            public string  ownNumber = "";
            public string  simSmsc = "";
            public string  networkName = "";
            public string  serviceProviderName = "";
            public int  receptionLevel = 0;
            public object Clone() {
                return new Information() {
                imei = imei,
                imsi = imsi,
                manufacturer = manufacturer,
                model = model,
                revision = revision,
                ownNumber = ownNumber,
                simSmsc = simSmsc,
                networkName = networkName,
                serviceProviderName = serviceProviderName,
                receptionLevel = receptionLevel
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                ["imei"] = imei,
                ["imsi"] = imsi,
                ["manufacturer"] = manufacturer,
                ["model"] = model,
                ["revision"] = revision,
                ["ownNumber"] = ownNumber,
                ["simSmsc"] = simSmsc,
                ["networkName"] = networkName,
                ["serviceProviderName"] = serviceProviderName,
                ["receptionLevel"] = receptionLevel
                };
            }
            public static Information Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Information() {
                    imei = (string)json["imei"],
                    imsi = (string)json["imsi"],
                    manufacturer = (string)json["manufacturer"],
                    model = (string)json["model"],
                    revision = (string)json["revision"],
                    ownNumber = (string)json["ownNumber"],
                    simSmsc = (string)json["simSmsc"],
                    networkName = (string)json["networkName"],
                    serviceProviderName = (string)json["serviceProviderName"],
                    receptionLevel = (int)json["receptionLevel"]
                };
            }
        }
        public class GetSettingsResult {
            public GetSettingsResult() {}
            public Settings _ret_;
        }
        public class SetSettingsResult {
            public SetSettingsResult() {}
            public int _ret_;
        }
        public class SendSmsResult {
            public SendSmsResult() {}
            public int _ret_;
        }
        public class SendTestSmsResult {
            public SendTestSmsResult() {}
            public int _ret_;
        }
        public class GetInformationResult {
            public GetInformationResult() {}
            public int _ret_;
            public Information info;
        }
        public class GetInformationWithPinResult {
            public GetInformationWithPinResult() {}
            public int _ret_;
            public Information info;
        }
    }
}
