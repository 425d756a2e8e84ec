/*
 * Client-side proxy for a remote object that lists, replaces and tests RADIUS server
 * configurations through the JSON-RPC layer. ServerSettings is the record that crosses the wire:
 * Encode writes one key per field and Decode reads the same keys back, so the two must be changed
 * together when a field is added. Each operation has a blocking form that returns a small result
 * holder and two callback forms that return an AsyncRequest. Arguments go into a JsonObject keyed
 * by parameter name, RpcCall sends them under the operation's name, and the reply's "_ret_" entry
 * becomes the result. The callback forms hand encoding and decoding errors to the failure handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{
    public class RadiusManager_4_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {

        public RadiusManager_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        public RadiusManager_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// These explicit numbers are what is sent, because Encode writes authType as its int and
        /// Decode casts the int back. Renumbering a member changes both what is sent and how
        /// received numbers are read.
        /// </summary>
        public enum AuthType
        {
            PAP = 0,
            CHAP = 1,
            MSCHAPv2 = 2,
        }

        public const int ERR_INVALID_CFG = 1;
        public const int ERR_SERVER_UNSPECIFIED = 2;
        public const int ERR_INVALID_SHARED_SECRET = 3;
        public const int ERR_SERVER_UNREACHABLE = 4;
        public const int ERR_AUTHENTICATION_FAILED = 5;
        public const int ERR_NO_ROLES = 6;
        public const int ERR_NO_KNOWN_ROLES = 7;
        public const int ERR_MSG_AUTH_ATTR_MISSING = 8;

        // Parameters:
        //     id
        //     server
        //     sharedSecret
        //     udpAuthPort
        //     udpAccountPort
        //     timeout
        //     retries
        //     authType
        //     disableAccounting
        //     messageAuthenticatorOptional
        public class ServerSettings : ICloneable
        {
            /// <summary>
            /// Defaults are empty strings, zero numbers, PAP and false, so a new instance holds no
            /// null strings unless a caller assigns one.
            /// </summary>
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
            /// Copies each field one at a time. Strings are immutable and the other fields are
            /// value types, so the copy shares no mutable state with the original. It returns
            /// object, as ICloneable requires, so callers cast the result to ServerSettings.
            /// </summary>
            public object Clone()
            {
                return new ServerSettings
                {
                id = this.id,
                server = this.server,
                sharedSecret = this.sharedSecret,
                udpAuthPort = this.udpAuthPort,
                udpAccountPort = this.udpAccountPort,
                timeout = this.timeout,
                retries = this.retries,
                authType = this.authType,
                disableAccounting = this.disableAccounting,
                messageAuthenticatorOptional = this.messageAuthenticatorOptional,
                };
            }

            public JsonObject Encode()
            {
                // Each field maps to a key of the same name, and authType is written as its
                // underlying int, for example PAP as 0 and MSCHAPv2 as 2.
                return new JsonObject
                {
                ["id"] = id,
                ["server"] = server,
                ["sharedSecret"] = sharedSecret,
                ["udpAuthPort"] = udpAuthPort,
                ["udpAccountPort"] = udpAccountPort,
                ["timeout"] = timeout,
                ["retries"] = retries,
                ["authType"] = (int)authType,
                ["disableAccounting"] = disableAccounting,
                ["messageAuthenticatorOptional"] = messageAuthenticatorOptional,
                };
            }

            public static ServerSettings Decode(JsonObject json, Agent agent)
            {
                // Reads every key that Encode writes and expects each one with a matching JSON
                // type. The int-to-AuthType cast does not check the range, so a received 7 gives
                // an AuthType value with no named member instead of an error.
                return new ServerSettings
                {
                    id = (string)json["id"],
                    server = (string)json["server"],
                    sharedSecret = (string)json["sharedSecret"],
                    udpAuthPort = (int)json["udpAuthPort"],
                    udpAccountPort = (int)json["udpAccountPort"],
                    timeout = (int)json["timeout"],
                    retries = (int)json["retries"],
                    authType = (AuthType)(int)json["authType"],
                    disableAccounting = (bool)json["disableAccounting"],
                    messageAuthenticatorOptional = (bool)json["messageAuthenticatorOptional"],
                };
            }
        }

        public static RadiusManager_4_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            // Returns null for a null proxy; otherwise it wraps the same agent and rid and keeps
            // the source proxy's StaticTypeInfo.
            return (proxy == null ? null : new RadiusManager_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }

        public GetRadiusServersResult getRadiusServers()
        {
            
            JsonObject argsDict = null;

            JsonObject _resultDict_ = RpcCall("getRadiusServers", argsDict);

            GetRadiusServersResult _result_ = new GetRadiusServersResult
            {
                _ret_ = new List<RadiusManager_4_0_0.ServerSettings>(_resultDict_["_ret_"].AsJsonArray.Select(_value => {
                    return RadiusManager_4_0_0.ServerSettings.Decode((JsonObject)_value, this.agent);
                }))
            };

            return _result_;
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRadiusServers(AsyncRpcResponse<GetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Delegates with RpcCtrl.Default as the control options.
            return getRadiusServers(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRadiusServers(AsyncRpcResponse<GetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            
            JsonObject argsDict = null;

            return RpcCall("getRadiusServers", argsDict, _result => {
                // The list is built eagerly inside this try, so a bad element and an exception
                // thrown by rsp both go to fail; a null fail drops them.
                try
                {
                    GetRadiusServersResult _result_ = new GetRadiusServersResult
                    {
                        _ret_ = new List<RadiusManager_4_0_0.ServerSettings>(_result["_ret_"].AsJsonArray.Select(_value => {
                                return RadiusManager_4_0_0.ServerSettings.Decode((JsonObject)_value, this.agent);
                            }))
                    };

                    rsp(_result_);
                }
                catch (Exception e)
                {
                    if (null != fail) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetRadiusServersResult
        {
            /// <summary>
            /// Declared as IEnumerable but always filled with a List, so enumerating it more than
            /// once does not decode the reply again.
            /// </summary>
            public IEnumerable<RadiusManager_4_0_0.ServerSettings> _ret_;
        }

        public SetRadiusServersResult setRadiusServers(IEnumerable<RadiusManager_4_0_0.ServerSettings> serverList)
        {
            
            JsonObject argsDict = new JsonObject();
            // Each entry is converted through ServerSettings.Encode. A null serverList makes
            // Select throw ArgumentNullException here, and a null element fails when it is
            // encoded.
            argsDict["serverList"] = new JsonArray(serverList.Select(_value => {
                    JsonValue _encoded = _value.Encode();
                    return _encoded;
                }));

            JsonObject _resultDict_ = RpcCall("setRadiusServers", argsDict);

            return new SetRadiusServersResult
            {
                _ret_ = (int)_resultDict_["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRadiusServers(IEnumerable<RadiusManager_4_0_0.ServerSettings> serverList, AsyncRpcResponse<SetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setRadiusServers(serverList, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRadiusServers(IEnumerable<RadiusManager_4_0_0.ServerSettings> serverList, AsyncRpcResponse<SetRadiusServersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            
            JsonObject argsDict = new JsonObject();
            // A null serverList is caught here and reported through fail, and the method then
            // returns null without calling RpcCall.
            try {
                argsDict["serverList"] = new JsonArray(serverList.Select(_value => {
                            JsonValue _encoded = _value.Encode();
                            return _encoded;
                        }));
            }
            catch (Exception e) {
                if (null != fail) {
                    fail(e);
                }
                return null;
            }

            return RpcCall("setRadiusServers", argsDict, _result => {
                try
                {
                    SetRadiusServersResult _result_ = new SetRadiusServersResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };

                    // An exception thrown by rsp is also caught below and passed to fail.
                    rsp(_result_);
                }
                catch (Exception e)
                {
                    if (null != fail) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetRadiusServersResult
        {
            public int _ret_;
        }

        public TestRadiusServerResult testRadiusServer(string username, string password, RadiusManager_4_0_0.ServerSettings settings)
        {
            
            JsonObject argsDict = new JsonObject();
            // The credentials and a full settings object are sent together, so the settings under
            // test travel inline instead of being referred to by id. A null settings throws at
            // Encode before any request is made.
            argsDict["username"] = username;
            argsDict["password"] = password;
            argsDict["settings"] = settings.Encode();

            JsonObject _resultDict_ = RpcCall("testRadiusServer", argsDict);

            return new TestRadiusServerResult
            {
                _ret_ = (int)_resultDict_["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest testRadiusServer(string username, string password, RadiusManager_4_0_0.ServerSettings settings, AsyncRpcResponse<TestRadiusServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return testRadiusServer(username, password, settings, rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest testRadiusServer(string username, string password, RadiusManager_4_0_0.ServerSettings settings, AsyncRpcResponse<TestRadiusServerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            
            JsonObject argsDict = new JsonObject();
            // Encoding failures, such as a null settings, go to fail, and the method returns null
            // without sending anything.
            try {
                argsDict["username"] = username;
                argsDict["password"] = password;
                argsDict["settings"] = settings.Encode();
            }
            catch (Exception e) {
                if (null != fail) {
                    fail(e);
                }
                return null;
            }

            return RpcCall("testRadiusServer", argsDict, _result => {
                // Reading "_ret_" and calling rsp share this try, so an exception from either one
                // reaches fail, or is dropped when fail is null.
                try
                {
                    TestRadiusServerResult _result_ = new TestRadiusServerResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };

                    rsp(_result_);
                }
                catch (Exception e)
                {
                    if (null != fail) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class TestRadiusServerResult
        {
            public int _ret_;
        }
        /// <summary>
        /// Type information that the two-argument constructor hands to the base class.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.RadiusManager:4.0.0", null);
    } // class RadiusManager_4_0_0
} // namespace Com.Jalsarix.XerusKvm.Idl.auth
