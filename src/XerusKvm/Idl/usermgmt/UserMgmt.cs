/*
 * Wraps a device's user-management RPC methods for the signed-in user and holds the account
 * records and role and account change events exchanged with the device. Every User_3_0_0 method
 * sends a named call through the inherited RpcCall, with a JsonObject of parameters or null when
 * there are none, and decodes the reply's fields into a small result class. Each call comes in
 * three forms: a blocking one that returns the result, an async one taking success and failure
 * handlers, and an async one that also takes an RpcCtrl, which the shorter async form fills with
 * RpcCtrl.Default.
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
	/// Pairs an account name with its user info, and converts to and from the JSON object form used
	/// on the wire.
	/// </summary>
	public class Account_2_0_0 : ICloneable
	{
		public string name = "";
		public UserInfo_2_0_0 info = new UserInfo_2_0_0();

		public Account_2_0_0()
		{
		}

		/// <summary>
		/// Copies both fields one by one; info is assigned as it stands and is not cloned in turn.
		/// </summary>
		public object Clone()
		{
			return new Account_2_0_0
			{
				name = name,
				info = info
			};
		}

		/// <summary>
		/// Writes info through its own Encode, so the result holds nested JSON objects rather than
		/// the info object itself.
		/// </summary>
		public JsonObject Encode()
		{
			return new JsonObject
			{
				["name"] = name,
				["info"] = info.Encode()
			};
		}

		/// <summary>
		/// Casts the "name" and "info" entries directly, so input that lacks them or holds other
		/// kinds can throw here; agent is passed on to the nested decoder.
		/// </summary>
		public static Account_2_0_0 Decode(JsonObject json, Agent agent)
		{
			return new Account_2_0_0
			{
				name = (string)json["name"],
				info = UserInfo_2_0_0.Decode((JsonObject)json["info"], agent)
			};
		}
	}

	/// <summary>
	/// Carries a role's settings from before and after a change; both start as new empty Info
	/// objects until filled.
	/// </summary>
	public class RoleChanged_2_0_0 : RoleEvent
	{
		/// <summary>
		/// Hides the base typeInfo with a name of its own and passes RoleEvent.typeInfo as the
		/// second argument, so this event's type record points back to its base event type.
		/// </summary>
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleChanged:2.0.0", RoleEvent.typeInfo);

		public Role_2_0_0.Info oldSettings = new Role_2_0_0.Info();
		public Role_2_0_0.Info newSettings = new Role_2_0_0.Info();

		public RoleChanged_2_0_0() : base()
		{
		}
	}

	/// <summary>
	/// Adds no fields, so the event's identity rests only on its typeInfo.
	/// </summary>
	public class RoleRemoved : RoleEvent
	{
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleRemoved:1.0.0", RoleEvent.typeInfo);

		public RoleRemoved() : base()
		{
		}
	}

	/// <summary>
	/// Like RoleRemoved, it adds no fields and differs only in its typeInfo name.
	/// </summary>
	public class RoleAdded : RoleEvent
	{
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleAdded:1.0.0", RoleEvent.typeInfo);

		public RoleAdded() : base()
		{
		}
	}

	/// <summary>
	/// Proxy for one user object on the device, built from an Agent and an rid, which are handed on
	/// to ObjectProxy.
	/// </summary>
	public class User_3_0_0 : ObjectProxy
	{
		/// <summary>
		/// The int _ret_ values of setAccountPassword, updateAccountFull and setPreferences can be
		/// compared with these codes.
		/// </summary>
		public const int ERR_PASSWORD_UNCHANGED = 1;
		public const int ERR_PASSWORD_EMPTY = 2;
		public const int ERR_PASSWORD_TOO_SHORT = 3;
		public const int ERR_PASSWORD_TOO_LONG = 4;
		public const int ERR_PASSWORD_CTRL_CHARS = 5;
		public const int ERR_PASSWORD_NEED_LOWER = 6;
		public const int ERR_PASSWORD_NEED_UPPER = 7;
		public const int ERR_PASSWORD_NEED_NUMERIC = 8;
		public const int ERR_PASSWORD_NEED_SPECIAL = 9;
		public const int ERR_PASSWORD_IN_HISTORY = 10;
		public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 11;
		public const int ERR_INVALID_ARGUMENT = 12;
		public const int ERR_WRONG_PASSWORD = 13;
		public const int ERR_SSH_PUBKEY_DATA_TOO_LARGE = 14;
		public const int ERR_SSH_PUBKEY_INVALID = 15;
		public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
		public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;
		/// <summary>
		/// Passes null as the second argument, unlike the event types, which pass their base type's
		/// record.
		/// </summary>
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.User:3.0.0", null);

		public User_3_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
		{
		}

		public User_3_0_0(Agent agent, string rid) : this(agent, rid, typeInfo)
		{
		}

		/// <summary>
		/// Returns null for null input; otherwise it builds a fresh proxy on the same agent and rid
		/// and keeps the source's StaticTypeInfo instead of this class's typeInfo, without checking
		/// what the source is.
		/// </summary>
		public static User_3_0_0 StaticCast(ObjectProxy proxy)
		{
			return proxy == null ? null : new User_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		public class GetInfoResult
		{
			public UserInfo_2_0_0 _ret_;
		}

		/// <summary>
		/// Sends no parameters and blocks until RpcCall returns, then decodes the reply's "_ret_"
		/// object into user info.
		/// </summary>
		public GetInfoResult getInfo()
		{
			JsonObject _params = null;
			var _result = RpcCall("getInfo", _params);
			return new GetInfoResult
			{
				_ret_ = UserInfo_2_0_0.Decode((JsonObject)_result["_ret_"], agent)
			};
		}

		public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getInfo(rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Returns the AsyncRequest at once; the delegate runs later with the reply object.
		/// </summary>
		public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = null;
			var request = RpcCall("getInfo", _params, delegate (JsonObject _result)
			{
				// rsp is called inside this try, so an exception thrown by the success handler is
				// also passed to fail; when fail is null, the exception is dropped.
				try {
					var _ret = new GetInfoResult();
					_ret._ret_ = UserInfo_2_0_0.Decode((JsonObject)_result["_ret_"], agent);
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

		public class SetAccountPasswordResult
		{
			public int _ret_;
		}

		/// <summary>
		/// Sends the new password as the single "password" entry; the reply's int result can be
		/// compared with the ERR_ codes, for example ERR_PASSWORD_TOO_SHORT, which is 3.
		/// </summary>
		public SetAccountPasswordResult setAccountPassword(string password)
		{
			var _params = new JsonObject();
			_params["password"] = password;
			var _result = RpcCall("setAccountPassword", _params);
			return new SetAccountPasswordResult
			{
				_ret_ = (int)_result["_ret_"]
			};
		}

		public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return setAccountPassword(password, rsp, fail, RpcCtrl.Default);
		}

		public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			var _params = new JsonObject();
			// An exception while the parameters are built is passed to fail when fail is non-null.
			try {
				_params["password"] = password;
			} catch (Exception ex) {
				if (fail != null)
					fail(ex);
					return null;
			}
			var request = RpcCall("setAccountPassword", _params, delegate (JsonObject _result)
			{
				try {
					var _ret = new SetAccountPasswordResult();
					_ret._ret_ = (int)_result["_ret_"];
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

		public class UpdateAccountFullResult
		{
			public int _ret_;
		}

		/// <summary>
		/// info.Encode() is called before any request is sent, so a null info throws here with a
		/// NullReferenceException.
		/// </summary>
		public UpdateAccountFullResult updateAccountFull(string password, UserInfo_2_0_0 info)
		{
			var _params = new JsonObject();
			_params["password"] = password;
			_params["info"] = info.Encode();
			var _result = RpcCall("updateAccountFull", _params);
			return new UpdateAccountFullResult
			{
				_ret_ = (int)_result["_ret_"]
			};
		}

		public AsyncRequest updateAccountFull(string password, UserInfo_2_0_0 info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return updateAccountFull(password, info, rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Encodes the same "password" and "info" entries as the blocking form, but reports
		/// exceptions from encoding to fail.
		/// </summary>
		public AsyncRequest updateAccountFull(string password, UserInfo_2_0_0 info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			var _params = new JsonObject();
			try {
				_params["password"] = password;
				_params["info"] = info.Encode();
			} catch (Exception ex) {
				if (fail != null)
						fail(ex);
						return null;
			}
			var request = RpcCall("updateAccountFull", _params, delegate (JsonObject _result)
			{
				try {
					var _ret = new UpdateAccountFullResult();
					_ret._ret_ = (int)_result["_ret_"];
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

		/// <summary>
		/// Returns the user info together with the user's privileges from a single call.
		/// </summary>
		public class GetInfoAndPrivilegesResult
		{
			public UserInfo_2_0_0 info;
			public IEnumerable<Role_2_0_0.Privilege> privileges;
		}

		/// <summary>
		/// The privileges are copied into a new List, so each array element is decoded at once and
		/// a bad element throws here rather than when a caller iterates later.
		/// </summary>
		public GetInfoAndPrivilegesResult getInfoAndPrivileges()
		{
			JsonObject _params = null;
			var _result = RpcCall("getInfoAndPrivileges", _params);
			return new GetInfoAndPrivilegesResult
			{
				info = UserInfo_2_0_0.Decode((JsonObject)_result["info"], agent),
				privileges = new System.Collections.Generic.List<Role_2_0_0.Privilege>(_result["privileges"].AsJsonArray.Select(_value => (Role_2_0_0.Privilege.Decode((JsonObject)_value, agent))))
			};
		}

		public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getInfoAndPrivileges(rsp, fail, RpcCtrl.Default);
		}

		public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = null;
			var request = RpcCall("getInfoAndPrivileges", _params, delegate (JsonObject _result)
			{
				try {
					var _ret = new GetInfoAndPrivilegesResult();
					_ret.info = UserInfo_2_0_0.Decode((JsonObject)_result["info"], agent);
					// Building the List here also forces decoding inside the try, so decode errors
					// reach fail and not the caller of rsp.
					_ret.privileges = new System.Collections.Generic.List<Role_2_0_0.Privilege>(_result["privileges"].AsJsonArray.Select(_value => (Role_2_0_0.Privilege.Decode((JsonObject)_value, agent))));
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

		public class SetPreferencesResult
		{
			public int _ret_;
		}

		/// <summary>
		/// prefs.Encode() runs before the call, so a null prefs throws before anything is sent.
		/// </summary>
		public SetPreferencesResult setPreferences(Preferences prefs)
		{
			var _params = new JsonObject();
			_params["prefs"] = prefs.Encode();
			var _result = RpcCall("setPreferences", _params);
			return new SetPreferencesResult
			{
				_ret_ = (int)_result["_ret_"]
			};
		}

		public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return setPreferences(prefs, rsp, fail, RpcCtrl.Default);
		}

		public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			var _params = new JsonObject();
			try {
				_params["prefs"] = prefs.Encode();
			} catch (Exception ex) {
				if (fail != null)
					fail(ex);
					return null;
			}
			var request = RpcCall("setPreferences", _params, delegate (JsonObject _result)
			{
				try {
					var _ret = new SetPreferencesResult();
					_ret._ret_ = (int)_result["_ret_"];
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

		public class GetCapabilitiesResult
		{
			public UserCapabilities _ret_;
		}

		/// <summary>
		/// Decodes the reply's "_ret_" object with UserCapabilities.Decode, passing agent along.
		/// </summary>
		public GetCapabilitiesResult getCapabilities()
		{
			JsonObject _params = null;
			var _result = RpcCall("getCapabilities", _params);
			return new GetCapabilitiesResult
			{
				_ret_ = UserCapabilities.Decode((JsonObject)_result["_ret_"], agent)
			};
		}

		public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getCapabilities(rsp, fail, RpcCtrl.Default);
		}

		public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			JsonObject _params = null;
			var request = RpcCall("getCapabilities", _params, delegate (JsonObject _result)
			{
				try {
					var _ret = new GetCapabilitiesResult();
					_ret._ret_ = UserCapabilities.Decode((JsonObject)_result["_ret_"], agent);
					rsp(_ret);
				} catch (Exception ex) {
					if (fail != null)
						fail(ex);
				}
			}, fail, rpcCtrl);
			return request;
		}

	}

	/// <summary>
	/// Adds no fields; the event's identity rests only on its typeInfo, which names
	/// AccountEvent.typeInfo as its base.
	/// </summary>
	public class PasswordChanged : AccountEvent
	{
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.PasswordChanged:1.0.0", AccountEvent.typeInfo);

		public PasswordChanged() : base()
		{
		}
	}

	public class AccountRenamed : AccountEvent
	{
		public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountRenamed:1.0.0", AccountEvent.typeInfo);

		/// <summary>
		/// Starts empty and holds the account's new name once the event is filled.
		/// </summary>
		public string newUsername = "";

		public AccountRenamed() : base()
		{
		}
	}

}
