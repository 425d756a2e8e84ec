/*
 * Wraps the device's LDAP server calls as typed methods. Each method packs its arguments into a
 * JsonObject and passes it, with a method name, to the inherited RpcCall. The reply's fields are
 * then copied into a small result class. ServerSettings holds one server's configuration and
 * converts itself to and from JSON using keys equal to its field names, so getLdapServers decodes
 * a list of it while setLdapServers and testLdapServer encode it. Every call has a blocking form
 * that returns its result and two callback forms that return an AsyncRequest; the shorter callback
 * form passes RpcCtrl.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{
    public class LdapManager_4_0_0 : ObjectProxy
    {

        /// <summary>
        /// Taking a TypeInfo lets StaticCast carry over another proxy's type info, while the
        /// two-argument constructor supplies this class's own typeInfo.
        /// </summary>
        public LdapManager_4_0_0( Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti ) : base( agent, rid, ti )
        {
        }

        public LdapManager_4_0_0( Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid ) : this( agent, rid, typeInfo )
        {
        }

        /// <summary>
        /// Being static, this is initialised before any instance exists, so the two-argument
        /// constructor can read it even though it is declared below that constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo( "auth.LdapManager:4.0.0", null );

        /// <summary>
        /// Does no type check: any non-null proxy is wrapped with its own agent and rid, and it
        /// keeps the source proxy's StaticTypeInfo rather than this class's typeInfo.
        /// </summary>
        public static LdapManager_4_0_0 StaticCast( Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy )
        {
            return proxy == null ? null : new LdapManager_4_0_0( proxy.Agent, proxy.Rid, proxy.StaticTypeInfo );
        }

        /// <summary>
        /// These numeric values are what Encode writes and Decode reads, so renumbering a member
        /// changes the value sent to and accepted from the device.
        /// </summary>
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
        /// A default-constructed instance has no null strings: text fields start empty, numbers at
        /// 0, flags false and enums at their 0 member.
        /// </summary>
        public class ServerSettings : ICloneable
        {
            public ServerSettings()
            {
            }

            public string id = "";
            public string server = "";
            public string adoptSettingsId = "";
            public ServerType type = ServerType.ACTIVE_DIRECTORY;
            public SecurityProtocol secProto = SecurityProtocol.SEC_PROTO_NONE;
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

            /// <summary>
            /// Copies each of the 23 fields one by one. Strings are immutable and the other fields
            /// are value types, so the copy shares nothing mutable with the original. A new field
            /// must be added here and in Encode and Decode as well.
            /// </summary>
            public object Clone()
            {
                return new ServerSettings {
                    id = this.id,
                    server = this.server,
                    adoptSettingsId = this.adoptSettingsId,
                    type = this.type,
                    secProto = this.secProto,
                    port = this.port,
                    sslPort = this.sslPort,
                    forceTrustedCert = this.forceTrustedCert,
                    allowOffTimeRangeCerts = this.allowOffTimeRangeCerts,
                    certificate = this.certificate,
                    adsDomain = this.adsDomain,
                    useAnonymousBind = this.useAnonymousBind,
                    bindDN = this.bindDN,
                    bindPwd = this.bindPwd,
                    searchBaseDN = this.searchBaseDN,
                    loginNameAttr = this.loginNameAttr,
                    userEntryObjClass = this.userEntryObjClass,
                    userSearchFilter = this.userSearchFilter,
                    groupInfoInUserEntry = this.groupInfoInUserEntry,
                    supportNestedGroups = this.supportNestedGroups,
                    groupMemberAttr = this.groupMemberAttr,
                    groupEntryObjClass = this.groupEntryObjClass,
                    groupSearchFilter = this.groupSearchFilter
                };
            }

            /// <summary>
            /// Enums are written as their int values, so SEC_PROTO_STARTTLS becomes 2. Each key
            /// matches the field name that Decode reads back. The (JsonValue) casts select the
            /// string conversion for the text fields.
            /// </summary>
            public JsonObject Encode()
            {
                return new global::LightJson.JsonObject {
                    ["id"] = (JsonValue)id,
                    ["server"] = (JsonValue)server,
                    ["adoptSettingsId"] = (JsonValue)adoptSettingsId,
                    ["type"] = (int)type,
                    ["secProto"] = (int)secProto,
                    ["port"] = port,
                    ["sslPort"] = sslPort,
                    ["forceTrustedCert"] = forceTrustedCert,
                    ["allowOffTimeRangeCerts"] = allowOffTimeRangeCerts,
                    ["certificate"] = (JsonValue)certificate,
                    ["adsDomain"] = (JsonValue)adsDomain,
                    ["useAnonymousBind"] = useAnonymousBind,
                    ["bindDN"] = (JsonValue)bindDN,
                    ["bindPwd"] = (JsonValue)bindPwd,
                    ["searchBaseDN"] = (JsonValue)searchBaseDN,
                    ["loginNameAttr"] = (JsonValue)loginNameAttr,
                    ["userEntryObjClass"] = (JsonValue)userEntryObjClass,
                    ["userSearchFilter"] = (JsonValue)userSearchFilter,
                    ["groupInfoInUserEntry"] = groupInfoInUserEntry,
                    ["supportNestedGroups"] = supportNestedGroups,
                    ["groupMemberAttr"] = (JsonValue)groupMemberAttr,
                    ["groupEntryObjClass"] = (JsonValue)groupEntryObjClass,
                    ["groupSearchFilter"] = (JsonValue)groupSearchFilter
                };
            }

            /// <summary>
            /// Each field is read through LightJson's implicit conversions from JsonValue. The enum
            /// casts do no range check, so a type of 5 in the reply becomes (ServerType)5, which
            /// matches neither member.
            /// </summary>
            public static ServerSettings Decode(JsonObject json, Agent agent)
            {
                return new ServerSettings {
                    id = json["id"],
                    server = json["server"],
                    adoptSettingsId = json["adoptSettingsId"],
                    type = (ServerType)(int)json["type"],
                    secProto = (SecurityProtocol)(int)json["secProto"],
                    port = json["port"],
                    sslPort = json["sslPort"],
                    forceTrustedCert = json["forceTrustedCert"],
                    allowOffTimeRangeCerts = json["allowOffTimeRangeCerts"],
                    certificate = json["certificate"],
                    adsDomain = json["adsDomain"],
                    useAnonymousBind = json["useAnonymousBind"],
                    bindDN = json["bindDN"],
                    bindPwd = json["bindPwd"],
                    searchBaseDN = json["searchBaseDN"],
                    loginNameAttr = json["loginNameAttr"],
                    userEntryObjClass = json["userEntryObjClass"],
                    userSearchFilter = json["userSearchFilter"],
                    groupInfoInUserEntry = json["groupInfoInUserEntry"],
                    supportNestedGroups = json["supportNestedGroups"],
                    groupMemberAttr = json["groupMemberAttr"],
                    groupEntryObjClass = json["groupEntryObjClass"],
                    groupSearchFilter = json["groupSearchFilter"]
                };
            }
        }

        public class GetLdapServersResult
        {
            public GetLdapServersResult()
            {
            }

            /// <summary>
            /// Holds a List built by ToList, so the decoded servers are stored once rather than
            /// decoded again on each enumeration.
            /// </summary>
            public IEnumerable<ServerSettings> _ret_;
        }

        /// <summary>
        /// Sends null arguments and reads the reply's _ret_ as an array of server objects. ToList
        /// decodes every element before returning, so a malformed element fails here rather than
        /// later, when the caller enumerates.
        /// </summary>
        public GetLdapServersResult getLdapServers()
        {
            JsonObject _args_ = null;
            JsonObject _result_ = RpcCall("getLdapServers", _args_);
            return new GetLdapServersResult {
                _ret_ = _result_["_ret_"].AsJsonArray.Select(_value => ServerSettings.Decode((JsonObject)_value, agent)).ToList()
            };
        }

        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getLdapServers(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            // Decoding and the call to rsp share one try. An exception from the reply's shape or
            // from the caller's own rsp is therefore passed to fail, and it is dropped if fail is
            // null.
            return RpcCall("getLdapServers", _args_, (_result) => {
                try {
                    var _ret_ = new GetLdapServersResult();
                    _ret_._ret_ = _result["_ret_"].AsJsonArray.Select(_value => ServerSettings.Decode((JsonObject)_value, agent)).ToList();
                    rsp(_ret_);
                } catch(Exception e_) {
                    if (fail != null) fail(e_);
                }
            }
            , fail, rpcCtrl);
        }

        public class SetLdapServersResult
        {
            public SetLdapServersResult()
            {
            }

            public int _ret_;
        }

        /// <summary>
        /// Each ServerSettings is encoded with Encode into the serverList array. A null serverList
        /// makes Select throw ArgumentNullException before RpcCall is reached.
        /// </summary>
        public SetLdapServersResult setLdapServers(IEnumerable<ServerSettings> serverList)
        {
            var _args_ = new JsonObject {
                ["serverList"] = new JsonArray(serverList.Select(_value => (JsonValue)_value.Encode()))
            };
            JsonObject _result_ = RpcCall("setLdapServers", _args_);
            return new SetLdapServersResult {
                _ret_ = _result_["_ret_"]
            };
        }

        public AsyncRequest setLdapServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setLdapServers(serverList, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setLdapServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            var _args_ = new JsonObject();
            // Unlike the blocking form, an exception while encoding here, such as one from a null
            // serverList, goes to fail instead of reaching the caller.
            try {
                _args_["serverList"] = new JsonArray(serverList.Select(_value => (JsonValue)_value.Encode()));
            } catch(Exception e_) {
                if (fail != null) fail(e_);
                return null;
            }
            return RpcCall("setLdapServers", _args_, (_result) => {
                try {
                    var _ret_ = new SetLdapServersResult();
                    _ret_._ret_ = _result["_ret_"];
                    rsp(_ret_);
                } catch(Exception e_) {
                    if (fail != null) fail(e_);
                }
            }
            , fail, rpcCtrl);
        }

        public class TestLdapServerResult
        {
            public TestLdapServerResult()
            {
            }

            public int _ret_;
            public string diagMsg;
        }

        /// <summary>
        /// Sends the username, the password and one encoded ServerSettings, then returns both the
        /// integer _ret_ and the diagMsg text from the reply. A null settings throws
        /// NullReferenceException at Encode before the call is made.
        /// </summary>
        public TestLdapServerResult testLdapServer(string username, string password, ServerSettings settings)
        {
            var _args_ = new JsonObject {
                ["username"] = (JsonValue)username,
                ["password"] = (JsonValue)password,
                ["settings"] = (JsonValue)settings.Encode()
            };
            JsonObject _result_ = RpcCall("testLdapServer", _args_);
            return new TestLdapServerResult {
                _ret_ = _result_["_ret_"],
                diagMsg = _result_["diagMsg"]
            };
        }

        public AsyncRequest testLdapServer(string username, string password, ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return testLdapServer(username, password, settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest testLdapServer(string username, string password, ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            var _args_ = new JsonObject();
            // A null settings makes Encode throw inside this try, so the exception is handed to
            // fail rather than thrown to the caller.
            try {
                _args_["username"] = (JsonValue)username;
                _args_["password"] = (JsonValue)password;
                _args_["settings"] = (JsonValue)settings.Encode();
            } catch(Exception e_) {
                if (fail != null) fail(e_);
                return null;
            }
            // As in the other callback forms, an exception thrown by rsp itself also lands in
            // fail, because rsp runs inside the try.
            return RpcCall("testLdapServer", _args_, (_result) => {
                try {
                    var _ret_ = new TestLdapServerResult();
                    _ret_._ret_ = _result["_ret_"];
                    _ret_.diagMsg = _result["diagMsg"];
                    rsp(_ret_);
                } catch(Exception e_) {
                    if (fail != null) fail(e_);
                }
            }
            , fail, rpcCtrl);
        }

        /// <summary>
        /// ERR_CYCLIC_DEP and ERR_SERVER_UNSPECIFIED both equal 1, so a single switch statement
        /// cannot use both as case labels.
        /// </summary>
        public const int ERR_CYCLIC_DEP = 1;

        public const int ERR_INVALID_CFG = 2;

        public const int ERR_SERVER_UNSPECIFIED = 1;

        public const int ERR_SERVER_UNREACHABLE = 3;

        public const int ERR_AUTHENTICATION_FAILED = 4;

        public const int ERR_NO_ROLES = 5;

        public const int ERR_NO_KNOWN_ROLES = 6;
    }
}
