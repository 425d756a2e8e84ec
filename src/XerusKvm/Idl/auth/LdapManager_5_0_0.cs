/*
 * Proxies one remote LDAP-manager object. Each operation has a blocking method and a pair of
 * asynchronous overloads. Every form packs its arguments into a LightJson object, hands it with
 * the method name to the inherited RpcCall, and unpacks named keys of the reply into a small
 * result class. The blocking form returns that result and lets exceptions rise to the caller. The
 * asynchronous form returns the AsyncRequest from RpcCall, delivers the result through a success
 * delegate, and routes encoding, decoding and handler exceptions to the failure delegate.
 * ServerSettings is the shared data shape: Encode builds the JSON sent by setLdapServers and
 * testLdapServer, and Decode rebuilds entries of the array that getLdapServers receives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.JsonRpc;

using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    /// <summary>
    /// Each instance is bound to the agent and rid given to its constructor, and each operation
    /// below goes through RpcCall inherited from ObjectProxy.
    /// </summary>
    public class LdapManager_5_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// Takes an explicit TypeInfo, which StaticCast uses to keep the type info of the proxy it
        /// re-wraps.
        /// </summary>
        public LdapManager_5_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid, TypeInfo ti) : 
                base(agent, rid, ti) {            
        } 

        /// <summary>
        /// Supplies the static typeInfo of this class as the type info.
        /// </summary>
        public LdapManager_5_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid) : this(agent, rid, typeInfo) {            
        } 

        /// <summary>
        /// Re-wraps another proxy's agent, rid and StaticTypeInfo in a new LdapManager_5_0_0
        /// without contacting the device; a null proxy gives null, and nothing here checks the
        /// remote object's actual type.
        /// </summary>
        public static Com.Jalsarix.XerusKvm.Idl.auth.LdapManager_5_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.XerusKvm.Idl.auth.LdapManager_5_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Identifier string wrapped in a TypeInfo with a null second argument; the two-argument
        /// constructor relies on it.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.LdapManager:5.0.0", null);

        //========================================
        // Functions
        //======================================== 

        public GetLdapServersResult getLdapServers() {
            
            // The call takes no arguments, so RpcCall receives a null argument object.
            LightJson.JsonObject _argsObj = null;
            
            LightJson.JsonObject __ret = RpcCall("getLdapServers", _argsObj);
            // The _ret_ key must hold an array whose elements are all JSON objects; the List
            // constructor enumerates the LINQ query at once, so a malformed element throws here
            // and an empty array gives an empty list.
            GetLdapServersResult _ret = new GetLdapServersResult {
                _ret_ = new List<ServerSettings>(from _value in __ret["_ret_"].AsJsonArray select ServerSettings.Decode((JsonObject) _value, agent)),
            };
            return (_ret);
        }

        /// <summary>
        /// Shorthand that fills in RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getLdapServers(rsp, fail, RpcCtrl.Default); }
        /// <summary>
        /// Returns the AsyncRequest from RpcCall directly; the result reaches rsp only through the
        /// delegate below, which receives the reply object.
        /// </summary>
        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) { 
            LightJson.JsonObject _argsObj = null;
            
            return RpcCall("getLdapServers", _argsObj, delegate(LightJson.JsonObject _result) {
                try {
                    GetLdapServersResult _ret = new GetLdapServersResult();
                    // Decoding mirrors the blocking form, so the same array and object shape is
                    // required of the reply.
                    _ret._ret_ = new List<ServerSettings>(from _value in _result["_ret_"].AsJsonArray select ServerSettings.Decode((JsonObject) _value, agent));
                    // rsp runs inside the try, so an exception thrown by the caller's own handler
                    // is also passed to fail.
                    rsp(_ret);
                } catch (Exception _e) {
                    // fail may be null; the caught exception is then dropped without being
                    // rethrown.
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// Holds the decoded server list; it is a List at runtime but is exposed as IEnumerable.
        /// </summary>
        public class GetLdapServersResult {
            public IEnumerable<ServerSettings> _ret_;
        }
        

        /// <summary>
        /// Each ServerSettings is encoded in enumeration order into the serverList array, and the
        /// Int32 in the reply lands in _ret_.
        /// </summary>
        public SetLdapServersResult setLdapServers(IEnumerable<ServerSettings> serverList) {
            
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            // A null serverList makes the LINQ query throw ArgumentNullException, and a null
            // element throws NullReferenceException in Encode; both happen before RpcCall is
            // reached.
            _argsObj["serverList"] = (LightJson.JsonValue) new LightJson.JsonArray(from _value in serverList select (LightJson.JsonValue) (_value.Encode()));
            
            LightJson.JsonObject __ret = RpcCall("setLdapServers", _argsObj);
            // The reply's _ret_ number is cast straight to Int32, with no mapping to the ERR_
            // constants here.
            SetLdapServersResult _ret = new SetLdapServersResult {
                _ret_ = (System.Int32) __ret["_ret_"],
            };
            return (_ret);
        }

        /// <summary>
        /// Shorthand that fills in RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setLdapServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return setLdapServers(serverList, rsp, fail, RpcCtrl.Default); }
        public AsyncRequest setLdapServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) { 
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            // Encoding errors such as a null serverList go to fail instead of escaping to the
            // caller.
            try {
                _argsObj["serverList"] = (LightJson.JsonValue) new LightJson.JsonArray(from _value in serverList select (LightJson.JsonValue) (_value.Encode()));
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setLdapServers", _argsObj, delegate(LightJson.JsonObject _result) {
                try {
                    SetLdapServersResult _ret = new SetLdapServersResult();
                    // Only the integer _ret_ key is read, as in the blocking form.
                    _ret._ret_ = (System.Int32) _result["_ret_"];
                    rsp(_ret);
                } catch (Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// Integer status returned by setLdapServers.
        /// </summary>
        public class SetLdapServersResult {
            public Int32 _ret_;
        }
        

        /// <summary>
        /// Sends the credentials together with the settings object in full, rather than a reference
        /// to a stored server, and reads back an integer code plus a diagnostic text.
        /// </summary>
        public TestLdapServerResult testLdapServer(System.String username, System.String password, ServerSettings settings) {
            
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            // username and password travel as JSON strings under their own keys, separate from the
            // bindDN and bindPwd fields inside settings.
            _argsObj["username"] = (LightJson.JsonValue) username;
            _argsObj["password"] = (LightJson.JsonValue) password;
            // A null settings throws NullReferenceException here, before RpcCall.
            _argsObj["settings"] = (LightJson.JsonValue) (settings.Encode());
            
            LightJson.JsonObject __ret = RpcCall("testLdapServer", _argsObj);
            // Both keys are read from the same reply object; diagMsg is cast to string.
            TestLdapServerResult _ret = new TestLdapServerResult {
                _ret_ = (System.Int32) __ret["_ret_"],
                diagMsg = (System.String) __ret["diagMsg"],
            };
            return (_ret);
        }

        public AsyncRequest testLdapServer(System.String username, System.String password, ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return testLdapServer(username, password, settings, rsp, fail, RpcCtrl.Default); }
        /// <summary>
        /// Argument encoding is wrapped so that a null settings reaches fail rather than the
        /// caller.
        /// </summary>
        public AsyncRequest testLdapServer(System.String username, System.String password, ServerSettings settings, AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) { 
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            try {
                _argsObj["username"] = (LightJson.JsonValue) username;
                _argsObj["password"] = (LightJson.JsonValue) password;
                _argsObj["settings"] = (LightJson.JsonValue) (settings.Encode());
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("testLdapServer", _argsObj, delegate(LightJson.JsonObject _result) {
                try {
                    TestLdapServerResult _ret = new TestLdapServerResult();
                    _ret._ret_ = (System.Int32) _result["_ret_"];
                    // diagMsg is read after _ret_; if either read throws, rsp is never called and
                    // fail receives the exception.
                    _ret.diagMsg = (System.String) _result["diagMsg"];
                    rsp(_ret);
                } catch (Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// Pairs the integer code with the diagnostic text returned by testLdapServer.
        /// </summary>
        public class TestLdapServerResult {
            public Int32 _ret_;
            public System.String diagMsg;
        }
        

        //========================================
        // data structure definitions
        //======================================== 
        public enum ServerType {
            /// <summary>
            /// Declared order fixes the numbers used on the wire: ACTIVE_DIRECTORY is 0 and
            /// OPEN_LDAP is 1, so reordering members changes what Encode sends and how Decode
            /// reads.
            /// </summary>
            ACTIVE_DIRECTORY,
            OPEN_LDAP
        }
        public enum SecurityProtocol {
            /// <summary>
            /// Numbered 0, 1 and 2 in this order, which is the form secProto takes in the JSON.
            /// </summary>
            SEC_PROTO_NONE,
            SEC_PROTO_SSL,
            SEC_PROTO_STARTTLS
        }

        /// <summary>
        /// The ERR_ values are plain Int32 constants rather than an enum, so no type ties them to a
        /// particular call.
        /// </summary>
        public const Int32 ERR_CYCLIC_DEP = 1;
        public const Int32 ERR_INVALID_CFG = 2;
        /// <summary>
        /// Shares the value 1 with ERR_CYCLIC_DEP, so a code of 1 matches both constants and a
        /// comparison alone cannot tell them apart.
        /// </summary>
        public const Int32 ERR_SERVER_UNSPECIFIED = 1;
        public const Int32 ERR_SERVER_UNREACHABLE = 3;
        public const Int32 ERR_AUTHENTICATION_FAILED = 4;
        public const Int32 ERR_NO_ROLES = 5;
        public const Int32 ERR_NO_KNOWN_ROLES = 6;
        /// <summary>
        /// The field initializers make a fresh instance encode as empty strings, zeros, false and
        /// the first enum member rather than nulls.
        /// </summary>
        public class ServerSettings : ICloneable {
            public System.String server = "";
            public ServerType type = ServerType.ACTIVE_DIRECTORY;
            public SecurityProtocol secProto = SecurityProtocol.SEC_PROTO_NONE;
            /// <summary>
            /// port and sslPort are both kept and both sent; this class does not choose between
            /// them based on secProto.
            /// </summary>
            public Int32 port = 0;
            public Int32 sslPort = 0;
            public System.Boolean forceTrustedCert = false;
            public System.Boolean allowOffTimeRangeCerts = false;
            public System.String certificate = "";
            public System.String adsDomain = "";
            public System.Boolean useAnonymousBind = false;
            public System.String bindDN = "";
            public System.String bindPwd = "";
            public System.String searchBaseDN = "";
            public System.String loginNameAttr = "";
            public System.String userEntryObjClass = "";
            public System.String userSearchFilter = "";
            public System.Boolean groupInfoInUserEntry = false;
            public System.Boolean supportNestedGroups = false;
            public System.String groupMemberAttr = "";
            public System.String groupEntryObjClass = "";
            public System.String groupSearchFilter = "";

            public ServerSettings(){
            }

            /// <summary>
            /// Every field is a value type, an enum or an immutable string, so this member-wise
            /// copy shares no mutable state with the original.
            /// </summary>
            public object Clone() {
                return new ServerSettings {
                            server = server,
                            type = type,
                            secProto = secProto,
                            port = port,
                            sslPort = sslPort,
                            forceTrustedCert = forceTrustedCert,
                            allowOffTimeRangeCerts = allowOffTimeRangeCerts,
                            certificate = certificate,
                            adsDomain = adsDomain,
                            useAnonymousBind = useAnonymousBind,
                            bindDN = bindDN,
                            bindPwd = bindPwd,
                            searchBaseDN = searchBaseDN,
                            loginNameAttr = loginNameAttr,
                            userEntryObjClass = userEntryObjClass,
                            userSearchFilter = userSearchFilter,
                            groupInfoInUserEntry = groupInfoInUserEntry,
                            supportNestedGroups = supportNestedGroups,
                            groupMemberAttr = groupMemberAttr,
                            groupEntryObjClass = groupEntryObjClass,
                            groupSearchFilter = groupSearchFilter
                };
            }

            /// <summary>
            /// Keys match the field names, and Decode reads the same keys; enums are cast to double
            /// because LightJson numbers are built from double, so SEC_PROTO_STARTTLS goes out as
            /// 2.0.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["server"] = (LightJson.JsonValue) server,
                    ["type"] = (LightJson.JsonValue) ((double) type),
                    ["secProto"] = (LightJson.JsonValue) ((double) secProto),
                    ["port"] = (LightJson.JsonValue) ((double) port),
                    ["sslPort"] = (LightJson.JsonValue) ((double) sslPort),
                    ["forceTrustedCert"] = (LightJson.JsonValue) forceTrustedCert,
                    ["allowOffTimeRangeCerts"] = (LightJson.JsonValue) allowOffTimeRangeCerts,
                    ["certificate"] = (LightJson.JsonValue) certificate,
                    ["adsDomain"] = (LightJson.JsonValue) adsDomain,
                    ["useAnonymousBind"] = (LightJson.JsonValue) useAnonymousBind,
                    ["bindDN"] = (LightJson.JsonValue) bindDN,
                    ["bindPwd"] = (LightJson.JsonValue) bindPwd,
                    ["searchBaseDN"] = (LightJson.JsonValue) searchBaseDN,
                    ["loginNameAttr"] = (LightJson.JsonValue) loginNameAttr,
                    ["userEntryObjClass"] = (LightJson.JsonValue) userEntryObjClass,
                    ["userSearchFilter"] = (LightJson.JsonValue) userSearchFilter,
                    ["groupInfoInUserEntry"] = (LightJson.JsonValue) groupInfoInUserEntry,
                    ["supportNestedGroups"] = (LightJson.JsonValue) supportNestedGroups,
                    ["groupMemberAttr"] = (LightJson.JsonValue) groupMemberAttr,
                    ["groupEntryObjClass"] = (LightJson.JsonValue) groupEntryObjClass,
                    ["groupSearchFilter"] = (LightJson.JsonValue) groupSearchFilter
                };
            }

            /// <summary>
            /// Each key must be present with the matching JSON kind; numbers are cast to Int32 and
            /// then to the enum, so a type of 1 becomes OPEN_LDAP, while a number outside the
            /// declared members still becomes an unnamed enum value.
            /// </summary>
            public static ServerSettings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new ServerSettings {
                    server = (System.String) json["server"],
                    type = (ServerType) (Int32) json["type"],
                    secProto = (SecurityProtocol) (Int32) json["secProto"],
                    port = (Int32) json["port"],
                    sslPort = (Int32) json["sslPort"],
                    forceTrustedCert = (System.Boolean) json["forceTrustedCert"],
                    allowOffTimeRangeCerts = (System.Boolean) json["allowOffTimeRangeCerts"],
                    certificate = (System.String) json["certificate"],
                    adsDomain = (System.String) json["adsDomain"],
                    useAnonymousBind = (System.Boolean) json["useAnonymousBind"],
                    bindDN = (System.String) json["bindDN"],
                    bindPwd = (System.String) json["bindPwd"],
                    searchBaseDN = (System.String) json["searchBaseDN"],
                    loginNameAttr = (System.String) json["loginNameAttr"],
                    userEntryObjClass = (System.String) json["userEntryObjClass"],
                    userSearchFilter = (System.String) json["userSearchFilter"],
                    groupInfoInUserEntry = (System.Boolean) json["groupInfoInUserEntry"],
                    supportNestedGroups = (System.Boolean) json["supportNestedGroups"],
                    groupMemberAttr = (System.String) json["groupMemberAttr"],
                    groupEntryObjClass = (System.String) json["groupEntryObjClass"],
                    groupSearchFilter = (System.String) json["groupSearchFilter"]
                };
            }
        }
    }
}
