/*
 * Exposes the remote user manager as a client proxy: each remote operation has a small result
 * class holding the decoded "_ret_" value, a blocking method and two callback overloads. Blocking
 * methods put the arguments into a JSON object, or send null when there are none, call RpcCall,
 * and read the "_ret_" member of the reply, so any exception from RpcCall or from decoding reaches
 * the caller unhandled. The callback overloads send the same request, decode the reply inside a
 * success lambda and pass exceptions to the failure handler. Accounts and preferences are rebuilt
 * through their Decode methods with the proxy's agent, while integer replies are returned
 * unchanged and the ERR_ constants name known codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{

    /// <summary>
    /// Binds to one remote object through an Agent and a resource id; every method sends a named
    /// call for that object through the inherited RpcCall, and the class itself declares only
    /// constants and a static type descriptor.
    /// </summary>
    public class UserManager_4_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// Reason for an unsuccessful removal of an user account.
        /// </summary>
        public const int ERR_USER_DOESNT_EXIST = 1;
        /// <summary>
        /// Try to remove a user account which cannot be deleted.
        /// </summary>
        public const int ERR_USER_NOT_DELETABLE = 2;
        /// <summary>
        /// Requested (new) username already exists
        /// </summary>
        public const int ERR_USER_ALREADY_EXISTS = 1;
        /// <summary>
        /// Maximum number of user accounts already reached
        /// </summary>
        public const int ERR_MAX_USERS_REACHED = 2;
        /// <summary>
        /// Password too short for SNMP authentication.
        /// </summary>
        public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 3;
        /// <summary>
        /// Invalid value for a user setting.
        /// </summary>
        public const int ERR_INVALID_VALUE = 4;
        /// <summary>
        /// User password cannot stay empty.
        /// </summary>
        public const int ERR_PASSWORD_EMPTY = 5;
        /// <summary>
        /// Password too short.
        /// </summary>
        public const int ERR_PASSWORD_TOO_SHORT = 6;
        /// <summary>
        /// Password too long.
        /// </summary>
        public const int ERR_PASSWORD_TOO_LONG = 7;
        /// <summary>
        /// Password contains control chars.
        /// </summary>
        public const int ERR_PASSWORD_CTRL_CHARS = 8;
        /// <summary>
        /// Password must contain lowercase character.
        /// </summary>
        public const int ERR_PASSWORD_NEED_LOWER = 9;
        /// <summary>
        /// Password must contain uppercase character.
        /// </summary>
        public const int ERR_PASSWORD_NEED_UPPER = 10;
        /// <summary>
        /// Password must contain numeric character.
        /// </summary>
        public const int ERR_PASSWORD_NEED_NUMERIC = 11;
        /// <summary>
        /// Password must contain special character.
        /// </summary>
        public const int ERR_PASSWORD_NEED_SPECIAL = 12;
        /// <summary>
        /// SSH public key data too large.
        /// </summary>
        public const int ERR_SSH_PUBKEY_DATA_TOO_LARGE = 14;
        /// <summary>
        /// SSH public key data invalid.
        /// </summary>
        public const int ERR_SSH_PUBKEY_INVALID = 15;
        /// <summary>
        /// SSH public key type not supported or unkown.
        /// </summary>
        public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
        /// <summary>
        /// SSH RSA public key length is too short.
        /// </summary>
        public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;
        /// <summary>
        /// Username not valid.
        /// </summary>
        public const int ERR_USERNAME_INVALID = 18;
        /// <summary>
        /// Username exists in another table.
        /// </summary>
        public const int ERR_NEW_USER_ALREADY_EXISTS = 19;

        /// <summary>
        /// Attaches to the remote object rid through agent and records ti as its type; StaticCast
        /// uses this form so the new proxy keeps the source proxy's type info.
        /// </summary>
        public UserManager_4_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        /// <summary>
        /// Passes this class's own typeInfo, which the runtime has initialised by the time it is
        /// read here, so a proxy built this way is typed as usermgmt.UserManager:4.0.0.
        /// </summary>
        public UserManager_4_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Re-types an existing proxy without any remote call: a null proxy gives null, otherwise
        /// the new UserManager_4_0_0 shares the source's agent and rid and carries the source's
        /// StaticTypeInfo rather than this class's typeInfo.
        /// </summary>
        public static new UserManager_4_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new UserManager_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Each operation returns its reply in a class like this with a single _ret_ field, so the
        /// blocking and callback forms hand the caller the same shape.
        /// </summary>
        public class GetAccountNamesResult
        {
            public IEnumerable<string> _ret_;
        }

        /// <summary>
        /// Sends getAccountNames with no parameters and copies the "_ret_" array into a List; a
        /// reply {"_ret_": ["admin", "operator"]} yields a list of two names in that order, and an
        /// empty array yields an empty list.
        /// </summary>
        public GetAccountNamesResult getAccountNames()
        {
            // A null parameter object is how the operations that take no arguments send their
            // request.
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall("getAccountNames", _params_);
            return new GetAccountNamesResult {
              _ret_ = new List<string>(_ret_["_ret_"].AsJsonArray.Select((_value) => { return (string) _value; }))
                };
        }

        /// <summary>
        /// Callback form using RpcCtrl.Default; the overload taking rpcCtrl does all the work and
        /// its AsyncRequest is returned as-is.
        /// </summary>
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAccountNames(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns the AsyncRequest from RpcCall; the lambda runs with the reply object, decodes it
        /// the same way as the blocking form and passes the result to rsp, and fail is also handed
        /// to RpcCall itself.
        /// </summary>
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = null;
            return RpcCall(
                       "getAccountNames",
                       _params_,
                       (_result) =>  {
                         // The try covers both decoding and the rsp call, so an exception thrown
                         // inside the caller's own success handler is also routed to fail.
                         try {
                           GetAccountNamesResult _ret_ = new GetAccountNamesResult();
                           // Building the List forces the lazy Select to run here, inside the try,
                           // so a bad element fails now instead of later when the caller
                           // enumerates the result.
                           _ret_._ret_ = new List<string>(_result["_ret_"].AsJsonArray.Select((_value) => { return (string) _value; }));
                           rsp(_ret_);
                         } catch (Exception e) {
                           // With no fail handler the exception goes nowhere and the caller
                           // receives no notice.
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        /// <summary>
        /// Holds the integer code from the reply; compare it with the ERR_ constants to name known
        /// values.
        /// </summary>
        public class CreateAccountResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Sends username and password as named parameters; a reply {"_ret_": 2} gives
        /// CreateAccountResult._ret_ == 2, the value ERR_MAX_USERS_REACHED names, though
        /// ERR_USER_NOT_DELETABLE has the same value.
        /// </summary>
        public CreateAccountResult createAccount(string username, string password)
        {
            JsonObject _params_ = new JsonObject();
            _params_["username"] = username;
            _params_["password"] = password;
            JsonObject _ret_ = RpcCall("createAccount", _params_);
            return new CreateAccountResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest createAccount(string username, string password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createAccount(username, password, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Parameters are filled before the request inside a try whose exceptions go to fail when
        /// one is set; the reply is then decoded in the lambda as in the blocking form.
        /// </summary>
        public AsyncRequest createAccount(string username, string password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["username"] = username;
              _params_["password"] = password;
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "createAccount",
                       _params_,
                       (_result) =>  {
                         try {
                           CreateAccountResult _ret_ = new CreateAccountResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class RenameAccountResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Sends the account's current name as username and the requested name as newUsername under
        /// separate keys and returns the raw code; for example {"_ret_": 1} gives 1, a value named
        /// by both ERR_USER_ALREADY_EXISTS and ERR_USER_DOESNT_EXIST.
        /// </summary>
        public RenameAccountResult renameAccount(string username, string newUsername)
        {
            JsonObject _params_ = new JsonObject();
            _params_["username"] = username;
            _params_["newUsername"] = newUsername;
            JsonObject _ret_ = RpcCall("renameAccount", _params_);
            return new RenameAccountResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest renameAccount(string username, string newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return renameAccount(username, newUsername, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest renameAccount(string username, string newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["username"] = username;
              _params_["newUsername"] = newUsername;
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "renameAccount",
                       _params_,
                       (_result) =>  {
                         try {
                           RenameAccountResult _ret_ = new RenameAccountResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class DeleteAccountResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Sends only the username; the reply code is returned unchanged for comparison with the
        /// ERR_ constants.
        /// </summary>
        public DeleteAccountResult deleteAccount(string username)
        {
            JsonObject _params_ = new JsonObject();
            _params_["username"] = username;
            JsonObject _ret_ = RpcCall("deleteAccount", _params_);
            return new DeleteAccountResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest deleteAccount(string username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteAccount(username, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest deleteAccount(string username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["username"] = username;
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "deleteAccount",
                       _params_,
                       (_result) =>  {
                         try {
                           DeleteAccountResult _ret_ = new DeleteAccountResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class UnblockAccountResult
        {
            public int _ret_;
        }

        /// <summary>
        /// Same request shape as deleteAccount under the method name unblockAccount; only that name
        /// decides which remote action runs.
        /// </summary>
        public UnblockAccountResult unblockAccount(string username)
        {
            JsonObject _params_ = new JsonObject();
            _params_["username"] = username;
            JsonObject _ret_ = RpcCall("unblockAccount", _params_);
            return new UnblockAccountResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest unblockAccount(string username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return unblockAccount(username, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest unblockAccount(string username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["username"] = username;
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "unblockAccount",
                       _params_,
                       (_result) =>  {
                         try {
                           UnblockAccountResult _ret_ = new UnblockAccountResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class GetAllAccountsResult
        {
            public IEnumerable<Account_3_0_0> _ret_;
        }

        /// <summary>
        /// Each array element is cast to JsonObject and decoded by Account_3_0_0.Decode with the
        /// proxy's agent, in reply order; the List copy means every element is decoded before the
        /// result is returned.
        /// </summary>
        public GetAllAccountsResult getAllAccounts()
        {
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall("getAllAccounts", _params_);
            return new GetAllAccountsResult {
              _ret_ = new List<Account_3_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => { return Account_3_0_0.Decode((JsonObject) _value, agent); }))
                };
        }

        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAllAccounts(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = null;
            return RpcCall(
                       "getAllAccounts",
                       _params_,
                       (_result) =>  {
                         try {
                           GetAllAccountsResult _ret_ = new GetAllAccountsResult();
                           _ret_._ret_ = new List<Account_3_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => { return Account_3_0_0.Decode((JsonObject) _value, agent); }));
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class CreateAccountFullResult
        {
            public int _ret_;
        }

        /// <summary>
        /// info is encoded into the parameters alongside the credentials; because encoding happens
        /// before RpcCall, an exception from info.Encode() ends the method with no request sent.
        /// </summary>
        public CreateAccountFullResult createAccountFull(string username, string password, UserInfo_3_0_0 info)
        {
            JsonObject _params_ = new JsonObject();
            _params_["username"] = username;
            _params_["password"] = password;
            _params_["info"] = info.Encode();
            JsonObject _ret_ = RpcCall("createAccountFull", _params_);
            return new CreateAccountFullResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest createAccountFull(string username, string password, UserInfo_3_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createAccountFull(username, password, info, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest createAccountFull(string username, string password, UserInfo_3_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["username"] = username;
              _params_["password"] = password;
              _params_["info"] = info.Encode();
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "createAccountFull",
                       _params_,
                       (_result) =>  {
                         try {
                           CreateAccountFullResult _ret_ = new CreateAccountFullResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class GetAccountsByRoleResult
        {
            public IEnumerable<Account_3_0_0> _ret_;
        }

        /// <summary>
        /// Sends roleName as the only parameter and decodes the reply array exactly as
        /// getAllAccounts does; an empty array gives an empty list.
        /// </summary>
        public GetAccountsByRoleResult getAccountsByRole(string roleName)
        {
            JsonObject _params_ = new JsonObject();
            _params_["roleName"] = roleName;
            JsonObject _ret_ = RpcCall("getAccountsByRole", _params_);
            return new GetAccountsByRoleResult {
              _ret_ = new List<Account_3_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => { return Account_3_0_0.Decode((JsonObject) _value, agent); }))
                };
        }

        public AsyncRequest getAccountsByRole(string roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAccountsByRole(roleName, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAccountsByRole(string roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["roleName"] = roleName;
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "getAccountsByRole",
                       _params_,
                       (_result) =>  {
                         try {
                           GetAccountsByRoleResult _ret_ = new GetAccountsByRoleResult();
                           _ret_._ret_ = new List<Account_3_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => { return Account_3_0_0.Decode((JsonObject) _value, agent); }));
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class GetDefaultPreferencesResult
        {
            public Preferences _ret_;
        }

        /// <summary>
        /// Here "_ret_" is a single object rather than an array; it is cast to JsonObject and
        /// decoded by Preferences.Decode with the agent.
        /// </summary>
        public GetDefaultPreferencesResult getDefaultPreferences()
        {
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall("getDefaultPreferences", _params_);
            return new GetDefaultPreferencesResult {
              _ret_ = Preferences.Decode((JsonObject) _ret_["_ret_"], agent)
                };
        }

        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDefaultPreferences(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = null;
            return RpcCall(
                       "getDefaultPreferences",
                       _params_,
                       (_result) =>  {
                         try {
                           GetDefaultPreferencesResult _ret_ = new GetDefaultPreferencesResult();
                           _ret_._ret_ = Preferences.Decode((JsonObject) _result["_ret_"], agent);
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        public class SetDefaultPreferencesResult
        {
            public int _ret_;
        }

        /// <summary>
        /// prefs.Encode() produces the "prefs" parameter; the returned integer can be checked
        /// against codes such as ERR_INVALID_VALUE (4).
        /// </summary>
        public SetDefaultPreferencesResult setDefaultPreferences(Preferences prefs)
        {
            JsonObject _params_ = new JsonObject();
            _params_["prefs"] = prefs.Encode();
            JsonObject _ret_ = RpcCall("setDefaultPreferences", _params_);
            return new SetDefaultPreferencesResult {
              _ret_ = (int) _ret_["_ret_"]
                };
        }

        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setDefaultPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params_ = new JsonObject();
            try {
              _params_["prefs"] = prefs.Encode();
            } catch (Exception e) {
              if (fail != null) {
                fail(e);
              }
              return null;
            }
            return RpcCall(
                       "setDefaultPreferences",
                       _params_,
                       (_result) =>  {
                         try {
                           SetDefaultPreferencesResult _ret_ = new SetDefaultPreferencesResult();
                           _ret_._ret_ = (int) _result["_ret_"];
                           rsp(_ret_);
                         } catch (Exception e) {
                           if (fail != null) {
                             fail(e);
                           }
                         }
                       },
                       fail,
                       rpcCtrl);
        }

        /// <summary>
        /// Names the remote interface and version as "usermgmt.UserManager:4.0.0" with no parent
        /// type info; the two-argument constructor gives each proxy this value.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("usermgmt.UserManager:4.0.0", null);
    }
}
