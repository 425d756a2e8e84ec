/*
 * Gives client code typed access to a remote user manager over JSON-RPC, with one blocking method
 * and two asynchronous overloads for each remote operation. The blocking form builds a JSON
 * argument object, sends it through the inherited RpcCall, and reads the reply's _ret_ member into
 * a small result class. The asynchronous forms encode the arguments first, then give RpcCall a
 * callback that decodes the reply and passes the result to the success handler. Any exception from
 * encoding, decoding or the success handler goes to the failure handler. Account lists and
 * preferences are decoded with the proxy's agent, and typeInfo names the remote interface this
 * proxy speaks.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using Com.Jalsarix.XerusKvm.Util;
    using LightJson;
    using Jalsarix.Idl;

    /// <summary>
    /// Proxy for one remote object, named by the rid given to its constructors; apart from the
    /// static typeInfo it declares no fields, so every call depends only on its arguments and on
    /// what ObjectProxy keeps.
    /// </summary>
    public class UserManager_3_0_0 : ObjectProxy
    {
        /// <summary>
        /// Takes the TypeInfo from the caller; StaticCast uses this to carry over the type info of
        /// the proxy it converts.
        /// </summary>
        public UserManager_3_0_0(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Usual constructor: ties the proxy to this interface's own typeInfo, declared at the end
        /// of the class.
        /// </summary>
        public UserManager_3_0_0(Agent agent, String rid) : this(agent, rid, UserManager_3_0_0.typeInfo)
        {
        }

        /// <summary>
        /// Reinterprets an existing proxy as this interface without sending anything: a null proxy
        /// gives null, and any other gives a new proxy that shares its agent and rid.
        /// </summary>
        public static UserManager_3_0_0 StaticCast(ObjectProxy proxy)
        {
            // The new proxy takes proxy.StaticTypeInfo rather than UserManager_3_0_0.typeInfo, so
            // it keeps the static type of the proxy it was made from.
            return proxy == null ? null : new UserManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }


        /* Proxy data structures. */
        public class GetAccountNamesResult
        {
            /// <summary>
            /// Filled as a List by getAccountNames, so every name has already been read from the
            /// reply when the result is returned.
            /// </summary>
            public System.Collections.Generic.IEnumerable<String> _ret_;
        }

        /// <summary>
        /// This result class and the other int result classes hold only the integer cast from the
        /// reply's _ret_ member.
        /// </summary>
        public class CreateAccountResult
        {
            public int _ret_;
        }

        public class RenameAccountResult
        {
            public int _ret_;
        }

        public class DeleteAccountResult
        {
            public int _ret_;
        }

        public class UnblockAccountResult
        {
            public int _ret_;
        }

        public class GetAllAccountsResult
        {
            /// <summary>
            /// Each element is an Account_2_0_0 decoded from one JSON object of the reply array.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Account_2_0_0> _ret_;
        }

        public class CreateAccountFullResult
        {
            public int _ret_;
        }

        public class GetAccountsByRoleResult
        {
            public System.Collections.Generic.IEnumerable<Account_2_0_0> _ret_;
        }

        public class GetDefaultPreferencesResult
        {
            /// <summary>
            /// Decoded from the reply's _ret_ object by Preferences.Decode.
            /// </summary>
            public Preferences _ret_;
        }

        public class SetDefaultPreferencesResult
        {
            public int _ret_;
        }


        /* Constants. */
        public const int ERR_USER_DOESNT_EXIST = 1;
        public const int ERR_USER_NOT_DELETABLE = 2;
        /// <summary>
        /// ERR_USER_ALREADY_EXISTS and ERR_MAX_USERS_REACHED reuse the numbers 1 and 2 of the two
        /// constants above, so a bare number cannot tell those names apart.
        /// </summary>
        public const int ERR_USER_ALREADY_EXISTS = 1;
        public const int ERR_MAX_USERS_REACHED = 2;
        public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 3;
        public const int ERR_INVALID_VALUE = 4;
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
        public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
        public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;
        public const int ERR_USERNAME_INVALID = 18;
        public const int ERR_NEW_USER_ALREADY_EXISTS = 19;

        /* Methods */
        public GetAccountNamesResult getAccountNames()
        {
            // Operations without parameters pass a null argument object rather than an empty one.
            JsonObject _args_ = null;
            // Blocks until the reply arrives; its _ret_ member must hold a JSON array of strings
            // for the conversion below.
            JsonObject _ret_ = RpcCall("getAccountNames", _args_);
            // Copying into a List runs the query now, so a bad element fails inside this call and
            // not later while the caller iterates.
            return new GetAccountNamesResult() {
                _ret_ = new System.Collections.Generic.List<System.String>(from _value in (JsonArray)_ret_["_ret_"] select (String)_value)};
        }
        /// <summary>
        /// Same call with RpcCtrl.Default; returns the AsyncRequest that RpcCall gives back.
        /// </summary>
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAccountNames(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getAccountNames(AsyncRpcResponse<GetAccountNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            // The lambda runs with the reply object, and fail is also handed to RpcCall itself,
            // apart from the lambda.
            return RpcCall("getAccountNames", _args_, (JsonObject _result) =>
            {
                // Decoding and the call to rsp share one try block, so an exception thrown inside
                // rsp is also given to fail, after rsp has already started.
                try
                {
                    GetAccountNamesResult _ret_ = new GetAccountNamesResult();
                    _ret_._ret_ = new System.Collections.Generic.List<System.String>(from _value in (JsonArray)_result["_ret_"] select (String)_value);
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    // With a null fail the exception is dropped and neither handler hears of it.
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends username and password as string members and returns the int from _ret_; nothing
        /// here catches exceptions from RpcCall or the cast, so they reach the caller.
        /// </summary>
        public CreateAccountResult createAccount(String username, String password)
        {
            JsonObject _args_ = new JsonObject();
            _args_["username"] = (LightJson.JsonValue)username;
            _args_["password"] = (LightJson.JsonValue)password;
            JsonObject _ret_ = RpcCall("createAccount", _args_);
            return new CreateAccountResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        /// <summary>
        /// Delegates with RpcCtrl.Default, as every three-handler overload in this class does.
        /// </summary>
        public AsyncRequest createAccount(String username, String password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createAccount(username, password, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest createAccount(String username, String password, AsyncRpcResponse<CreateAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            // Arguments are encoded before anything is sent; if that throws, fail gets the
            // exception and the method returns null, so callers must allow a null AsyncRequest.
            try
            {
                _args_["username"] = (LightJson.JsonValue)username;
                _args_["password"] = (LightJson.JsonValue)password;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            // Only reached once both arguments are in _args_, so the request always carries the
            // full argument set.
            return RpcCall("createAccount", _args_, (JsonObject _result) =>
            {
                try
                {
                    CreateAccountResult _ret_ = new CreateAccountResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends the current name as username and the new one as newUsername, and returns the int
        /// from _ret_.
        /// </summary>
        public RenameAccountResult renameAccount(String username, String newUsername)
        {
            JsonObject _args_ = new JsonObject();
            _args_["username"] = (LightJson.JsonValue)username;
            _args_["newUsername"] = (LightJson.JsonValue)newUsername;
            JsonObject _ret_ = RpcCall("renameAccount", _args_);
            return new RenameAccountResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        public AsyncRequest renameAccount(String username, String newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return renameAccount(username, newUsername, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Follows the pattern of createAccount: encoding failures give fail the exception and
        /// return null, and decoding or rsp failures go to fail from the callback.
        /// </summary>
        public AsyncRequest renameAccount(String username, String newUsername, AsyncRpcResponse<RenameAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["username"] = (LightJson.JsonValue)username;
                _args_["newUsername"] = (LightJson.JsonValue)newUsername;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("renameAccount", _args_, (JsonObject _result) =>
            {
                try
                {
                    RenameAccountResult _ret_ = new RenameAccountResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends only the username and returns the int from _ret_.
        /// </summary>
        public DeleteAccountResult deleteAccount(String username)
        {
            JsonObject _args_ = new JsonObject();
            _args_["username"] = (LightJson.JsonValue)username;
            JsonObject _ret_ = RpcCall("deleteAccount", _args_);
            return new DeleteAccountResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        public AsyncRequest deleteAccount(String username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteAccount(username, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Encodes the username first; a failure there is reported to fail and returns null without
        /// sending.
        /// </summary>
        public AsyncRequest deleteAccount(String username, AsyncRpcResponse<DeleteAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["username"] = (LightJson.JsonValue)username;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("deleteAccount", _args_, (JsonObject _result) =>
            {
                try
                {
                    DeleteAccountResult _ret_ = new DeleteAccountResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends only the username and returns the int from _ret_, like deleteAccount.
        /// </summary>
        public UnblockAccountResult unblockAccount(String username)
        {
            JsonObject _args_ = new JsonObject();
            _args_["username"] = (LightJson.JsonValue)username;
            JsonObject _ret_ = RpcCall("unblockAccount", _args_);
            return new UnblockAccountResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        public AsyncRequest unblockAccount(String username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return unblockAccount(username, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same encode, send and decode steps as the other one-argument asynchronous methods.
        /// </summary>
        public AsyncRequest unblockAccount(String username, AsyncRpcResponse<UnblockAccountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["username"] = (LightJson.JsonValue)username;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("unblockAccount", _args_, (JsonObject _result) =>
            {
                try
                {
                    UnblockAccountResult _ret_ = new UnblockAccountResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Each element of the _ret_ array is cast to a JSON object and decoded as Account_2_0_0
        /// with this proxy's agent; a three-element array gives a list of three accounts, or an
        /// exception if any element fails.
        /// </summary>
        public GetAllAccountsResult getAllAccounts()
        {
            JsonObject _args_ = null;
            JsonObject _ret_ = RpcCall("getAllAccounts", _args_);
            return new GetAllAccountsResult() {
                _ret_ = new System.Collections.Generic.List<Account_2_0_0>(from _value in (JsonArray)_ret_["_ret_"] select Account_2_0_0.Decode((JsonObject)_value, agent))};
        }
        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAllAccounts(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getAllAccounts(AsyncRpcResponse<GetAllAccountsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            return RpcCall("getAllAccounts", _args_, (JsonObject _result) =>
            {
                try
                {
                    GetAllAccountsResult _ret_ = new GetAllAccountsResult();
                    // The List copy decodes every account before rsp runs, so rsp never sees a
                    // partly decoded list.
                    _ret_._ret_ = new System.Collections.Generic.List<Account_2_0_0>(from _value in (JsonArray)_result["_ret_"] select Account_2_0_0.Decode((JsonObject)_value, agent));
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// info is turned into JSON by its own Encode; a null info throws NullReferenceException
        /// here, before any request is sent.
        /// </summary>
        public CreateAccountFullResult createAccountFull(String username, String password, UserInfo_2_0_0 info)
        {
            JsonObject _args_ = new JsonObject();
            _args_["username"] = (LightJson.JsonValue)username;
            _args_["password"] = (LightJson.JsonValue)password;
            // The encoded info goes in as a nested object under the info key, beside the two
            // strings.
            _args_["info"] = (LightJson.JsonValue)info.Encode();
            JsonObject _ret_ = RpcCall("createAccountFull", _args_);
            return new CreateAccountFullResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        public AsyncRequest createAccountFull(String username, String password, UserInfo_2_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createAccountFull(username, password, info, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest createAccountFull(String username, String password, UserInfo_2_0_0 info, AsyncRpcResponse<CreateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["username"] = (LightJson.JsonValue)username;
                _args_["password"] = (LightJson.JsonValue)password;
                // In this asynchronous form a null info is caught below, reported through fail,
                // and the method returns null.
                _args_["info"] = (LightJson.JsonValue)info.Encode();
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("createAccountFull", _args_, (JsonObject _result) =>
            {
                try
                {
                    CreateAccountFullResult _ret_ = new CreateAccountFullResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends the role name under roleName and decodes the reply array into accounts exactly as
        /// getAllAccounts does.
        /// </summary>
        public GetAccountsByRoleResult getAccountsByRole(String roleName)
        {
            JsonObject _args_ = new JsonObject();
            _args_["roleName"] = (LightJson.JsonValue)roleName;
            JsonObject _ret_ = RpcCall("getAccountsByRole", _args_);
            return new GetAccountsByRoleResult() {
                _ret_ = new System.Collections.Generic.List<Account_2_0_0>(from _value in (JsonArray)_ret_["_ret_"] select Account_2_0_0.Decode((JsonObject)_value, agent))};
        }
        public AsyncRequest getAccountsByRole(String roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAccountsByRole(roleName, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getAccountsByRole(String roleName, AsyncRpcResponse<GetAccountsByRoleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                _args_["roleName"] = (LightJson.JsonValue)roleName;
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("getAccountsByRole", _args_, (JsonObject _result) =>
            {
                try
                {
                    GetAccountsByRoleResult _ret_ = new GetAccountsByRoleResult();
                    // Decoding runs with the same agent field as the blocking form, so both forms
                    // produce equal account objects from the same reply.
                    _ret_._ret_ = new System.Collections.Generic.List<Account_2_0_0>(from _value in (JsonArray)_result["_ret_"] select Account_2_0_0.Decode((JsonObject)_value, agent));
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Takes no arguments; the reply's _ret_ member is cast to a JSON object and decoded as
        /// Preferences with the proxy's agent.
        /// </summary>
        public GetDefaultPreferencesResult getDefaultPreferences()
        {
            JsonObject _args_ = null;
            JsonObject _ret_ = RpcCall("getDefaultPreferences", _args_);
            return new GetDefaultPreferencesResult() {
                _ret_ = Preferences.Decode((JsonObject)_ret_["_ret_"], agent)};
        }
        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDefaultPreferences(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getDefaultPreferences(AsyncRpcResponse<GetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = null;
            return RpcCall("getDefaultPreferences", _args_, (JsonObject _result) =>
            {
                try
                {
                    GetDefaultPreferencesResult _ret_ = new GetDefaultPreferencesResult();
                    // A decoding error here reaches fail, and rsp is not called.
                    _ret_._ret_ = Preferences.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Encodes prefs through its own Encode and sends it under the prefs key; a null prefs
        /// throws before sending, and the int from _ret_ is returned.
        /// </summary>
        public SetDefaultPreferencesResult setDefaultPreferences(Preferences prefs)
        {
            JsonObject _args_ = new JsonObject();
            _args_["prefs"] = (LightJson.JsonValue)prefs.Encode();
            JsonObject _ret_ = RpcCall("setDefaultPreferences", _args_);
            return new SetDefaultPreferencesResult() {
                _ret_ = (int)_ret_["_ret_"]};
        }
        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setDefaultPreferences(prefs, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setDefaultPreferences(Preferences prefs, AsyncRpcResponse<SetDefaultPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _args_ = new JsonObject();
            try
            {
                // prefs is encoded inside the try, so a null prefs or a failing Encode goes to
                // fail and the method returns null.
                _args_["prefs"] = (LightJson.JsonValue)prefs.Encode();
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setDefaultPreferences", _args_, (JsonObject _result) =>
            {
                try
                {
                    SetDefaultPreferencesResult _ret_ = new SetDefaultPreferencesResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Names the remote interface and its version as one string; the second constructor passes
        /// it, so proxies built that way carry this type.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.UserManager:3.0.0", null);
    }
}
