/*
 * Client proxy for a remote RADIUS manager object. Each remote method packs its arguments into a
 * JsonObject, passes it with a method name to the inherited RpcCall, and unpacks the reply's
 * "_ret_" member. ServerSettings holds one server's configuration and converts to and from JSON,
 * so the list, replace and test calls all go through its Encode and Decode. Every remote method
 * comes in three forms: blocking, callback with RpcCtrl.Default, and callback with an explicit
 * RpcCtrl. The shorter callback form forwards to the longer one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    public class RadiusManager_4_0_0 : ObjectProxy {
        public const int ERR_INVALID_CFG = 1;
        public const int ERR_SERVER_UNSPECIFIED = 2;
        public const int ERR_INVALID_SHARED_SECRET = 3;
        public const int ERR_SERVER_UNREACHABLE = 4;
        public const int ERR_AUTHENTICATION_FAILED = 5;
        public const int ERR_NO_ROLES = 6;
        public const int ERR_NO_KNOWN_ROLES = 7;
        public const int ERR_MSG_AUTH_ATTR_MISSING = 8;
        /// <summary>
        /// Names the remote interface and version. The two-argument constructor passes this value,
        /// but StaticCast keeps the source proxy's own type info instead.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.RadiusManager:4.0.0", null);

        public RadiusManager_4_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        public RadiusManager_4_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Rewraps an existing proxy's agent and resource id as this type without checking the
        /// remote type. A null proxy gives null.
        /// </summary>
        public static RadiusManager_4_0_0 StaticCast(ObjectProxy proxy) {
            return proxy != null ? new RadiusManager_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null;
        }

        /// <summary>
        /// Values travel as their underlying int: PAP is 0, CHAP is 1, MSCHAPv2 is 2.
        /// </summary>
        public enum AuthType {
            PAP,
            CHAP,
            MSCHAPv2
        }

        /// <summary>
        /// Data record for one server. Defaults are empty strings, zeros, PAP and false, and each
        /// field name matches its JSON key.
        /// </summary>
        public class ServerSettings : ICloneable {
            public string id = "";
            public string server = "";
            public string sharedSecret = "";
            public int udpAuthPort = 0;
            public int udpAccountPort = 0;
            public int timeout = 0;
            public int retries = 0;
            public AuthType authType = AuthType.PAP;
            public bool disableAccounting = false;
            public bool messageAuthenticatorOptional = false;

            /// <summary>
            /// Field-by-field copy. Every field is a string, int, enum or bool, so the clone shares
            /// nothing mutable with the original.
            /// </summary>
            public object Clone() {
                return new ServerSettings {id = id, server = server, sharedSecret = sharedSecret, udpAuthPort = udpAuthPort, udpAccountPort = udpAccountPort, timeout = timeout, retries = retries, authType = authType, disableAccounting = disableAccounting, messageAuthenticatorOptional = messageAuthenticatorOptional };
            }

            /// <summary>
            /// The enum is written as its number, so a CHAP server goes out with "authType": 1.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {{"id", id}, {"server", server}, {"sharedSecret", sharedSecret}, {"udpAuthPort", udpAuthPort}, {"udpAccountPort", udpAccountPort}, {"timeout", timeout}, {"retries", retries}, {"authType", (int) authType}, {"disableAccounting", disableAccounting}, {"messageAuthenticatorOptional", messageAuthenticatorOptional} };
            }

            public static ServerSettings Decode(JsonObject json, Agent agent) {
                // Each key is read and cast directly, with no default values. An authType of 5
                // casts to an AuthType that has no named member instead of failing.
                return new ServerSettings {id = (string) json["id"], server = (string) json["server"], sharedSecret = (string) json["sharedSecret"], udpAuthPort = (int) json["udpAuthPort"], udpAccountPort = (int) json["udpAccountPort"], timeout = (int) json["timeout"], retries = (int) json["retries"], authType = (AuthType) (int) json["authType"], disableAccounting = (bool) json["disableAccounting"], messageAuthenticatorOptional = (bool) json["messageAuthenticatorOptional"] };
            }
        }

        public class GetRadiusServersResult {
            public IEnumerable<ServerSettings> _ret_;
        }

        public GetRadiusServersResult getRadiusServers() {
            JsonObject _argsObject = null;
            // The call takes no arguments, so a null args object is sent.
            JsonObject _resultObject = RpcCall("getRadiusServers", _argsObject);
            // Select is lazy, so wrapping it in a List decodes every entry now. A malformed entry
            // therefore throws inside this call, not later when the caller enumerates the result.
            return new GetRadiusServersResult {_ret_ = new List<ServerSettings>(_resultObject["_ret_"].AsJsonArray.Select(_value=>ServerSettings.Decode((JsonObject) (_value), agent)))};
        }

        public AsyncRequest getRadiusServers(AsyncRpcResponse<GetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getRadiusServers(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getRadiusServers(AsyncRpcResponse<GetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsObject = null;
            // The delegate runs when the reply arrives. Decoding and the rsp call share one try,
            // so an exception thrown by rsp itself also goes to fail. If fail is null, the
            // exception is dropped.
            return RpcCall("getRadiusServers", _argsObject, delegate(JsonObject _result) {
                try {
                    GetRadiusServersResult _callRetVal = new GetRadiusServersResult();
                    // As in the blocking form, the List forces every Decode to run inside the try.
                    _callRetVal._ret_ = new List<ServerSettings>(_result["_ret_"].AsJsonArray.Select(_value=>ServerSettings.Decode((JsonObject) (_value), agent)));
                    rsp(_callRetVal);
                } catch (Exception ex) {
                    fail?.Invoke(ex);
                }
            }, fail, rpcCtrl);
        }

        public class SetRadiusServersResult {
            public int _ret_;
        }

        public SetRadiusServersResult setRadiusServers(IEnumerable<ServerSettings> serverList) {
            JsonObject _argsObject = new JsonObject();
            // A null serverList makes Select throw ArgumentNullException before any request is
            // made. An empty list sends an empty array.
            _argsObject["serverList"] = new JsonArray(serverList.Select(_value=>(JsonValue) (_value.Encode())));
            JsonObject _resultObject = RpcCall("setRadiusServers", _argsObject);
            // The reply's integer is returned unchanged for the caller to interpret.
            return new SetRadiusServersResult {_ret_ = (int) _resultObject["_ret_"]};
        }

        public AsyncRequest setRadiusServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setRadiusServers(serverList, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setRadiusServers(IEnumerable<ServerSettings> serverList, AsyncRpcResponse<SetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsObject = new JsonObject();
            
            try {
                _argsObject["serverList"] = new JsonArray(serverList.Select(_value=>(JsonValue) (_value.Encode())));
            } catch (Exception ex) {
                fail?.Invoke(ex);
                return null;
            }

            // Reply handling follows getRadiusServers: a failed int cast or an exception from rsp
            // is passed to fail.
            return RpcCall("setRadiusServers", _argsObject, delegate(JsonObject _result) {
                try {
                    SetRadiusServersResult _callRetVal = new SetRadiusServersResult();
                    _callRetVal._ret_ = (int) _result["_ret_"];
                    rsp(_callRetVal);
                } catch (Exception ex) {
                    fail?.Invoke(ex);
                }
            }, fail, rpcCtrl);
        }

        public class TestRadiusServerResult {
            public int _ret_;
        }

        public TestRadiusServerResult testRadiusServer(string username, string password, ServerSettings settings) {
            JsonObject _argsObject = new JsonObject();
            _argsObject["username"] = username;
            _argsObject["password"] = password;
            // A null settings throws NullReferenceException here, before RpcCall, so no test
            // request goes out.
            _argsObject["settings"] = (JsonValue) (settings.Encode());
            JsonObject _resultObject = RpcCall("testRadiusServer", _argsObject);
            // Only the reply's integer code comes back.
            return new TestRadiusServerResult {_ret_ = (int) _resultObject["_ret_"]};
        }

        public AsyncRequest testRadiusServer(string username, string password, ServerSettings settings, AsyncRpcResponse<TestRadiusServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testRadiusServer(username, password, settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest testRadiusServer(string username, string password, ServerSettings settings, AsyncRpcResponse<TestRadiusServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsObject = new JsonObject();
            
            try {
                _argsObject["username"] = username;
                _argsObject["password"] = password;
                _argsObject["settings"] = (JsonValue) (settings.Encode());
            } catch (Exception ex) {
                fail?.Invoke(ex);
                return null;
            }

            // Same reply handling as setRadiusServers. Any exception in the cast or in rsp reaches
            // fail, or is dropped if fail is null.
            return RpcCall("testRadiusServer", _argsObject, delegate(JsonObject _result) {
                try {
                    TestRadiusServerResult _callRetVal = new TestRadiusServerResult();
                    _callRetVal._ret_ = (int) _result["_ret_"];
                    rsp(_callRetVal);
                } catch (Exception ex) {
                    fail?.Invoke(ex);
                }
            }, fail, rpcCtrl);
        }
    }
}
