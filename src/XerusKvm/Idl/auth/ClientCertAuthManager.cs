using System;
using System.Collections.Generic;
using LightJson;
using System.Linq;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{ 

    public class ClientCertAuthManager : ObjectProxy
    {
    
        new public static readonly TypeInfo typeInfo = new TypeInfo("auth.ClientCertAuthManager:1.0.0", null);

        public const int ERR_MISSING_CERT = 1;
        public const int ERR_TOO_MANY_CERTS = 2;
        public const int ERR_INVALID_PARAMS = 3;
        
        public enum AuthMapType
        {
            CN = 0,
            OTHER = 1,
            DNSNAME = 2,
            EMAIL = 3,
            URI = 4,
            UID = 5,
            LEGACYEMAIL = 6
        }
        
        public enum OcspScope
        {
            LEAF = 0,
            FULL = 1
        }
        
        public class OcspSettings : System.ICloneable
        {
            public bool enabled = false;
            public string defaultUri = "";
            public bool forceDefaultUri = false;
            public auth.ClientCertAuthManager.OcspScope scope = auth.ClientCertAuthManager.OcspScope.LEAF;
            public bool nonce = false;
            public bool allowUnknown = false;
            public bool verifyResponder = false;

            public OcspSettings()
            {
            }

            public Object Clone()
            {
                auth.ClientCertAuthManager.OcspSettings result = new auth.ClientCertAuthManager.OcspSettings();
                result.enabled = this.enabled;
                result.defaultUri = this.defaultUri;
                result.forceDefaultUri = this.forceDefaultUri;
                result.scope = this.scope;
                result.nonce = this.nonce;
                result.allowUnknown = this.allowUnknown;
                result.verifyResponder = this.verifyResponder;
                return result;
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();
                
                json["enabled"] = enabled;
                json["defaultUri"] = defaultUri;
                json["forceDefaultUri"] = forceDefaultUri;
                json["scope"] = (int)scope;
                json["nonce"] = nonce;
                json["allowUnknown"] = allowUnknown;
                json["verifyResponder"] = verifyResponder;
                
                return json;
            }

            public static auth.ClientCertAuthManager.OcspSettings Decode(JsonObject json, Agent agent)
            {
                auth.ClientCertAuthManager.OcspSettings value = new auth.ClientCertAuthManager.OcspSettings();

                value.enabled = (bool)json["enabled"];
                value.defaultUri = (string)json["defaultUri"];
                value.forceDefaultUri = (bool)json["forceDefaultUri"];
                value.scope = (auth.ClientCertAuthManager.OcspScope)(int)json["scope"];
                value.nonce = (bool)json["nonce"];
                value.allowUnknown = (bool)json["allowUnknown"];
                value.verifyResponder = (bool)json["verifyResponder"];
            
                return value;
            }
        }
        
        public class CACertInfo : System.ICloneable
        {
            public string subject = "";
            public string issuer = "";
            public string invalidBefore = "";
            public string invalidAfter = "";
            public string serialNumber = "";

            public CACertInfo()
            {
            }

            public Object Clone()
            {
                auth.ClientCertAuthManager.CACertInfo result = new auth.ClientCertAuthManager.CACertInfo();
                result.subject = this.subject;
                result.issuer = this.issuer;
                result.invalidBefore = this.invalidBefore;
                result.invalidAfter = this.invalidAfter;
                result.serialNumber = this.serialNumber;
                return result;
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();
                
                json["subject"] = subject;
                json["issuer"] = issuer;
                json["invalidBefore"] = invalidBefore;
                json["invalidAfter"] = invalidAfter;
                json["serialNumber"] = serialNumber;
                
                return json;
            }

            public static auth.ClientCertAuthManager.CACertInfo Decode(JsonObject json, Agent agent)
            {
                auth.ClientCertAuthManager.CACertInfo value = new auth.ClientCertAuthManager.CACertInfo();

                value.subject = (string)json["subject"];
                value.issuer = (string)json["issuer"];
                value.invalidBefore = (string)json["invalidBefore"];
                value.invalidAfter = (string)json["invalidAfter"];
                value.serialNumber = (string)json["serialNumber"];
            
                return value;
            }
        }
        
        public class ClientCertAuthSettings : System.ICloneable
        {
            public bool enabled = false;
            public bool forced = false;
            public auth.ClientCertAuthManager.AuthMapType authMap = auth.ClientCertAuthManager.AuthMapType.CN;
            public bool ekuRequired = false;
            public auth.ClientCertAuthManager.OcspSettings ocsp = new auth.ClientCertAuthManager.OcspSettings();
            public IEnumerable<string> caCertChains = new List<string>();

            public ClientCertAuthSettings()
            {
            }

            public Object Clone()
            {
                auth.ClientCertAuthManager.ClientCertAuthSettings result = new auth.ClientCertAuthManager.ClientCertAuthSettings();
                result.enabled = this.enabled;
                result.forced = this.forced;
                result.authMap = this.authMap;
                result.ekuRequired = this.ekuRequired;
                result.ocsp = this.ocsp;
                result.caCertChains = this.caCertChains;
                return result;
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();
                
                json["enabled"] = enabled;
                json["forced"] = forced;
                json["authMap"] = (int)authMap;
                json["ekuRequired"] = ekuRequired;
                json["ocsp"] = ocsp.Encode();
                json["caCertChains"] = new JsonArray(caCertChains.Select(_value => (JsonValue)_value));
                
                return json;
            }

            public static auth.ClientCertAuthManager.ClientCertAuthSettings Decode(JsonObject json, Agent agent)
            {
                auth.ClientCertAuthManager.ClientCertAuthSettings value = new auth.ClientCertAuthManager.ClientCertAuthSettings();

                value.enabled = (bool)json["enabled"];
                value.forced = (bool)json["forced"];
                value.authMap = (auth.ClientCertAuthManager.AuthMapType)(int)json["authMap"];
                value.ekuRequired = (bool)json["ekuRequired"];
                value.ocsp = auth.ClientCertAuthManager.OcspSettings.Decode((JsonObject)json["ocsp"], agent);
                value.caCertChains = new List<string>(json["caCertChains"].AsJsonArray.Select(_value => (string)_value));
            
                return value;
            }
        }
        

        
        public ClientCertAuthManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { } // for internal use
        public ClientCertAuthManager(Agent agent, string rid) : this(agent, rid, typeInfo) { }
        public static ClientCertAuthManager StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new ClientCertAuthManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        
        public class GetClientCertAuthSettingsResult
        {
            public auth.ClientCertAuthManager.ClientCertAuthSettings _ret_ = null;
            public IEnumerable<auth.ClientCertAuthManager.CACertInfo> caCertInfos = null;
        }
        
        public GetClientCertAuthSettingsResult getClientCertAuthSettings()
        {
            JsonObject _parameters = null;
            JsonObject _ret_ = RpcCall("getClientCertAuthSettings", _parameters);
            GetClientCertAuthSettingsResult result = new GetClientCertAuthSettingsResult();
            result._ret_ = auth.ClientCertAuthManager.ClientCertAuthSettings.Decode((JsonObject)_ret_["_ret_"], Agent);
            result.caCertInfos = new List<auth.ClientCertAuthManager.CACertInfo>(_ret_["caCertInfos"].AsJsonArray.Select(_value => auth.ClientCertAuthManager.CACertInfo.Decode((JsonObject)_value, Agent)));
            return result;
        }
        public AsyncRequest getClientCertAuthSettings(AsyncRpcResponse<GetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getClientCertAuthSettings(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getClientCertAuthSettings(AsyncRpcResponse<GetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = null;
            return RpcCall("getClientCertAuthSettings", _parameters, (_result) =>
            {
                try
                {
                    GetClientCertAuthSettingsResult result = new GetClientCertAuthSettingsResult();
                    result._ret_ = auth.ClientCertAuthManager.ClientCertAuthSettings.Decode((JsonObject)_result["_ret_"], Agent);
                    result.caCertInfos = new List<auth.ClientCertAuthManager.CACertInfo>(_result["caCertInfos"].AsJsonArray.Select(_value => auth.ClientCertAuthManager.CACertInfo.Decode((JsonObject)_value, Agent)));
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class SetClientCertAuthSettingsResult
        {
            public int _ret_ = 0;
        }
        
        public SetClientCertAuthSettingsResult setClientCertAuthSettings(auth.ClientCertAuthManager.ClientCertAuthSettings settings)
        {
            JsonObject _parameters = new JsonObject();
            _parameters["settings"] = settings.Encode();
            JsonObject _ret_ = RpcCall("setClientCertAuthSettings", _parameters);
            SetClientCertAuthSettingsResult result = new SetClientCertAuthSettingsResult();
            result._ret_ = (int)_ret_["_ret_"];
            return result;
        }
        public AsyncRequest setClientCertAuthSettings(auth.ClientCertAuthManager.ClientCertAuthSettings settings, AsyncRpcResponse<SetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setClientCertAuthSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setClientCertAuthSettings(auth.ClientCertAuthManager.ClientCertAuthSettings settings, AsyncRpcResponse<SetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = new JsonObject();
            try
            {
                _parameters["settings"] = settings.Encode();
            }
            catch(Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setClientCertAuthSettings", _parameters, (_result) =>
            {
                try
                {
                    SetClientCertAuthSettingsResult result = new SetClientCertAuthSettingsResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        
    } // end class ClientCertAuthManager
} // end namespace auth
