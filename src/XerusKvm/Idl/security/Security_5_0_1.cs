/*
 * Wraps a device's remote security interface as a client proxy that keeps no instance state of its
 * own. Each operation sends a fixed method name through the inherited RpcCall, packing its
 * arguments into a LightJson object and reading the reply from the response's _ret_ member. Every
 * operation comes in three forms. The synchronous form returns a small typed Result object. The
 * asynchronous form hands that Result to a success handler and routes exceptions to a failure
 * handler. A shorter asynchronous overload fills in RpcCtrl.Default. Structured settings cross the
 * wire through their own Encode and Decode methods, and Decode is always given this proxy's agent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.security {
	/** Security module */
	public class Security_5_0_1 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
		/// <summary>
		/// Public code value 1, and the only error constant the class declares. Setters that return
		/// an int _ret_ pass the server's number through unchanged and never compare it against
		/// this constant themselves, so any check is up to the caller.
		/// </summary>
		public const int ERR_INVALID_VALUE = 1;

		/// <summary>
		/// Full constructor that forwards agent, resource id and type info unchanged to
		/// ObjectProxy. StaticCast uses it to rewrap an existing proxy while keeping that proxy's
		/// own type info rather than this class's.
		/// </summary>
		public Security_5_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
		/// <summary>
		/// Convenience constructor for callers that only know the agent and resource id. It fills
		/// in the static typeInfo below, so the proxy is tagged with the "security.Security:5.0.1"
		/// interface string.
		/// </summary>
		public Security_5_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

		/// <summary>
		/// Rewraps any ObjectProxy as this class without a remote call or type check. A null input
		/// gives null. Otherwise the new proxy shares the source's Agent and Rid and copies its
		/// StaticTypeInfo, so the result carries whatever type info the source had, not necessarily
		/// typeInfo.
		/// </summary>
		public static Security_5_0_1 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
			return proxy == null ? null : new Security_5_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		/// <summary>
		/// Static type descriptor naming the remote interface and version. Because it is static
		/// readonly it is initialised before the two-argument constructor can read it, so every
		/// proxy built through that constructor shares this one instance.
		/// </summary>
		public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo =
			new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("security.Security:5.0.1", null);

		/// <summary>
		/// Holds the boolean HTTP-to-HTTPS redirect flag read from the reply. Every Result class in
		/// this proxy names its field _ret_ to mirror the response key it is decoded from.
		/// </summary>
		public class GetHttpRedirSettingsResult {
			public bool _ret_;
		}

		/**
		 * @return  '<code>_ret_</code>'  -  http2HttpRedir  
		 */
		public GetHttpRedirSettingsResult getHttpRedirSettings() {
			// Operations without parameters pass null, not an empty JsonObject, as the parameter
			// object, both here and in each async getter.
			LightJson.JsonObject _in = null;
			// The synchronous RpcCall hands back the reply as a JsonObject, and the method then
			// reads its "_ret_" member. Any exception from RpcCall or from the cast below reaches
			// the caller directly, because the synchronous methods catch nothing.
			LightJson.JsonObject _out = RpcCall("getHttpRedirSettings", _in);

			return new GetHttpRedirSettingsResult {
				_ret_ = (bool)_out["_ret_"]
			};
		}

		/// <summary>
		/// Two-handler overload that only supplies RpcCtrl.Default. The pattern repeats for every
		/// operation, so changing the default control for all calls means changing RpcCtrl.Default
		/// rather than each overload.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getHttpRedirSettings(AsyncRpcResponse<GetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getHttpRedirSettings(rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Returns the AsyncRequest produced by the callback form of RpcCall without waiting. The
		/// lambda receives the reply object and performs the same "_ret_" decoding as the
		/// synchronous method, but delivers the result through rsp instead of a return value.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getHttpRedirSettings(AsyncRpcResponse<GetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getHttpRedirSettings", _in, (LightJson.JsonObject _result) => {
				// The try wraps both decoding and the rsp call, so an exception thrown inside the
				// caller's own success handler is also sent to fail. A handler can therefore see
				// rsp start and fail follow for the same request.
				try {
					GetHttpRedirSettingsResult result = new GetHttpRedirSettingsResult {
					_ret_ = (bool)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					// With fail null, any decode or handler exception is caught and dropped, and
					// the caller receives no notification at all. rsp is called without a null
					// check, so a null rsp turns into an exception that follows the same route.
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Empty result type for operations whose reply carries no value. It still gives both the
		/// sync and async forms a typed object to return, which keeps every operation's signature
		/// uniform.
		/// </summary>
		public class SetHttpRedirSettingsResult {
		}

		/**
		 * Sets the redirect from HTTP to the HTTPS port 
		 * 
		 * @param  '<code>http2httpsRedir</code>'  -  


		 */
		public SetHttpRedirSettingsResult setHttpRedirSettings(bool http2httpsRedir) {
			// The parameter key "http2httpsRedir" must match the remote parameter name exactly,
			// because the JsonObject is sent as the named-argument map. Renaming the C# parameter
			// is harmless, but changing this string changes what the device receives.
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The explicit LightJson conversion turns the C# bool into a JSON true or false before
			// it is stored under the key.
			_in["http2httpsRedir"] = (LightJson.JsonValue)http2httpsRedir;
			LightJson.JsonObject _out = RpcCall("setHttpRedirSettings", _in);

			// _out is not read. The method only needs RpcCall to have returned, and then it hands
			// back an empty result.
			return new SetHttpRedirSettingsResult {
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHttpRedirSettings(bool http2httpsRedir, AsyncRpcResponse<SetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setHttpRedirSettings(http2httpsRedir, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHttpRedirSettings(bool http2httpsRedir, AsyncRpcResponse<SetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			// A fresh parameter object is built on every call, so concurrent async requests never
			// share argument state.
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// Parameter packing sits in its own try so that an exception while building arguments
			// is passed to fail when fail is non-null, instead of escaping from the method that
			// started the request.
			try {
				_in["http2httpsRedir"] = (LightJson.JsonValue)http2httpsRedir;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			// The reply's contents are ignored here. Success is signalled purely by rsp being
			// called with a new empty SetHttpRedirSettingsResult.
			return RpcCall("setHttpRedirSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetHttpRedirSettingsResult result = new SetHttpRedirSettingsResult {
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Carries the HSTS on/off state as returned under "_ret_".
		/// </summary>
		public class IsHstsEnabledResult {
			public bool _ret_;
		}

		/**
		 * @return  '<code>_ret_</code>'  -  Is set HSTS enable or not 
		 */
		public IsHstsEnabledResult isHstsEnabled() {
			// Same parameterless read pattern as getHttpRedirSettings: null parameters, then a
			// single boolean taken from "_ret_".
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("isHstsEnabled", _in);

			return new IsHstsEnabledResult {
				_ret_ = (bool)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest isHstsEnabled(AsyncRpcResponse<IsHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return isHstsEnabled(rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Async read of the HSTS flag. Decoding happens on whatever thread the RpcCall callback
		/// runs on, so rsp and fail are invoked there too.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest isHstsEnabled(AsyncRpcResponse<IsHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("isHstsEnabled", _in, (LightJson.JsonObject _result) => {
				try {
					IsHstsEnabledResult result = new IsHstsEnabledResult {
					_ret_ = (bool)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Empty result because setHstsEnabled returns nothing from the device.
		/// </summary>
		public class SetHstsEnabledResult {
		}

		/**
		 * Sets the rhost value based on enable value
		 * 
		 * @param  '<code>enable</code>'  -  


		 */
		public SetHstsEnabledResult setHstsEnabled(bool enable) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The flag is sent under the key "enable". This differs from the redirect setter's
			// key, so each setter's string has to be kept paired with its own remote method.
			_in["enable"] = (LightJson.JsonValue)enable;
			LightJson.JsonObject _out = RpcCall("setHstsEnabled", _in);

			// As with the other void setters, the reply object is not inspected and an empty
			// result is returned.
			return new SetHstsEnabledResult {
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHstsEnabled(bool enable, AsyncRpcResponse<SetHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setHstsEnabled(enable, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHstsEnabled(bool enable, AsyncRpcResponse<SetHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			// Async HSTS write. Argument packing is guarded the same way as in the other async
			// setters, and the reply callback only signals completion.
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["enable"] = (LightJson.JsonValue)enable;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			// The remote method name passed here must equal the one used by the synchronous
			// setHstsEnabled, so both forms reach the same operation.
			return RpcCall("setHstsEnabled", _in, (LightJson.JsonObject _result) => {
				try {
					SetHstsEnabledResult result = new SetHstsEnabledResult {
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Wraps a decoded IpFw_2_0_0. The IPv4 and IPv6 firewall getters share this structure type
		/// but use separate Result classes.
		/// </summary>
		public class GetIpFwSettingsResult {
			public IpFw_2_0_0 _ret_;
		}

		/**
		 * Gets the current IPv4 firewall settings.
		 * 
		 * @note The IPv4 firewall is always enabled.
		 * 
		 * @return  '<code>_ret_</code>'  -  The IPv4 firewall settings. 
		 */
		public GetIpFwSettingsResult getIpFwSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getIpFwSettings", _in);

			// The "_ret_" value is cast to JsonObject and handed to IpFw_2_0_0.Decode along with
			// this proxy's agent. The explicit cast means a reply whose _ret_ is not an object
			// fails at this point, before Decode runs.
			return new GetIpFwSettingsResult {
				_ret_ = IpFw_2_0_0.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpFwSettings(AsyncRpcResponse<GetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getIpFwSettings(rsp, fail, RpcCtrl.Default);
		}

		/// <summary>
		/// Async IPv4 firewall read. The whole decode runs inside the try, so a malformed firewall
		/// object in the reply reaches fail rather than rsp.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpFwSettings(AsyncRpcResponse<GetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getIpFwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetIpFwSettingsResult result = new GetIpFwSettingsResult {
					_ret_ = IpFw_2_0_0.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Unlike the void setters, the firewall setter returns an int code that is decoded from
		/// "_ret_" and handed back unchanged.
		/// </summary>
		public class SetIpFwSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets new IPv4 firewall settings.
		 * @note The IPv4 firewall cannot be disabled.
		 * 
		 * @param  '<code>ipFw</code>'  -  New IPv4 firewall settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetIpFwSettingsResult setIpFwSettings(IpFw_2_0_0 ipFw) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// ipFw.Encode() serialises the settings into JSON before the call. A null ipFw throws
			// NullReferenceException here, before any request is sent.
			_in["ipFw"] = (LightJson.JsonValue)ipFw.Encode();
			LightJson.JsonObject _out = RpcCall("setIpFwSettings", _in);

			// The int cast reads the device's return code. The proxy attaches no meaning to the
			// number; a value such as 1 is simply returned in _ret_.
			return new SetIpFwSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpFwSettings(IpFw_2_0_0 ipFw, AsyncRpcResponse<SetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setIpFwSettings(ipFw, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpFwSettings(IpFw_2_0_0 ipFw, AsyncRpcResponse<SetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			// Async IPv4 firewall write. Encode runs inside the packing try, so a null ipFw or a
			// failing Encode is reported through fail.
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["ipFw"] = (LightJson.JsonValue)ipFw.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setIpFwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetIpFwSettingsResult result = new SetIpFwSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Result holder for the IPv6 firewall read, reusing IpFw_2_0_0 as the decoded type.
		/// </summary>
		public class GetIpV6FwSettingsResult {
			public IpFw_2_0_0 _ret_;
		}

		/**
		 * Gets the current IPv6 firewall settings.
		 * 
		 * @note The IPv6 firewall is always enabled.
		 * 
		 * @return  '<code>_ret_</code>'  -  The IPv6 firewall settings. 
		 */
		public GetIpV6FwSettingsResult getIpV6FwSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getIpV6FwSettings", _in);

			// Decoding is identical to the IPv4 getter; only the remote method name
			// "getIpV6FwSettings" distinguishes the two reads.
			return new GetIpV6FwSettingsResult {
				_ret_ = IpFw_2_0_0.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpV6FwSettings(AsyncRpcResponse<GetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getIpV6FwSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpV6FwSettings(AsyncRpcResponse<GetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getIpV6FwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetIpV6FwSettingsResult result = new GetIpV6FwSettingsResult {
					_ret_ = IpFw_2_0_0.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetIpV6FwSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets new IPv6 firewall settings.
		 * @note The IPv6 firewall cannot be disabled.
		 * 
		 * @param  '<code>ipV6Fw</code>'  -  New IPv6 firewall settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetIpV6FwSettingsResult setIpV6FwSettings(IpFw_2_0_0 ipV6Fw) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The IPv6 setter uses the parameter key "ipV6Fw", not "ipFw", even though the payload
			// type is the same IpFw_2_0_0. Swapping the two keys would send a parameter the remote
			// method does not expect.
			_in["ipV6Fw"] = (LightJson.JsonValue)ipV6Fw.Encode();
			LightJson.JsonObject _out = RpcCall("setIpV6FwSettings", _in);

			return new SetIpV6FwSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpV6FwSettings(IpFw_2_0_0 ipV6Fw, AsyncRpcResponse<SetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setIpV6FwSettings(ipV6Fw, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpV6FwSettings(IpFw_2_0_0 ipV6Fw, AsyncRpcResponse<SetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async counterpart that packs the same "ipV6Fw" key inside the guarded block.
				_in["ipV6Fw"] = (LightJson.JsonValue)ipV6Fw.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setIpV6FwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetIpV6FwSettingsResult result = new SetIpV6FwSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Holds the decoded RoleAccessControl for the rules read by getRoleAccessControlSettings.
		/// </summary>
		public class GetRoleAccessControlSettingsResult {
			public RoleAccessControl _ret_;
		}

		/**
		 * Gets the current role access control settings.
		 * 
		 * @return  '<code>ret</code>'  -  Role access control settings 
		 */
		public GetRoleAccessControlSettingsResult getRoleAccessControlSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getRoleAccessControlSettings", _in);

			// RoleAccessControl.Decode receives the "_ret_" object and the agent, exactly as the
			// firewall structures do.
			return new GetRoleAccessControlSettingsResult {
				_ret_ = RoleAccessControl.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettings(AsyncRpcResponse<GetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getRoleAccessControlSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettings(AsyncRpcResponse<GetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getRoleAccessControlSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetRoleAccessControlSettingsResult result = new GetRoleAccessControlSettingsResult {
					_ret_ = RoleAccessControl.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Int return code from the role access write, passed through from "_ret_".
		/// </summary>
		public class SetRoleAccessControlSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets the role access control settings
		 * 
		 * @param  '<code>settings</code>'  -  New role access control settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetRoleAccessControlSettingsResult setRoleAccessControlSettings(RoleAccessControl settings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The rules are sent under the generic key "settings", the same key used by the block,
			// SSH, service agreement and FIPS setters. The remote method name alone decides which
			// settings the payload applies to.
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setRoleAccessControlSettings", _in);

			return new SetRoleAccessControlSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettings(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setRoleAccessControlSettings(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettings(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setRoleAccessControlSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetRoleAccessControlSettingsResult result = new SetRoleAccessControlSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// The IPv6 role access read decodes into the same RoleAccessControl type as the IPv4 read,
		/// so callers cannot tell the two results apart by type.
		/// </summary>
		public class GetRoleAccessControlSettingsV6Result {
			public RoleAccessControl _ret_;
		}

		/**
		 * Gets the current role access control settings.
		 * 
		 * @return  '<code>ret</code>'  -  Role access control settings 
		 */
		public GetRoleAccessControlSettingsV6Result getRoleAccessControlSettingsV6() {
			LightJson.JsonObject _in = null;
			// Only the method name "getRoleAccessControlSettingsV6" differs from the IPv4 read;
			// the decoding is the same.
			LightJson.JsonObject _out = RpcCall("getRoleAccessControlSettingsV6", _in);

			return new GetRoleAccessControlSettingsV6Result {
				_ret_ = RoleAccessControl.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettingsV6(AsyncRpcResponse<GetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getRoleAccessControlSettingsV6(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettingsV6(AsyncRpcResponse<GetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getRoleAccessControlSettingsV6", _in, (LightJson.JsonObject _result) => {
				try {
					GetRoleAccessControlSettingsV6Result result = new GetRoleAccessControlSettingsV6Result {
					_ret_ = RoleAccessControl.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetRoleAccessControlSettingsV6Result {
			public int _ret_;
		}

		/**
		 * Sets the role access control settings for IPv6
		 * 
		 * @param  '<code>settings</code>'  -  New role access control settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetRoleAccessControlSettingsV6Result setRoleAccessControlSettingsV6(RoleAccessControl settings) {
			// Also uses the key "settings". A mix-up between the V4 and V6 setters is therefore
			// caught by the method name alone, not by the payload shape.
			LightJson.JsonObject _in = new LightJson.JsonObject();
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setRoleAccessControlSettingsV6", _in);

			return new SetRoleAccessControlSettingsV6Result {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettingsV6(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setRoleAccessControlSettingsV6(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettingsV6(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Encoding of the IPv6 role rules is guarded so that a null or failing settings
				// object reaches fail.
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setRoleAccessControlSettingsV6", _in, (LightJson.JsonObject _result) => {
				try {
					SetRoleAccessControlSettingsV6Result result = new SetRoleAccessControlSettingsV6Result {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Wraps the decoded BlockSettings structure.
		/// </summary>
		public class GetBlockSettingsResult {
			public BlockSettings _ret_;
		}

		/**
		 * Gets the current IP blocking settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  The IP blocking settings. 
		 */
		public GetBlockSettingsResult getBlockSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getBlockSettings", _in);

			// Decodes the IP blocking settings from the "_ret_" object using this proxy's agent.
			return new GetBlockSettingsResult {
				_ret_ = BlockSettings.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getBlockSettings(AsyncRpcResponse<GetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getBlockSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getBlockSettings(AsyncRpcResponse<GetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getBlockSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetBlockSettingsResult result = new GetBlockSettingsResult {
					_ret_ = BlockSettings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetBlockSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets new IP blocking settings.
		 * 
		 * @param  '<code>settings</code>'  -  New IP blocking settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetBlockSettingsResult setBlockSettings(BlockSettings settings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// BlockSettings are encoded client-side and sent under "settings", and the int reply
			// code is returned as-is.
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setBlockSettings", _in);

			return new SetBlockSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setBlockSettings(BlockSettings settings, AsyncRpcResponse<SetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setBlockSettings(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setBlockSettings(BlockSettings settings, AsyncRpcResponse<SetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async block-settings write. Encoding failures go to fail when a failure handler
				// is supplied.
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setBlockSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetBlockSettingsResult result = new SetBlockSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Holds the decoded PasswordSettings for password rules.
		/// </summary>
		public class GetPwSettingsResult {
			public PasswordSettings _ret_;
		}

		/**
		 * Gets the current password security settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  The password security settings. 
		 */
		public GetPwSettingsResult getPwSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getPwSettings", _in);

			// PasswordSettings.Decode receives the "_ret_" object. The cast to JsonObject makes a
			// missing or non-object _ret_ fail before Decode is reached.
			return new GetPwSettingsResult {
				_ret_ = PasswordSettings.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPwSettings(AsyncRpcResponse<GetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getPwSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPwSettings(AsyncRpcResponse<GetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getPwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetPwSettingsResult result = new GetPwSettingsResult {
					_ret_ = PasswordSettings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetPwSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets new password security settings.
		 * 
		 * @param  '<code>pwSettings</code>'  -  New password security settings 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetPwSettingsResult setPwSettings(PasswordSettings pwSettings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// Password rules travel under the key "pwSettings", which differs from the generic
			// "settings" key used by most other structured setters.
			_in["pwSettings"] = (LightJson.JsonValue)pwSettings.Encode();
			LightJson.JsonObject _out = RpcCall("setPwSettings", _in);

			return new SetPwSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPwSettings(PasswordSettings pwSettings, AsyncRpcResponse<SetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setPwSettings(pwSettings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPwSettings(PasswordSettings pwSettings, AsyncRpcResponse<SetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async password-rule write, packing "pwSettings" inside the guarded block.
				_in["pwSettings"] = (LightJson.JsonValue)pwSettings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setPwSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetPwSettingsResult result = new SetPwSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// The idle timeout comes back as a plain int in minutes; per the doc comment, 0 means
		/// disabled.
		/// </summary>
		public class GetIdleTimeoutSettingsResult {
			public int _ret_;
		}

		/**
		 * Gets the current idle timeout settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  Idle timeout in minutes, 0 if disabled. 
		 */
		public GetIdleTimeoutSettingsResult getIdleTimeoutSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getIdleTimeoutSettings", _in);

			// Reads the number from "_ret_" through LightJson's int conversion. A reply of 30
			// yields _ret_ == 30, and a reply of 0 reports that the timeout is disabled.
			return new GetIdleTimeoutSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIdleTimeoutSettings(AsyncRpcResponse<GetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getIdleTimeoutSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIdleTimeoutSettings(AsyncRpcResponse<GetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getIdleTimeoutSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetIdleTimeoutSettingsResult result = new GetIdleTimeoutSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetIdleTimeoutSettingsResult {
			public int _ret_;
		}

		/**
		 * Sets new idle timeout.
		 * 
		 * @param  '<code>idleTimeout</code>'  -  New idle timeout in minutes, use 0 to disable 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetIdleTimeoutSettingsResult setIdleTimeoutSettings(int idleTimeout) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The int is first widened to double so the conversion produces a JSON number. For
			// example, 15 becomes 15.0 and is sent as "idleTimeout": 15, and passing 0 asks the
			// device to disable the timeout.
			_in["idleTimeout"] = (LightJson.JsonValue)(double)idleTimeout;
			LightJson.JsonObject _out = RpcCall("setIdleTimeoutSettings", _in);

			return new SetIdleTimeoutSettingsResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIdleTimeoutSettings(int idleTimeout, AsyncRpcResponse<SetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setIdleTimeoutSettings(idleTimeout, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIdleTimeoutSettings(int idleTimeout, AsyncRpcResponse<SetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Same double widening inside the async guarded block, so both forms send
				// identical JSON for the same minute count.
				_in["idleTimeout"] = (LightJson.JsonValue)(double)idleTimeout;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setIdleTimeoutSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetIdleTimeoutSettingsResult result = new SetIdleTimeoutSettingsResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Boolean single-login flag; per the doc comment, true means a user may hold only one
		/// session.
		/// </summary>
		public class GetSingleLoginLimitationResult {
			public bool _ret_;
		}

		/**
		 * Gets the setting if a user can be logged in multiple times.
		 * 
		 * @return  '<code>_ret_</code>'  -  True if singleLogin set 
		 */
		public GetSingleLoginLimitationResult getSingleLoginLimitation() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getSingleLoginLimitation", _in);

			// The flag is cast straight from "_ret_", the same way as the other boolean getters.
			return new GetSingleLoginLimitationResult {
				_ret_ = (bool)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSingleLoginLimitation(AsyncRpcResponse<GetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSingleLoginLimitation(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSingleLoginLimitation(AsyncRpcResponse<GetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getSingleLoginLimitation", _in, (LightJson.JsonObject _result) => {
				try {
					GetSingleLoginLimitationResult result = new GetSingleLoginLimitationResult {
					_ret_ = (bool)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetSingleLoginLimitationResult {
		}

		/**
		 * Sets the singleLogin setting
		 * 
		 * @param  '<code>singleLogin</code>'  -  SingleLogin to set 


		 */
		public SetSingleLoginLimitationResult setSingleLoginLimitation(bool singleLogin) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// Sent under the key "singleLogin". The setter returns nothing, so callers who need
			// the stored value must call getSingleLoginLimitation afterwards.
			_in["singleLogin"] = (LightJson.JsonValue)singleLogin;
			LightJson.JsonObject _out = RpcCall("setSingleLoginLimitation", _in);

			return new SetSingleLoginLimitationResult {
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSingleLoginLimitation(bool singleLogin, AsyncRpcResponse<SetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setSingleLoginLimitation(singleLogin, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSingleLoginLimitation(bool singleLogin, AsyncRpcResponse<SetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async single-login write. Only argument packing is guarded here; the reply
				// callback merely signals completion.
				_in["singleLogin"] = (LightJson.JsonValue)singleLogin;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setSingleLoginLimitation", _in, (LightJson.JsonObject _result) => {
				try {
					SetSingleLoginLimitationResult result = new SetSingleLoginLimitationResult {
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Holds the decoded SSHSettings structure.
		/// </summary>
		public class GetSSHSettingsResult {
			public SSHSettings _ret_;
		}

		/**
		 * Gets the current SSH settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  The SSH settings. 
		 */
		public GetSSHSettingsResult getSSHSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getSSHSettings", _in);

			// Decodes the SSH settings object from "_ret_" with the proxy's agent.
			return new GetSSHSettingsResult {
				_ret_ = SSHSettings.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHSettings(AsyncRpcResponse<GetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSSHSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHSettings(AsyncRpcResponse<GetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getSSHSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetSSHSettingsResult result = new GetSSHSettingsResult {
					_ret_ = SSHSettings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Empty result because the SSH write reports no value.
		/// </summary>
		public class SetSSHSettingsResult {
		}

		/**
		 * Sets new SSH settings.
		 * 
		 * @param  '<code>settings</code>'  -  New SSH settings 


		 */
		public SetSSHSettingsResult setSSHSettings(SSHSettings settings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// SSH settings are encoded and sent under "settings". A null settings argument throws
			// before the request goes out.
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setSSHSettings", _in);

			return new SetSSHSettingsResult {
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSSHSettings(SSHSettings settings, AsyncRpcResponse<SetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setSSHSettings(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSSHSettings(SSHSettings settings, AsyncRpcResponse<SetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setSSHSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetSSHSettingsResult result = new SetSSHSettingsResult {
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetSSHHostKeysResult {
			/// <summary>
			/// The keys are exposed as IEnumerable, but both decode paths fill the field with a
			/// fully built List, so enumerating it performs no further decoding.
			/// </summary>
			public System.Collections.Generic.IEnumerable<SSHHostKey_2_0_0 > _ret_;
		}

		/**
		 * Gets the SSH host public keys.
		 * @note These keys are generated on first boot with SSH enabled.
		 * 
		 * @return  '<code>_ret_</code>'  -  The host public key list. 
		 */
		public GetSSHHostKeysResult getSSHHostKeys() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getSSHHostKeys", _in);

			// Wrapping the Select in a List constructor decodes every array element immediately,
			// before the method returns. Select keeps the array order, so a three-element reply
			// gives three SSHHostKey_2_0_0 items in the same order, and an empty array gives an
			// empty list rather than null.
			GetSSHHostKeysResult _result = new GetSSHHostKeysResult {
				_ret_ = new System.Collections.Generic.List<SSHHostKey_2_0_0 >(global::System.Linq.Enumerable.Select(_out["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
					// Each element is cast to JsonObject and decoded on its own. One malformed
					// element aborts the whole list with an exception, and no partial result is
					// returned.
					return SSHHostKey_2_0_0.Decode((LightJson.JsonObject)_value, agent); }))
			};

			return _result;
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHHostKeys(AsyncRpcResponse<GetSSHHostKeysResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSSHHostKeys(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHHostKeys(AsyncRpcResponse<GetSSHHostKeysResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getSSHHostKeys", _in, (LightJson.JsonObject _result) => {
				try {
					GetSSHHostKeysResult result = new GetSSHHostKeysResult {
					_ret_ = new System.Collections.Generic.List<SSHHostKey_2_0_0 >(global::System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
						return SSHHostKey_2_0_0.Decode((LightJson.JsonObject)_value, agent); }))
					};
					// rsp receives the complete list only after all elements have been decoded
					// successfully.
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetRestrictedServiceAgreementResult {
			/// <summary>
			/// Holds the decoded RestrictedServiceAgreement.
			/// </summary>
			public RestrictedServiceAgreement _ret_;
		}

		/**
		 * Gets the Restricted Service Agreement settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  The Restricted Service Agreement settings. 
		 */
		public GetRestrictedServiceAgreementResult getRestrictedServiceAgreement() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getRestrictedServiceAgreement", _in);

			return new GetRestrictedServiceAgreementResult {
				_ret_ = RestrictedServiceAgreement.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRestrictedServiceAgreement(AsyncRpcResponse<GetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getRestrictedServiceAgreement(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRestrictedServiceAgreement(AsyncRpcResponse<GetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getRestrictedServiceAgreement", _in, (LightJson.JsonObject _result) => {
				try {
					GetRestrictedServiceAgreementResult result = new GetRestrictedServiceAgreementResult {
					_ret_ = RestrictedServiceAgreement.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetRestrictedServiceAgreementResult {
			public int _ret_;
		}

		/**
		 * Sets the Restricted Service Agreement settings
		 * 
		 * @param  '<code>settings</code>'  -  New Restricted Service Agreement settings. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetRestrictedServiceAgreementResult setRestrictedServiceAgreement(RestrictedServiceAgreement settings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The agreement is encoded under "settings", and the int reply code is returned
			// unchanged.
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setRestrictedServiceAgreement", _in);

			return new SetRestrictedServiceAgreementResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRestrictedServiceAgreement(RestrictedServiceAgreement settings, AsyncRpcResponse<SetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setRestrictedServiceAgreement(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRestrictedServiceAgreement(RestrictedServiceAgreement settings, AsyncRpcResponse<SetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setRestrictedServiceAgreement", _in, (LightJson.JsonObject _result) => {
				try {
					SetRestrictedServiceAgreementResult result = new SetRestrictedServiceAgreementResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetSupportedFrontPanelPrivilegesResult {
			/// <summary>
			/// Lists the privilege names the device supports. Both decode paths build a List, so
			/// the sequence is already materialised when it is returned.
			/// </summary>
			public System.Collections.Generic.IEnumerable<string> _ret_;
		}

		/**
		 * Get the supported front panel privileges
		 * 
		 * @return  '<code>_ret_</code>'  -  The supported privileges 
		 */
		public GetSupportedFrontPanelPrivilegesResult getSupportedFrontPanelPrivileges() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getSupportedFrontPanelPrivileges", _in);

			// Each array element is cast to string, and the List constructor runs the projection
			// at once. A reply of ["a","b"] becomes a two-item list in the same order.
			GetSupportedFrontPanelPrivilegesResult _result = new GetSupportedFrontPanelPrivilegesResult {
				_ret_ = new System.Collections.Generic.List<string>(global::System.Linq.Enumerable.Select(_out["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
					// The per-element string cast relies on LightJson's conversion; an element
					// that does not convert throws and abandons the whole list.
					return (string)_value; }))
			};

			return _result;
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedFrontPanelPrivileges(AsyncRpcResponse<GetSupportedFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSupportedFrontPanelPrivileges(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedFrontPanelPrivileges(AsyncRpcResponse<GetSupportedFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getSupportedFrontPanelPrivileges", _in, (LightJson.JsonObject _result) => {
				try {
					GetSupportedFrontPanelPrivilegesResult result = new GetSupportedFrontPanelPrivilegesResult {
					_ret_ = new System.Collections.Generic.List<string>(global::System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
						return (string)_value; }))
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetFrontPanelPrivilegesResult {
			/// <summary>
			/// Holds the currently active privilege names, decoded the same way as the supported
			/// list.
			/// </summary>
			public System.Collections.Generic.IEnumerable<string> _ret_;
		}

		/**
		 * Get the active front panel privileges
		 * 
		 * @return  '<code>_ret_</code>'  -  The active privileges 
		 */
		public GetFrontPanelPrivilegesResult getFrontPanelPrivileges() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getFrontPanelPrivileges", _in);

			// Uses the same eager string projection as getSupportedFrontPanelPrivileges, applied
			// to the reply of getFrontPanelPrivileges.
			GetFrontPanelPrivilegesResult _result = new GetFrontPanelPrivilegesResult {
				_ret_ = new System.Collections.Generic.List<string>(global::System.Linq.Enumerable.Select(_out["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
					return (string)_value; }))
			};

			return _result;
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFrontPanelPrivileges(AsyncRpcResponse<GetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getFrontPanelPrivileges(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFrontPanelPrivileges(AsyncRpcResponse<GetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getFrontPanelPrivileges", _in, (LightJson.JsonObject _result) => {
				try {
					GetFrontPanelPrivilegesResult result = new GetFrontPanelPrivilegesResult {
					_ret_ = new System.Collections.Generic.List<string>(global::System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
						return (string)_value; }))
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetFrontPanelPrivilegesResult {
			public int _ret_;
		}

		/**
		 * Set the active front panel privileges
		 * 
		 * @param  '<code>privileges</code>'  -  The privileges 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetFrontPanelPrivilegesResult setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The JsonArray is built from a Select over the caller's sequence, converting each
			// string to a JsonValue. A null privileges argument makes Enumerable.Select throw
			// ArgumentNullException before any request is sent.
			_in["privileges"] = (LightJson.JsonValue)new LightJson.JsonArray(
				global::System.Linq.Enumerable.Select(privileges, (string _value) => {
					// Each string is converted individually, so the array keeps the caller's
					// order. For example, {"x","y"} is sent as ["x","y"].
					return (LightJson.JsonValue)_value;
				})
			);
			// The int code from the device is returned as-is. The client does not check the names
			// against getSupportedFrontPanelPrivileges first.
			LightJson.JsonObject _out = RpcCall("setFrontPanelPrivileges", _in);

			return new SetFrontPanelPrivilegesResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges, AsyncRpcResponse<SetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setFrontPanelPrivileges(privileges, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges, AsyncRpcResponse<SetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async privilege write. Building the array, including the ArgumentNullException
				// on a null sequence, happens inside the guarded block, so such errors go to fail.
				_in["privileges"] = (LightJson.JsonValue)new LightJson.JsonArray(
					global::System.Linq.Enumerable.Select(privileges, (string _value) => {
						return (LightJson.JsonValue)_value;
					})
				);
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setFrontPanelPrivileges", _in, (LightJson.JsonObject _result) => {
				try {
					SetFrontPanelPrivilegesResult result = new SetFrontPanelPrivilegesResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		/// <summary>
		/// Int return code from the admin password change, passed through from "_ret_".
		/// </summary>
		public class SetDefaultAdminAccountPasswordResult {
			public int _ret_;
		}

		/**
		 * Set a new password for the build-in admin account. 
		 * The password will be hashed and the plain text password will never be stored.
		 * @Note: You cannot set a password back to its default.
		 * 
		 * @param  '<code>password</code>'  -  PLain text password 
		 * @param  '<code>disableStrongPasswordReq</code>'  -  If set to true and system is insecure the strong password requirements will not be enabled. 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetDefaultAdminAccountPasswordResult setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The password is placed in the parameter object as a plain JSON string. Any hashing
			// described in the doc comment is not done by this client.
			_in["password"] = (LightJson.JsonValue)password;
			// Both arguments go into the same JsonObject, so a single RPC carries the password and
			// the strong-password flag together.
			_in["disableStrongPasswordReq"] = (LightJson.JsonValue)disableStrongPasswordReq;
			LightJson.JsonObject _out = RpcCall("setDefaultAdminAccountPassword", _in);

			return new SetDefaultAdminAccountPasswordResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq, AsyncRpcResponse<SetDefaultAdminAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setDefaultAdminAccountPassword(password, disableStrongPasswordReq, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq, AsyncRpcResponse<SetDefaultAdminAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// Both keys are packed inside one try. If the first assignment throws, the second is
			// skipped.
			try {
				_in["password"] = (LightJson.JsonValue)password;
				_in["disableStrongPasswordReq"] = (LightJson.JsonValue)disableStrongPasswordReq;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setDefaultAdminAccountPassword", _in, (LightJson.JsonObject _result) => {
				try {
					SetDefaultAdminAccountPasswordResult result = new SetDefaultAdminAccountPasswordResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetAdminAccountPasswordHashResult {
			/// <summary>
			/// Int return code from the hash-based password change.
			/// </summary>
			public int _ret_;
		}

		/**
		 * Set a new password hash for the build-in admin account. 
		 * The password will be hashed and the plain text password will never be stored.
		 * @Note: You cannot set a password back to its default.
		 * 
		 * @param  '<code>passwordHash</code>'  -  Password hash 
		 * @return  '<code>_ret_</code>'  
		 */
		public SetAdminAccountPasswordHashResult setAdminAccountPasswordHash(string passwordHash) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// The hash string is forwarded unchanged under "passwordHash". The client neither
			// computes nor checks its format.
			_in["passwordHash"] = (LightJson.JsonValue)passwordHash;
			LightJson.JsonObject _out = RpcCall("setAdminAccountPasswordHash", _in);

			return new SetAdminAccountPasswordHashResult {
				_ret_ = (int)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAdminAccountPasswordHash(string passwordHash, AsyncRpcResponse<SetAdminAccountPasswordHashResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setAdminAccountPasswordHash(passwordHash, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAdminAccountPasswordHash(string passwordHash, AsyncRpcResponse<SetAdminAccountPasswordHashResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				_in["passwordHash"] = (LightJson.JsonValue)passwordHash;
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			return RpcCall("setAdminAccountPasswordHash", _in, (LightJson.JsonObject _result) => {
				try {
					SetAdminAccountPasswordHashResult result = new SetAdminAccountPasswordHashResult {
					_ret_ = (int)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class IsSecureBootActiveResult {
			/// <summary>
			/// Boolean secure boot status read from "_ret_".
			/// </summary>
			public bool _ret_;
		}

		/**
		 * Is UEFI secure boot active
		 * 
		 * @return  '<code>_ret_</code>'  -  True if active, false otherwise 
		 */
		public IsSecureBootActiveResult isSecureBootActive() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("isSecureBootActive", _in);

			// A plain boolean cast, with no parameters sent, the same as the other status getters.
			return new IsSecureBootActiveResult {
				_ret_ = (bool)_out["_ret_"]
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest isSecureBootActive(AsyncRpcResponse<IsSecureBootActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return isSecureBootActive(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest isSecureBootActive(AsyncRpcResponse<IsSecureBootActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("isSecureBootActive", _in, (LightJson.JsonObject _result) => {
				try {
					IsSecureBootActiveResult result = new IsSecureBootActiveResult {
					_ret_ = (bool)_result["_ret_"]
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetTpmInfoResult {
			/// <summary>
			/// Holds the decoded TpmInfo structure.
			/// </summary>
			public TpmInfo _ret_;
		}

		/**
		 * Returns TPM information or null if chip is not present
		 * 
		 * @return  '<code>_ret_</code>'  -  See. 
		 */
		public GetTpmInfoResult getTpmInfo() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getTpmInfo", _in);

			// The "_ret_" value is cast to JsonObject before TpmInfo.Decode runs, so how a JSON
			// null reply behaves depends on that cast and on Decode.
			return new GetTpmInfoResult {
				_ret_ = TpmInfo.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getTpmInfo(AsyncRpcResponse<GetTpmInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getTpmInfo(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getTpmInfo(AsyncRpcResponse<GetTpmInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getTpmInfo", _in, (LightJson.JsonObject _result) => {
				try {
					GetTpmInfoResult result = new GetTpmInfoResult {
					_ret_ = TpmInfo.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetActiveFipsSettingsResult {
			/// <summary>
			/// Holds the FIPS settings currently in force, decoded into FipsSettings.
			/// </summary>
			public FipsSettings _ret_;
		}

		/**
		 * Get the currently active FIPS settings.
		 * 
		 * @return  '<code>_ret_</code>'  -  the current active FIPS settings 
		 */
		public GetActiveFipsSettingsResult getActiveFipsSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getActiveFipsSettings", _in);

			// Active FIPS settings are decoded from "_ret_" with the agent.
			return new GetActiveFipsSettingsResult {
				_ret_ = FipsSettings.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveFipsSettings(AsyncRpcResponse<GetActiveFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getActiveFipsSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveFipsSettings(AsyncRpcResponse<GetActiveFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getActiveFipsSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetActiveFipsSettingsResult result = new GetActiveFipsSettingsResult {
					_ret_ = FipsSettings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class GetPersistentFipsSettingsResult {
			/// <summary>
			/// Persistent FIPS settings use the same FipsSettings type as the active ones, but come
			/// from a separate remote method.
			/// </summary>
			public FipsSettings _ret_;
		}

		/**
		 * Get the persistent FIPS settings for the next boot.
		 * 
		 * @return  '<code>_ret_</code>'  -  the persistent FIPS settings 
		 */
		public GetPersistentFipsSettingsResult getPersistentFipsSettings() {
			LightJson.JsonObject _in = null;
			LightJson.JsonObject _out = RpcCall("getPersistentFipsSettings", _in);

			// Decodes the persistent settings. Comparing this with getActiveFipsSettings is the
			// only way this proxy offers to see whether the two sets differ.
			return new GetPersistentFipsSettingsResult {
				_ret_ = FipsSettings.Decode((LightJson.JsonObject)_out["_ret_"], agent)
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPersistentFipsSettings(AsyncRpcResponse<GetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getPersistentFipsSettings(rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPersistentFipsSettings(AsyncRpcResponse<GetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = null;
			return RpcCall("getPersistentFipsSettings", _in, (LightJson.JsonObject _result) => {
				try {
					GetPersistentFipsSettingsResult result = new GetPersistentFipsSettingsResult {
					_ret_ = FipsSettings.Decode((LightJson.JsonObject)_result["_ret_"], agent)
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

		public class SetPersistentFipsSettingsResult {
		}

		/**
		 * Set new persistent FIPS settings for the next boot.
		 * 
		 * @param  '<code>settings</code>'  -  the FIPS settings 


		 */
		public SetPersistentFipsSettingsResult setPersistentFipsSettings(FipsSettings settings) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			// Writes only through "setPersistentFipsSettings" under the key "settings". No call
			// here changes the active set directly.
			_in["settings"] = (LightJson.JsonValue)settings.Encode();
			LightJson.JsonObject _out = RpcCall("setPersistentFipsSettings", _in);

			return new SetPersistentFipsSettingsResult {
			};
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPersistentFipsSettings(FipsSettings settings, AsyncRpcResponse<SetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setPersistentFipsSettings(settings, rsp, fail, RpcCtrl.Default);
		}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPersistentFipsSettings(FipsSettings settings, AsyncRpcResponse<SetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _in = new LightJson.JsonObject();
			try {
				// Async FIPS write. A null or failing FipsSettings.Encode is reported to fail when
				// one is supplied.
				_in["settings"] = (LightJson.JsonValue)settings.Encode();
			} catch (System.Exception e) {
				if (fail != null) {
					fail(e);
				}
				return null;
			}
			// The reply content is ignored, and success is reported by calling rsp with an empty
			// SetPersistentFipsSettingsResult.
			return RpcCall("setPersistentFipsSettings", _in, (LightJson.JsonObject _result) => {
				try {
					SetPersistentFipsSettingsResult result = new SetPersistentFipsSettingsResult {
					};
					rsp(result);
				} catch (System.Exception e) {
					if(fail != null) {
						fail(e);
					}
				}
				return;
			}, fail, rpcCtrl);
		}

	}
}
