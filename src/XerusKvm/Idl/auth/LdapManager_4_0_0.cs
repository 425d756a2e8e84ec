using System;
using System.Collections.Generic;
using LightJson;
using System.Linq;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{ 

    public class LdapManager_4_0_0 : ObjectProxy
    {
    
        new public static readonly TypeInfo typeInfo = new TypeInfo("auth.LdapManager:4.0.0", null);

        public const int ERR_CYCLIC_DEP = 1;
        public const int ERR_INVALID_CFG = 2;
        public const int ERR_SERVER_UNSPECIFIED = 1;
        public const int ERR_SERVER_UNREACHABLE = 3;
        public const int ERR_AUTHENTICATION_FAILED = 4;
        public const int ERR_NO_ROLES = 5;
        public const int ERR_NO_KNOWN_ROLES = 6;
        
        public enum ServerType
        {
            ACTIVE_DIRECTORY = 0,
            OPEN_LDAP = 1
        }
        
        public enum SecurityProtocol
        {
            SEC_PROTO_NONE = 0,
            SEC_PROTO_SSL = 1,
            SEC_PROTO_STARTTLS = 2
        }
        
        /// <summary>
        ///  ServerSettings contains the configuration settings, used by the client, to authenticate the user against the LDAP server.If the LDAP server is of type ACTIVE_DIRECTORY, the settings stored in 'useAnonymousBind', 'bindDN', 'bindPwd', 'searchBaseDN', 'loginNameAttr', 'userEntryObjClass', and 'userSearchFilter' are ignored since they can always be chosen on the client. Additionally, the settings 'groupInfoInUserEntry', 'groupMemberAttr', 'groupEntryObjClass', and 'groupSearchFilter' always take predefined values according to AD standard values.
        ///  
        ///   The 'id' is a reference id pointing to a particular ServerSettings object. There has to be a member object with 'id' = "adoptSettingsId", i.e. 'id' of a predefined object can't be adopted.
        ///  
        /// </summary>
        public class ServerSettings : System.ICloneable
        {
            public string id = "";
            public string server = "";
            public string adoptSettingsId = "";
            public auth.LdapManager_4_0_0.ServerType type = auth.LdapManager_4_0_0.ServerType.ACTIVE_DIRECTORY;
            public auth.LdapManager_4_0_0.SecurityProtocol secProto = auth.LdapManager_4_0_0.SecurityProtocol.SEC_PROTO_NONE;
            public int port = 0;
            public int sslPort = 0;
            public bool forceTrustedCert = false;
            public bool allowOffTimeRangeCerts = false;
            public string certificate = "";
            public string adsDomain = "";
            public bool useAnonymousBind = false;
            public string bindDN = "";
            public string bindPwd = "";
            public string searchBaseDN = "";
            public string loginNameAttr = "";
            public string userEntryObjClass = "";
            public string userSearchFilter = "";
            public bool groupInfoInUserEntry = false;
            public bool supportNestedGroups = false;
            public string groupMemberAttr = "";
            public string groupEntryObjClass = "";
            public string groupSearchFilter = "";

            public ServerSettings()
            {
            }

            public Object Clone()
            {
                auth.LdapManager_4_0_0.ServerSettings result = new auth.LdapManager_4_0_0.ServerSettings();
                result.id = this.id;
                result.server = this.server;
                result.adoptSettingsId = this.adoptSettingsId;
                result.type = this.type;
                result.secProto = this.secProto;
                result.port = this.port;
                result.sslPort = this.sslPort;
                result.forceTrustedCert = this.forceTrustedCert;
                result.allowOffTimeRangeCerts = this.allowOffTimeRangeCerts;
                result.certificate = this.certificate;
                result.adsDomain = this.adsDomain;
                result.useAnonymousBind = this.useAnonymousBind;
                result.bindDN = this.bindDN;
                result.bindPwd = this.bindPwd;
                result.searchBaseDN = this.searchBaseDN;
                result.loginNameAttr = this.loginNameAttr;
                result.userEntryObjClass = this.userEntryObjClass;
                result.userSearchFilter = this.userSearchFilter;
                result.groupInfoInUserEntry = this.groupInfoInUserEntry;
                result.supportNestedGroups = this.supportNestedGroups;
                result.groupMemberAttr = this.groupMemberAttr;
                result.groupEntryObjClass = this.groupEntryObjClass;
                result.groupSearchFilter = this.groupSearchFilter;
                return result;
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();
                
                json["id"] = id;
                json["server"] = server;
                json["adoptSettingsId"] = adoptSettingsId;
                json["type"] = (int)type;
                json["secProto"] = (int)secProto;
                json["port"] = (double)port;
                json["sslPort"] = (double)sslPort;
                json["forceTrustedCert"] = forceTrustedCert;
                json["allowOffTimeRangeCerts"] = allowOffTimeRangeCerts;
                json["certificate"] = certificate;
                json["adsDomain"] = adsDomain;
                json["useAnonymousBind"] = useAnonymousBind;
                json["bindDN"] = bindDN;
                json["bindPwd"] = bindPwd;
                json["searchBaseDN"] = searchBaseDN;
                json["loginNameAttr"] = loginNameAttr;
                json["userEntryObjClass"] = userEntryObjClass;
                json["userSearchFilter"] = userSearchFilter;
                json["groupInfoInUserEntry"] = groupInfoInUserEntry;
                json["supportNestedGroups"] = supportNestedGroups;
                json["groupMemberAttr"] = groupMemberAttr;
                json["groupEntryObjClass"] = groupEntryObjClass;
                json["groupSearchFilter"] = groupSearchFilter;
                
                return json;
            }

            public static auth.LdapManager_4_0_0.ServerSettings Decode(JsonObject json, Agent agent)
            {
                auth.LdapManager_4_0_0.ServerSettings value = new auth.LdapManager_4_0_0.ServerSettings();

                value.id = (string)json["id"];
                value.server = (string)json["server"];
                value.adoptSettingsId = (string)json["adoptSettingsId"];
                value.type = (auth.LdapManager_4_0_0.ServerType)(int)json["type"];
                value.secProto = (auth.LdapManager_4_0_0.SecurityProtocol)(int)json["secProto"];
                value.port = (int)json["port"];
                value.sslPort = (int)json["sslPort"];
                value.forceTrustedCert = (bool)json["forceTrustedCert"];
                value.allowOffTimeRangeCerts = (bool)json["allowOffTimeRangeCerts"];
                value.certificate = (string)json["certificate"];
                value.adsDomain = (string)json["adsDomain"];
                value.useAnonymousBind = (bool)json["useAnonymousBind"];
                value.bindDN = (string)json["bindDN"];
                value.bindPwd = (string)json["bindPwd"];
                value.searchBaseDN = (string)json["searchBaseDN"];
                value.loginNameAttr = (string)json["loginNameAttr"];
                value.userEntryObjClass = (string)json["userEntryObjClass"];
                value.userSearchFilter = (string)json["userSearchFilter"];
                value.groupInfoInUserEntry = (bool)json["groupInfoInUserEntry"];
                value.supportNestedGroups = (bool)json["supportNestedGroups"];
                value.groupMemberAttr = (string)json["groupMemberAttr"];
                value.groupEntryObjClass = (string)json["groupEntryObjClass"];
                value.groupSearchFilter = (string)json["groupSearchFilter"];
            
                return value;
            }
        }
        

        
        public LdapManager_4_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { } // for internal use
        public LdapManager_4_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) { }
        public static LdapManager_4_0_0 StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new LdapManager_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        
        /// <summary>
        ///  Get the LDAP server configuration. Since there can be only one or two servers configured, this function returns always one or two ServerSettings objects in a list.
        ///  
        /// </summary>
        public class GetLdapServersResult
        {
            public IEnumerable<auth.LdapManager_4_0_0.ServerSettings> _ret_ = null;
        }
        
        /// <summary>
        ///  Get the LDAP server configuration. Since there can be only one or two servers configured, this function returns always one or two ServerSettings objects in a list.
        ///  
        /// </summary>
        public GetLdapServersResult getLdapServers()
        {
            JsonObject _parameters = null;
            JsonObject _ret_ = RpcCall("getLdapServers", _parameters);
            GetLdapServersResult result = new GetLdapServersResult();
            result._ret_ = new List<auth.LdapManager_4_0_0.ServerSettings>(_ret_["_ret_"].AsJsonArray.Select(_value => auth.LdapManager_4_0_0.ServerSettings.Decode((JsonObject)_value, Agent)));
            return result;
        }
        /// <summary>
        ///  Get the LDAP server configuration. Since there can be only one or two servers configured, this function returns always one or two ServerSettings objects in a list.
        ///  
        /// </summary>
        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getLdapServers(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///  Get the LDAP server configuration. Since there can be only one or two servers configured, this function returns always one or two ServerSettings objects in a list.
        ///  
        /// </summary>
        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = null;
            return RpcCall("getLdapServers", _parameters, (_result) =>
            {
                try
                {
                    GetLdapServersResult result = new GetLdapServersResult();
                    result._ret_ = new List<auth.LdapManager_4_0_0.ServerSettings>(_result["_ret_"].AsJsonArray.Select(_value => auth.LdapManager_4_0_0.ServerSettings.Decode((JsonObject)_value, Agent)));
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        ///  This function actually updates all LDAP server settings, i.e. the set becomes effective immediately. Note that this function does not test the validity of the settings against a LDAP server. The validity tests can be performed with 'testLdapServer()' in any order.
        ///  
        /// </summary>
        public class SetLdapServersResult
        {
            public int _ret_ = 0;
        }
        
        /// <summary>
        ///  This function actually updates all LDAP server settings, i.e. the set becomes effective immediately. Note that this function does not test the validity of the settings against a LDAP server. The validity tests can be performed with 'testLdapServer()' in any order.
        ///  
        /// </summary>
        public SetLdapServersResult setLdapServers(IEnumerable<auth.LdapManager_4_0_0.ServerSettings> serverList)
        {
            JsonObject _parameters = new JsonObject();
            _parameters["serverList"] = new JsonArray(serverList.Select(_value => (JsonValue)_value.Encode()));
            JsonObject _ret_ = RpcCall("setLdapServers", _parameters);
            SetLdapServersResult result = new SetLdapServersResult();
            result._ret_ = (int)_ret_["_ret_"];
            return result;
        }
        /// <summary>
        ///  This function actually updates all LDAP server settings, i.e. the set becomes effective immediately. Note that this function does not test the validity of the settings against a LDAP server. The validity tests can be performed with 'testLdapServer()' in any order.
        ///  
        /// </summary>
        public AsyncRequest setLdapServers(IEnumerable<auth.LdapManager_4_0_0.ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setLdapServers(serverList, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///  This function actually updates all LDAP server settings, i.e. the set becomes effective immediately. Note that this function does not test the validity of the settings against a LDAP server. The validity tests can be performed with 'testLdapServer()' in any order.
        ///  
        /// </summary>
        public AsyncRequest setLdapServers(IEnumerable<auth.LdapManager_4_0_0.ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = new JsonObject();
            try
            {
                _parameters["serverList"] = new JsonArray(serverList.Select(_value => (JsonValue)_value.Encode()));
            }
            catch(Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setLdapServers", _parameters, (_result) =>
            {
                try
                {
                    SetLdapServersResult result = new SetLdapServersResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        ///  This function tests whether authentication against 'server' works with the provided LDAP server settings.
        ///  
        /// </summary>
        public class TestLdapServerResult
        {
            public int _ret_ = 0;
            public string diagMsg = "";
        }
        
        /// <summary>
        ///  This function tests whether authentication against 'server' works with the provided LDAP server settings.
        ///  
        /// </summary>
        public TestLdapServerResult testLdapServer(string username, string password, auth.LdapManager_4_0_0.ServerSettings settings)
        {
            JsonObject _parameters = new JsonObject();
            _parameters["username"] = username;
            _parameters["password"] = password;
            _parameters["settings"] = settings.Encode();
            JsonObject _ret_ = RpcCall("testLdapServer", _parameters);
            TestLdapServerResult result = new TestLdapServerResult();
            result._ret_ = (int)_ret_["_ret_"];
            result.diagMsg = (string)_ret_["diagMsg"];
            return result;
        }
        /// <summary>
        ///  This function tests whether authentication against 'server' works with the provided LDAP server settings.
        ///  
        /// </summary>
        public AsyncRequest testLdapServer(string username, string password, auth.LdapManager_4_0_0.ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return testLdapServer(username, password, settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///  This function tests whether authentication against 'server' works with the provided LDAP server settings.
        ///  
        /// </summary>
        public AsyncRequest testLdapServer(string username, string password, auth.LdapManager_4_0_0.ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = new JsonObject();
            try
            {
                _parameters["username"] = username;
                _parameters["password"] = password;
                _parameters["settings"] = settings.Encode();
            }
            catch(Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("testLdapServer", _parameters, (_result) =>
            {
                try
                {
                    TestLdapServerResult result = new TestLdapServerResult();
                    result._ret_ = (int)_result["_ret_"];
                    result.diagMsg = (string)_result["diagMsg"];
                    rsp(result);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        
    } // end class LdapManager_4_0_0
} // end namespace auth
