/*
 * Client-side proxy for a remote LDAP server configuration object, reached over JSON-RPC, with
 * ServerSettings_2_0_0 as the server description type. Each remote method gets a blocking wrapper
 * and two callback wrappers, and the shorter callback overload only adds RpcCtrl.Default. Every
 * wrapper puts named parameters in a JsonObject (or null when there are none), calls the inherited
 * RpcCall, and copies reply members into a small result class. The testLdapServer reply also
 * carries a diagMsg string. Blocking wrappers let exceptions reach the caller, while callback
 * wrappers send them to the failure handler.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.Idl.auth {
    /// <summary>
    /// The agent and rid given to the constructors are kept by ObjectProxy, and every
    /// ServerSettings_2_0_0 decoder below receives the inherited agent field.
    /// </summary>
    public class LdapManager_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {

        // error with cyclic group membership
        public const int ERR_CYCLIC_DEP = 1;
        // LDAP configuration invalid or incomplete
        public const int ERR_INVALID_CFG = 2;
        // specified LDAP server not reachable
        public const int ERR_SERVER_UNSPECIFIED = 1;
        public const int ERR_SERVER_UNREACHABLE = 3;
        // specified LDAP server failed to authenticate user
        public const int ERR_AUTHENTICATION_FAILED = 4;
        // no RRC roles available
        public const int ERR_NO_ROLES = 5;
        // no known RRC roles available
        public const int ERR_NO_KNOWN_ROLES = 6;

        /// <summary>
        /// Lets the caller choose the TypeInfo, which StaticCast uses to keep another proxy's type
        /// information.
        /// </summary>
        public LdapManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti): base (agent, rid, ti)
        {}

        /// <summary>
        /// Supplies the static typeInfo field below; it is initialised before the type is first
        /// used, regardless of where it appears in the file.
        /// </summary>
        public LdapManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo)
        {}
        /// <summary>
        /// No remote call is made here. Null gives null; otherwise the new proxy shares the given
        /// proxy's Agent and Rid and keeps its StaticTypeInfo instead of this class's typeInfo.
        /// </summary>
        public static LdapManager_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new LdapManager_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Type identifier string used by the two-argument constructor, with a null second
        /// argument.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.LdapManager:2.0.0", null);

        //
        // method getLdapServers
        //

        public class GetLdapServersResult {
            /// <summary>
            /// Holds an already built List, so enumerating it repeatedly does not decode the reply
            /// again.
            /// </summary>
            public IEnumerable<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0> _ret_;

        }
        /// <summary>
        /// Takes no parameters and sends null as the parameter object. Each element of the reply's
        /// "_ret_" array is decoded into one ServerSettings_2_0_0, keeping array order.
        /// </summary>
        public GetLdapServersResult getLdapServers() {
            LightJson.JsonObject _params = null as LightJson.JsonObject;
            LightJson.JsonObject _result = RpcCall("getLdapServers", _params);
            // ToList decodes every element here, so any decoding error comes out of this call
            // rather than later during enumeration.
            return new GetLdapServersResult() {
              _ret_ = _result["_ret_"].AsJsonArray.Select<LightJson.JsonValue, Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0>(_value => Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0.Decode((LightJson.JsonObject)_value, agent)).ToList(),
            };
        }

        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail) {
            return getLdapServers(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getLdapServers(AsyncRpcResponse<GetLdapServersResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null as LightJson.JsonObject;
            // Decoding and the call to rsp sit in one try block, so an exception raised by rsp is
            // also sent to fail.
            AsyncRequest _req = RpcCall("getLdapServers", _params, delegate(LightJson.JsonObject _result) {
              try {
                 GetLdapServersResult _result_value = new GetLdapServersResult() {
                    _ret_ = _result["_ret_"].AsJsonArray.Select<LightJson.JsonValue, Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0>(_value => Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0.Decode((LightJson.JsonObject)_value, agent)).ToList(),
                  };
                  rsp(_result_value);
              } catch (System.Exception e) {
                  // A null fail handler means such exceptions are dropped without any notice to
                  // the caller.
                  if (fail != null) {
                      fail(e);
                  }
              }
            }, fail, rpcCtrl);
            return _req;
        }

        //
        // method setLdapServers
        //

        public class SetLdapServersResult {
            /// <summary>
            /// Status integer copied unchanged from the reply's "_ret_" member.
            /// </summary>
            public int _ret_;

        }
        /// <summary>
        /// Encodes each settings object into one element of "serverList", keeping input order. A
        /// null serverList makes Select throw before RpcCall runs.
        /// </summary>
        public SetLdapServersResult setLdapServers(IEnumerable<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0> serverList) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["serverList"] = new LightJson.JsonArray(serverList.Select<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0, LightJson.JsonValue>(_value => (LightJson.JsonValue)_value.Encode()));
            LightJson.JsonObject _result = RpcCall("setLdapServers", _params);
            return new SetLdapServersResult() {
              _ret_ = (int)_result["_ret_"],
            };
        }

        public AsyncRequest setLdapServers(IEnumerable<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0> serverList, 
                                           AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail) {
            return setLdapServers(serverList, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setLdapServers(IEnumerable<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0> serverList, 
                                           AsyncRpcResponse<SetLdapServersResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Encoding is guarded on its own, so a null list reaches fail and no request is
            // started.
            try {
                _params["serverList"] = new LightJson.JsonArray(serverList.Select<Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0, LightJson.JsonValue>(_value => (LightJson.JsonValue)_value.Encode()));
            } catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
                // On this path null is returned instead of an AsyncRequest, so callers must check
                // for it.
                return null;
            }
            // Converting "_ret_" and calling rsp share one try block, so an exception from either
            // goes to fail when it is set.
            AsyncRequest _req = RpcCall("setLdapServers", _params, delegate(LightJson.JsonObject _result) {
              try {
                 SetLdapServersResult _result_value = new SetLdapServersResult() {
                    _ret_ = (int)_result["_ret_"],
                  };
                  rsp(_result_value);
              } catch (System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
              }
            }, fail, rpcCtrl);
            return _req;
        }

        //
        // method testLdapServer
        //

        public class TestLdapServerResult {
            /// <summary>
            /// Status integer from the reply's "_ret_" member.
            /// </summary>
            public int _ret_;
            /// <summary>
            /// Diagnostic text copied from the reply's "diagMsg" member, next to the status code.
            /// </summary>
            public string diagMsg;

        }
        /// <summary>
        /// Sends the username, the password and the encoded settings as named parameters, and reads
        /// back both "_ret_" and "diagMsg". A null settings throws at Encode before anything is
        /// sent.
        /// </summary>
        public TestLdapServerResult testLdapServer(string username, string password, Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0 settings) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["username"] = username;
            _params["password"] = password;
            _params["settings"] = (LightJson.JsonValue)settings.Encode();
            LightJson.JsonObject _result = RpcCall("testLdapServer", _params);
            return new TestLdapServerResult() {
              _ret_ = (int)_result["_ret_"],
              diagMsg = (string)_result["diagMsg"],
            };
        }

        public AsyncRequest testLdapServer(string username, string password, Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0 settings, 
                                           AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail) {
            // Delegates to the overload below with RpcCtrl.Default as the call control.
            return testLdapServer(username, password, settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest testLdapServer(string username, string password, Com.Jalsarix.Idl.auth.ldapsrv.ServerSettings_2_0_0 settings, 
                                           AsyncRpcResponse<TestLdapServerResult>.SuccessHandler rsp, 
                                           AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // A null settings or a failing Encode is passed to fail, and the method then returns
            // null without calling RpcCall.
            try {
                _params["username"] = username;
                _params["password"] = password;
                _params["settings"] = (LightJson.JsonValue)settings.Encode();
            } catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // Both reply members are converted inside the try block, so a failed conversion of
            // either one, or an exception from rsp, is sent to fail.
            AsyncRequest _req = RpcCall("testLdapServer", _params, delegate(LightJson.JsonObject _result) {
              try {
                 TestLdapServerResult _result_value = new TestLdapServerResult() {
                    _ret_ = (int)_result["_ret_"],
                    diagMsg = (string)_result["diagMsg"],
                  };
                  rsp(_result_value);
              } catch (System.Exception e) {
                  if (fail != null) {
                      fail(e);
                  }
              }
            }, fail, rpcCtrl);
            // The handle is returned as soon as the request is started; the result itself arrives
            // later through rsp or fail.
            return _req;
        }

    } // LdapManager_2_0_0

} // Com.Jalsarix.Idl.auth
