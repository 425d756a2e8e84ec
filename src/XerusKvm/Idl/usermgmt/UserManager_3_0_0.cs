/*
 * Client proxy that turns each user-management operation into one named JSON-RPC call on the
 * remote object set by agent and rid, and turns the reply back into a small result class. Every
 * operation comes in three forms. The blocking form returns the decoded result. The short callback
 * form forwards to the full callback form with RpcCtrl.Default, and the full form passes rpcCtrl
 * on. Parameters go into a JsonObject under their IDL names, or null is sent when there are none,
 * and every reply is read from its "_ret_" key. Account, user info and preference objects travel
 * through their Encode and Decode methods, and each Decode gets the proxy's agent.
 */
#pragma warning disable 108
/*
 * This code was auto-generated - do not modify!
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    /**
     * Interface to access, create, modify, and delete user accounts on the
     * device.
     * <br>
     * Users of this interface require the admin.* privilege for management on
     * other user's accounts.<br>
     * If the target user is the calling user, the admin.local_account_mgmt
     * privilege is sufficient.
     * <br>
     * Since 3.0.0
     * <br>
     * 
     */
    public class UserManager_3_0_0 : ObjectProxy

    {

        /// <summary>
        /// Type name and version that the two-argument constructor hands to the base class; the
        /// three-argument constructor lets a caller pass a different TypeInfo instead.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.UserManager:3.0.0", null);

        
        
        /// <summary>
        /// Values repeat across these constants: 1 is both ERR_USER_DOESNT_EXIST and
        /// ERR_USER_ALREADY_EXISTS, and 2 is both ERR_USER_NOT_DELETABLE and ERR_MAX_USERS_REACHED.
        /// A bare number therefore can't be mapped back to one constant without knowing which
        /// operation produced it.
        /// </summary>
        public const int ERR_USER_DOESNT_EXIST = 1;
        
        public const int ERR_USER_NOT_DELETABLE = 2;
        
        public const int ERR_USER_ALREADY_EXISTS = 1;
        
        public const int ERR_MAX_USERS_REACHED = 2;
        
        /// <summary>
        /// From 3 upward each value names exactly one constant in this class, so these codes can be
        /// matched without regard to the operation.
        /// </summary>
        public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 3;
        
        public const int ERR_INVALID_VALUE = 4;
        
        /**
         * password depends on device implementation
         * <br>
         * 
         */
        public const int ERR_PASSWORD_EMPTY = 5;
        
        public const int ERR_PASSWORD_TOO_SHORT = 6;
        
        public const int ERR_PASSWORD_TOO_LONG = 7;
        
        public const int ERR_PASSWORD_CTRL_CHARS = 8;
        
        public const int ERR_PASSWORD_NEED_LOWER = 9;
        
        public const int ERR_PASSWORD_NEED_UPPER = 10;
        
        public const int ERR_PASSWORD_NEED_NUMERIC = 11;
        
        public const int ERR_PASSWORD_NEED_SPECIAL = 12;
        
        public const int ERR_SSH_PUBKEY_DATA_TOO_LARGE = 14;
        
        public const int ERR_SSH_PUBKEY_INVALID = 15;
        
        /**
         * The device does not support the specified public key type.
         * <br>
         * 
         */
        public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
        
        /**
         * The textual representation of the supported key types is
         * announced in file "/etc/ssh/jalsarix_sshd_config" under
         * "PubkeyAcceptedKeyTypes".
         * <br>
         * 
         * 
         */
        public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;
        
        public const int ERR_USERNAME_INVALID = 18;
        
        /// <summary>
        /// Distinct from ERR_USER_ALREADY_EXISTS, whose value is 1, so the two must not be compared
        /// as if they were one code.
        /// </summary>
        public const int ERR_NEW_USER_ALREADY_EXISTS = 19;
        
        /// <summary>
        /// Stores agent, resource id and type info in the base ObjectProxy. The RpcCall methods and
        /// the agent field that the decoders below receive come from that base class.
        /// </summary>
        public UserManager_3_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Uses this class's own typeInfo, so a proxy made this way reports UserManager 3.0.0.
        /// </summary>
        public UserManager_3_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) { }

        
        /// <summary>
        /// Rewraps any proxy as this class, keeping its Agent, Rid and StaticTypeInfo, so the same
        /// remote object is addressed; this is a local rewrap with no call to the device. A null
        /// proxy gives null instead of throwing.
        /// </summary>
        public static UserManager_3_0_0 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new UserManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// _ret_ is set to a List&lt;string&gt; that is built in full when the reply is decoded, so
        /// enumerating it again does not touch the JSON.
        /// </summary>
        public class GetAccountNamesResult
        {
            /// <summary>
            /// List of existing user names
            ///

            /// </summary>
            
            public IEnumerable<string> _ret_;
            
        }

        /**
         * List of existing user names
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.GetAccountNamesResult
         */
        public GetAccountNamesResult getAccountNames()
        {
            // With no parameters, null is passed as the argument object rather than an empty
            // JsonObject; the other parameterless operations do the same.
            JsonObject _in = null;
            JsonObject _out = RpcCall("getAccountNames", _in);
            // Each element of the "_ret_" array is cast to string. A reply of
            // {"_ret_":["u1","u2"]} yields a list of two names in reply order.
            return new GetAccountNamesResult{
                _ret_ = new List<string>(from _value in _out["_ret_"].AsJsonArray select (string)_value),
            };
        }

        /**
         * Asynchronous version of:
         * List of existing user names
         */
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Fills in RpcCtrl.Default; every short callback form in this class forwards to its
            // full form in the same way.
            return getAccountNames(rsp, fail, RpcCtrl.Default);
        }

        /**
         * Asynchronous version of:
         * List of existing user names
         */
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = null;
            // The lambda decodes the reply once it arrives. RpcCall also receives fail, and the
            // AsyncRequest it returns is passed straight back to the caller.
            return RpcCall("getAccountNames", _in, result => {
                // Decoding and the call to rsp share one try block, so an exception thrown by the
                // caller's own success handler also reaches fail. When fail is null the exception
                // goes no further than this catch.
                try {
                    GetAccountNamesResult _result = new GetAccountNamesResult();
                    _result._ret_ = new List<string>(from _value in result["_ret_"].AsJsonArray select (string)_value);
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Holds only the integer read from the reply's "_ret_" key; the same shape is used by
        /// every write operation below.
        /// </summary>
        public class CreateAccountResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.CreateAccountResult
         */
        public CreateAccountResult createAccount(string username, string password)
        {
            // The keys "username" and "password" are the parameter names sent to the remote
            // method, so renaming them changes the request.
            JsonObject _in = new JsonObject();
            _in["username"] = username;
            _in["password"] = password;
            JsonObject _out = RpcCall("createAccount", _in);
            // The "_ret_" value is converted with an int cast, and that integer is the whole
            // result.
            return new CreateAccountResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest createAccount(string username, string password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Supplies RpcCtrl.Default, matching the other short callback forms.
            return createAccount(username, password, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest createAccount(string username, string password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            // Filling _in has its own try block, so an exception raised while encoding the
            // arguments is handed to fail when fail is set.
            try {
                _in["username"] = username;
                _in["password"] = password;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("createAccount", _in, result => {
                // As in the other callback forms, a decoding error or an exception from rsp is
                // passed to fail rather than escaping the reply handler.
                try {
                    CreateAccountResult _result = new CreateAccountResult();
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class RenameAccountResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.RenameAccountResult
         */
        public RenameAccountResult renameAccount(string username, string newUsername)
        {
            // Both names are sent: username picks the existing account and newUsername is the name
            // it should get.
            JsonObject _in = new JsonObject();
            _in["username"] = username;
            _in["newUsername"] = newUsername;
            JsonObject _out = RpcCall("renameAccount", _in);
            // The integer result is returned as it arrives, with no check against the ERR_
            // constants.
            return new RenameAccountResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest renameAccount(string username, string newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return renameAccount(username, newUsername, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest renameAccount(string username, string newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                // Same two keys as the blocking form, so both paths build an identical request.
                _in["username"] = username;
                _in["newUsername"] = newUsername;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("renameAccount", _in, result => {
                try {
                    RenameAccountResult _result = new RenameAccountResult();
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class DeleteAccountResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.DeleteAccountResult
         */
        public DeleteAccountResult deleteAccount(string username)
        {
            // Only the account name is sent, and the int from "_ret_" is the whole result.
            JsonObject _in = new JsonObject();
            _in["username"] = username;
            JsonObject _out = RpcCall("deleteAccount", _in);
            return new DeleteAccountResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest deleteAccount(string username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteAccount(username, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest deleteAccount(string username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                // Encoding a single string; the catch hands any exception raised while filling _in
                // to fail if one is set.
                _in["username"] = username;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("deleteAccount", _in, result => {
                try {
                    DeleteAccountResult _result = new DeleteAccountResult();
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class UnblockAccountResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.UnblockAccountResult
         */
        public UnblockAccountResult unblockAccount(string username)
        {
            // Same request shape as deleteAccount: one "username" key and an int result.
            JsonObject _in = new JsonObject();
            _in["username"] = username;
            JsonObject _out = RpcCall("unblockAccount", _in);
            return new UnblockAccountResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest unblockAccount(string username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return unblockAccount(username, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest unblockAccount(string username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                // Single-key request, filled inside the same try and catch pattern as the other
                // callback forms.
                _in["username"] = username;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("unblockAccount", _in, result => {
                try {
                    UnblockAccountResult _result = new UnblockAccountResult();
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Holds fully decoded Account_2_0_0 objects rather than raw JSON.
        /// </summary>
        public class GetAllAccountsResult
        {
            /// <summary>
            /// list of all existing accounts
            ///

            /// </summary>
            
            public IEnumerable<Account_2_0_0> _ret_;
            
        }

        /**
         * list of all existing accounts
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.GetAllAccountsResult
         */
        public GetAllAccountsResult getAllAccounts()
        {
            JsonObject _in = null;
            JsonObject _out = RpcCall("getAllAccounts", _in);
            // Each array element is cast to JsonObject and decoded by Account_2_0_0.Decode with
            // the proxy's agent. A reply whose "_ret_" holds three objects gives a list of three
            // accounts in reply order.
            return new GetAllAccountsResult{
                _ret_ = new List<Account_2_0_0>(from _value in _out["_ret_"].AsJsonArray select Account_2_0_0.Decode((JsonObject)_value, agent)),
            };
        }

        /**
         * Asynchronous version of:
         * list of all existing accounts
         */
        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAllAccounts(rsp, fail, RpcCtrl.Default);
        }

        /**
         * Asynchronous version of:
         * list of all existing accounts
         */
        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = null;
            return RpcCall("getAllAccounts", _in, result => {
                try {
                    GetAllAccountsResult _result = new GetAllAccountsResult();
                    // Same decoding as the blocking form. A decoding error goes to fail here,
                    // while the blocking form throws it to the caller.
                    _result._ret_ = new List<Account_2_0_0>(from _value in result["_ret_"].AsJsonArray select Account_2_0_0.Decode((JsonObject)_value, agent));
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class CreateAccountFullResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.CreateAccountFullResult
         */
        public CreateAccountFullResult createAccountFull(string username, string password, UserInfo_2_0_0 info)
        {
            // Sends the two strings plus a nested object under "info", so the account is created
            // together with its settings.
            JsonObject _in = new JsonObject();
            _in["username"] = username;
            _in["password"] = password;
            // info.Encode() runs before RpcCall, so a null info throws a NullReferenceException
            // here and no request is made.
            _in["info"] = info.Encode();
            JsonObject _out = RpcCall("createAccountFull", _in);
            return new CreateAccountFullResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest createAccountFull(string username, string password, UserInfo_2_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createAccountFull(username, password, info, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest createAccountFull(string username, string password, UserInfo_2_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                _in["username"] = username;
                _in["password"] = password;
                // A null info makes info.Encode() throw at this point, and the exception is handed
                // to fail when fail is set.
                _in["info"] = info.Encode();
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("createAccountFull", _in, result => {
                try {
                    CreateAccountFullResult _result = new CreateAccountFullResult();
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class GetAccountsByRoleResult
        {
            /// <summary>
            /// List of user account data that matched the roleID
            ///

            /// </summary>
            
            public IEnumerable<Account_2_0_0> _ret_;
            
        }

        /**
         * List of user account data that matched the roleID
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.GetAccountsByRoleResult
         */
        public GetAccountsByRoleResult getAccountsByRole(string roleName)
        {
            // The role is given by name under the key "roleName", and the reply array is decoded
            // exactly as in getAllAccounts.
            JsonObject _in = new JsonObject();
            _in["roleName"] = roleName;
            JsonObject _out = RpcCall("getAccountsByRole", _in);
            // Each element of "_ret_" becomes one Account_2_0_0. An empty array gives an empty
            // list rather than null.
            return new GetAccountsByRoleResult{
                _ret_ = new List<Account_2_0_0>(from _value in _out["_ret_"].AsJsonArray select Account_2_0_0.Decode((JsonObject)_value, agent)),
            };
        }

        /**
         * Asynchronous version of:
         * List of user account data that matched the roleID
         */
        public AsyncRequest getAccountsByRole(string roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAccountsByRole(roleName, rsp, fail, RpcCtrl.Default);
        }

        /**
         * Asynchronous version of:
         * List of user account data that matched the roleID
         */
        public AsyncRequest getAccountsByRole(string roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                _in["roleName"] = roleName;
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("getAccountsByRole", _in, result => {
                try {
                    GetAccountsByRoleResult _result = new GetAccountsByRoleResult();
                    // Same per-element Decode with the agent as the blocking form; an element that
                    // is not an object raises an exception that reaches fail.
                    _result._ret_ = new List<Account_2_0_0>(from _value in result["_ret_"].AsJsonArray select Account_2_0_0.Decode((JsonObject)_value, agent));
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class GetDefaultPreferencesResult
        {
            /// <summary>
            /// Preferences object to be set as default
            ///

            /// </summary>
            
            public Preferences _ret_;
            
        }

        /**
         * Preferences object to be set as default
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.GetDefaultPreferencesResult
         */
        public GetDefaultPreferencesResult getDefaultPreferences()
        {
            // No parameters, so null is sent, as in getAccountNames and getAllAccounts.
            JsonObject _in = null;
            JsonObject _out = RpcCall("getDefaultPreferences", _in);
            // Unlike the list operations, "_ret_" holds a single object. It is cast to JsonObject
            // and decoded by Preferences.Decode with the agent.
            return new GetDefaultPreferencesResult{
                _ret_ = Preferences.Decode((JsonObject)_out["_ret_"], agent),
            };
        }

        /**
         * Asynchronous version of:
         * Preferences object to be set as default
         */
        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDefaultPreferences(rsp, fail, RpcCtrl.Default);
        }

        /**
         * Asynchronous version of:
         * Preferences object to be set as default
         */
        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = null;
            return RpcCall("getDefaultPreferences", _in, result => {
                try {
                    GetDefaultPreferencesResult _result = new GetDefaultPreferencesResult();
                    // The single preferences object is decoded inside the try, so a malformed
                    // reply reaches fail instead of the caller.
                    _result._ret_ = Preferences.Decode((JsonObject)result["_ret_"], agent);
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
        public class SetDefaultPreferencesResult
        {
            public int _ret_;
            
        }

        /**
         * <br>
         * <br>
         *
         * @return Com.Jalsarix.XerusKvm.Idl.usermgmt.UserManager_3_0_0.SetDefaultPreferencesResult
         */
        public SetDefaultPreferencesResult setDefaultPreferences(Preferences prefs)
        {
            JsonObject _in = new JsonObject();
            // prefs.Encode() runs before RpcCall, so a null prefs throws here and nothing is sent.
            _in["prefs"] = prefs.Encode();
            JsonObject _out = RpcCall("setDefaultPreferences", _in);
            // The int from "_ret_" is returned unchanged.
            return new SetDefaultPreferencesResult{
                _ret_ = (int)_out["_ret_"],
            };
        }

        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setDefaultPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in = new JsonObject();
            try {
                // Encoding prefs is the only step in this try block that calls into another
                // object, so a null prefs raises its exception here and that exception goes to
                // fail.
                _in["prefs"] = prefs.Encode();
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("setDefaultPreferences", _in, result => {
                try {
                    SetDefaultPreferencesResult _result = new SetDefaultPreferencesResult();
                    // As in the other write operations, only the int status is read back from the
                    // reply.
                    _result._ret_ = (int)result["_ret_"];
                    rsp(_result);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
        
    }
}
