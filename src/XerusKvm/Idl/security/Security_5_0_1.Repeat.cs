/*
 * Client-side proxy for a remote security interface. Each operation builds a JsonObject of named
 * parameters, sends it through RpcCall under a fixed method name, and unpacks the reply's "_ret_"
 * member, when there is one, into a small per-method result class. Every operation has three
 * forms: a blocking one that returns the result, a callback form taking success and failure
 * handlers, and an overload that also takes an RpcCtrl, which the two-handler form reaches by
 * passing RpcCtrl.Default. In the callback forms of setters, parameter building runs before
 * RpcCall; an error there is reported to the failure handler and the method returns null, while
 * errors in decoding the reply or inside the success handler go to the failure handler when one is
 * given. Structured arguments pass through Encode on the way out, and replies go through the
 * matching type's static Decode together with this proxy's Agent.
 */
using LightJson;
using LightJson.Serialization;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.security
{

/// <summary>
/// Every method passes RpcCall a string equal to its own C# name, and that string, not the C# name,
/// selects the remote operation. Renaming a method only affects callers in C#, while editing the
/// string changes which remote operation runs.
/// </summary>
public class Security_5_0_1 : ObjectProxy
{

    /**
     * Error indicating that invalid data is passed into a method.
     */
    public const int ERR_INVALID_VALUE = 1;

    /// <summary>
    /// Takes the TypeInfo explicitly, so a proxy can carry type info other than this class's own.
    /// StaticCast relies on this overload to keep the source proxy's StaticTypeInfo.
    /// </summary>
    public Security_5_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

    /// <summary>
    /// Chains to the three-argument constructor with the class-wide typeInfo. Static field
    /// initializers run before the first instance is created, so the field declared at the end of
    /// the class is already set when this constructor runs.
    /// </summary>
    public Security_5_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {}

    /// <summary>
    /// Re-wraps an existing proxy as this type. A null argument gives null. Otherwise a new
    /// instance is built over the same Agent and Rid, carrying the source's StaticTypeInfo rather
    /// than this class's typeInfo field. The source proxy itself is left as it was, and the caller
    /// gets a second object for the same Agent and Rid.
    /// </summary>
    public static new Security_5_0_1 StaticCast(ObjectProxy proxy)
    {
        return (proxy == null) ? null : new Security_5_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    
}

    ///<summary>Result wrapper class for getHttpRedirSettings API method.</summary>
    public class GetHttpRedirSettingsResult
    {
        /**
         * True if HTTP to HTTPS redirection is enabled. False otherwise.
         */
        public bool _ret_;
    }

    /// <summary>
    /// Blocking form. Nothing here catches exceptions, so an exception from RpcCall or from the
    /// boolean cast of the reply reaches the caller directly. The callback forms below route such
    /// errors to a handler instead.
    /// </summary>
    public GetHttpRedirSettingsResult getHttpRedirSettings()
    {
        // Getters send null as the parameter object, while every setter builds a JsonObject even
        // when it has only one value; keep that split when adding operations.
        JsonObject _params = null;
        // The reply is a JsonObject whose "_ret_" member carries the return value; every decoder
        // in this class reads that same key.
        JsonObject _ret_ = RpcCall("getHttpRedirSettings",_params);
        return new GetHttpRedirSettingsResult
        {
            _ret_ = (bool) _ret_["_ret_"]
        };
    }

    /// <summary>
    /// Convenience overload that only supplies RpcCtrl.Default. Calling it behaves exactly like the
    /// three-argument form with that value, so behavior changes belong in that form.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getHttpRedirSettings(AsyncRpcResponse<GetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getHttpRedirSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback form: it returns RpcCall's AsyncRequest directly, and the lambda turns the reply
    /// delivered later into a GetHttpRedirSettingsResult before invoking rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getHttpRedirSettings(AsyncRpcResponse<GetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        // fail is handed to RpcCall as well as used in the catch below, so one handler can be
        // invoked from two paths. RpcCall invokes it for failures it detects itself, and this
        // lambda invokes it for errors raised while unpacking the reply or inside rsp.
        return RpcCall("getHttpRedirSettings",_params, (_result) =>
        {
            // The try spans both the cast and the call to rsp, so an exception thrown by the
            // caller's own success handler is also reported through fail. For example, if rsp
            // throws InvalidOperationException after receiving true, fail receives that same
            // exception object.
            try
            {
                GetHttpRedirSettingsResult _ret_ = new GetHttpRedirSettingsResult();
                _ret_._ret_ = (bool) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                // With no failure handler, the exception stops here and the callback returns
                // normally. A reply that cannot be unpacked while fail is null therefore leads to
                // neither rsp nor any error report.
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setHttpRedirSettings API method.</summary>
    public class SetHttpRedirSettingsResult
    {
    }

    /// <summary>
    /// SetHttpRedirSettingsResult has no members, so this call reports only by returning or
    /// throwing. The reply object is fetched, but nothing in it is inspected.
    /// </summary>
    public SetHttpRedirSettingsResult setHttpRedirSettings(bool http2httpsRedir)
    {
        JsonObject _params = new JsonObject();
        // The dictionary key is the parameter name the remote side receives. It is spelled
        // independently of the C# argument name, so the key string must stay exact even if the
        // argument is renamed.
        _params["http2httpsRedir"] = (JsonValue)http2httpsRedir;
        JsonObject _ret_ = RpcCall("setHttpRedirSettings",_params);
        return new SetHttpRedirSettingsResult
        {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHttpRedirSettings(bool http2httpsRedir, AsyncRpcResponse<SetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setHttpRedirSettings(http2httpsRedir, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Unlike the getters, this callback form has a parameter stage before RpcCall. That stage has
    /// its own try, so an error while building parameters never starts a request.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHttpRedirSettings(bool http2httpsRedir, AsyncRpcResponse<SetHttpRedirSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        // If building the parameters throws, fail receives the exception and the method returns
        // null instead of an AsyncRequest. Callers of any setter's callback form must therefore
        // allow for a null return.
        try
        {
            _params["http2httpsRedir"] = (JsonValue)http2httpsRedir;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            // Returning here skips RpcCall entirely, so no request exists for the caller to track
            // or cancel.
            return null;
        }
        // The lambda never reads _result. rsp receives a fresh empty result once RpcCall hands
        // back a reply, and an exception thrown by rsp still goes to fail through the catch.
        return RpcCall("setHttpRedirSettings",_params, (_result) =>
        {
            try
            {
                SetHttpRedirSettingsResult _ret_ = new SetHttpRedirSettingsResult();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for isHstsEnabled API method.</summary>
    public class IsHstsEnabledResult
    {
        /**
         * \c true-> HSTS feature is enabled; \c false-> HSTS feature is disabled
         */
        public bool _ret_;
    }

    /// <summary>
    /// Reads "_ret_" as a boolean. As with the other blocking getters, an error in the call or the
    /// cast propagates to the caller.
    /// </summary>
    public IsHstsEnabledResult isHstsEnabled()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("isHstsEnabled",_params);
        return new IsHstsEnabledResult
        {
            _ret_ = (bool) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest isHstsEnabled(AsyncRpcResponse<IsHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return isHstsEnabled(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Same pattern as the other getter callbacks: no parameters, the boolean is cast inside the
    /// try, and the wrapper is handed to rsp, so a failing cast goes to fail instead of rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest isHstsEnabled(AsyncRpcResponse<IsHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("isHstsEnabled",_params, (_result) =>
        {
            try
            {
                IsHstsEnabledResult _ret_ = new IsHstsEnabledResult();
                _ret_._ret_ = (bool) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setHstsEnabled API method.</summary>
    public class SetHstsEnabledResult
    {
    }

    /// <summary>
    /// Sends one boolean under the key "enable". Because SetHstsEnabledResult has no members,
    /// success is signalled only by returning normally.
    /// </summary>
    public SetHstsEnabledResult setHstsEnabled(bool enable)
    {
        JsonObject _params = new JsonObject();
        _params["enable"] = (JsonValue)enable;
        JsonObject _ret_ = RpcCall("setHstsEnabled",_params);
        return new SetHstsEnabledResult
        {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHstsEnabled(bool enable, AsyncRpcResponse<SetHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setHstsEnabled(enable, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// An exception from rsp is routed to fail here too. With fail set to null, a failing parameter
    /// stage gives a null return and nothing else.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setHstsEnabled(bool enable, AsyncRpcResponse<SetHstsEnabledResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["enable"] = (JsonValue)enable;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setHstsEnabled",_params, (_result) =>
        {
            try
            {
                SetHstsEnabledResult _ret_ = new SetHstsEnabledResult();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getIpFwSettings API method.</summary>
    public class GetIpFwSettingsResult
    {
        /// <summary>
        /// Filled by IpFw_2_0_0.Decode from the reply's "_ret_" object. The same type is also
        /// produced by getIpV6FwSettings.
        /// </summary>
        public IpFw_2_0_0 _ret_;
    }

    /// <summary>
    /// The "_ret_" member is cast to JsonObject and passed to IpFw_2_0_0.Decode together with this
    /// proxy's Agent. Decoding errors are not caught here and propagate to the caller.
    /// </summary>
    public GetIpFwSettingsResult getIpFwSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getIpFwSettings",_params);
        return new GetIpFwSettingsResult
        {
            _ret_ = IpFw_2_0_0.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpFwSettings(AsyncRpcResponse<GetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getIpFwSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Decoding the object runs inside the lambda's try, so a reply the decoder rejects becomes a
    /// fail call instead of escaping the callback.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpFwSettings(AsyncRpcResponse<GetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getIpFwSettings",_params, (_result) =>
        {
            try
            {
                GetIpFwSettingsResult _ret_ = new GetIpFwSettingsResult();
                _ret_._ret_ = IpFw_2_0_0.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setIpFwSettings API method.</summary>
    public class SetIpFwSettingsResult
    {
        /// <summary>
        /// Integer status from the remote setter, taken from "_ret_" as received; ERR_INVALID_VALUE
        /// is the one code this class names.
        /// </summary>
        public int _ret_;
    }

    /// <summary>
    /// Encodes the settings before sending. A null ipFw throws NullReferenceException at Encode,
    /// before any call is made. The int reply is cast from "_ret_" and returned unchanged.
    /// </summary>
    public SetIpFwSettingsResult setIpFwSettings(IpFw_2_0_0 ipFw)
    {
        JsonObject _params = new JsonObject();
        _params["ipFw"] = (JsonValue)ipFw.Encode();
        JsonObject _ret_ = RpcCall("setIpFwSettings",_params);
        return new SetIpFwSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpFwSettings(IpFw_2_0_0 ipFw, AsyncRpcResponse<SetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setIpFwSettings(ipFw, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// In this form a null ipFw does not throw to the caller: the NullReferenceException from
    /// Encode is caught, handed to fail, and the method returns null without sending anything.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpFwSettings(IpFw_2_0_0 ipFw, AsyncRpcResponse<SetIpFwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["ipFw"] = (JsonValue)ipFw.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        // After the call completes, the integer status is unpacked inside the try, so an exception
        // from that cast reaches fail and rsp is not invoked.
        return RpcCall("setIpFwSettings",_params, (_result) =>
        {
            try
            {
                SetIpFwSettingsResult _ret_ = new SetIpFwSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getIpV6FwSettings API method.</summary>
    public class GetIpV6FwSettingsResult
    {
        /// <summary>
        /// Uses the same IpFw_2_0_0 type as GetIpFwSettingsResult; only the remote method that
        /// fills it differs.
        /// </summary>
        public IpFw_2_0_0 _ret_;
    }

    /// <summary>
    /// Mirrors getIpFwSettings but calls "getIpV6FwSettings". Both methods share one decoder, so a
    /// change to IpFw_2_0_0.Decode affects both results.
    /// </summary>
    public GetIpV6FwSettingsResult getIpV6FwSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getIpV6FwSettings",_params);
        return new GetIpV6FwSettingsResult
        {
            _ret_ = IpFw_2_0_0.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpV6FwSettings(AsyncRpcResponse<GetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getIpV6FwSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIpV6FwSettings(AsyncRpcResponse<GetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getIpV6FwSettings",_params, (_result) =>
        {
            try
            {
                GetIpV6FwSettingsResult _ret_ = new GetIpV6FwSettingsResult();
                _ret_._ret_ = IpFw_2_0_0.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setIpV6FwSettings API method.</summary>
    public class SetIpV6FwSettingsResult
    {
        public int _ret_;
    }

    /// <summary>
    /// Sends the encoded rules under the key "ipV6Fw", which differs from the "ipFw" key used by
    /// setIpFwSettings; code copied between the two setters needs both the key and the method
    /// string changed.
    /// </summary>
    public SetIpV6FwSettingsResult setIpV6FwSettings(IpFw_2_0_0 ipV6Fw)
    {
        JsonObject _params = new JsonObject();
        _params["ipV6Fw"] = (JsonValue)ipV6Fw.Encode();
        JsonObject _ret_ = RpcCall("setIpV6FwSettings",_params);
        return new SetIpV6FwSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpV6FwSettings(IpFw_2_0_0 ipV6Fw, AsyncRpcResponse<SetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setIpV6FwSettings(ipV6Fw, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// As in setIpFwSettings, a null or failing Encode is reported to fail and gives a null return;
    /// otherwise the int status from "_ret_" reaches rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIpV6FwSettings(IpFw_2_0_0 ipV6Fw, AsyncRpcResponse<SetIpV6FwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["ipV6Fw"] = (JsonValue)ipV6Fw.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setIpV6FwSettings",_params, (_result) =>
        {
            try
            {
                SetIpV6FwSettingsResult _ret_ = new SetIpV6FwSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getRoleAccessControlSettings API method.</summary>
    public class GetRoleAccessControlSettingsResult
    {
        /// <summary>
        /// Decoded by RoleAccessControl.Decode. The V6 getter produces the same type, so one
        /// RoleAccessControl class serves both operations.
        /// </summary>
        public RoleAccessControl _ret_;
    }

    /// <summary>
    /// Calls "getRoleAccessControlSettings" with no parameters and decodes the reply's "_ret_"
    /// object with this proxy's Agent; decoding errors propagate to the caller.
    /// </summary>
    public GetRoleAccessControlSettingsResult getRoleAccessControlSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getRoleAccessControlSettings",_params);
        return new GetRoleAccessControlSettingsResult
        {
            _ret_ = RoleAccessControl.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettings(AsyncRpcResponse<GetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getRoleAccessControlSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The decode step sits inside the try, so a reply RoleAccessControl.Decode cannot handle ends
    /// in fail rather than rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettings(AsyncRpcResponse<GetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getRoleAccessControlSettings",_params, (_result) =>
        {
            try
            {
                GetRoleAccessControlSettingsResult _ret_ = new GetRoleAccessControlSettingsResult();
                _ret_._ret_ = RoleAccessControl.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setRoleAccessControlSettings API method.</summary>
    public class SetRoleAccessControlSettingsResult
    {
        public int _ret_;
    }

    /// <summary>
    /// Sends the encoded settings under "settings", the same key several other setters here use.
    /// Only the method string distinguishes this call from setRoleAccessControlSettingsV6. The int
    /// status is returned as received.
    /// </summary>
    public SetRoleAccessControlSettingsResult setRoleAccessControlSettings(RoleAccessControl settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setRoleAccessControlSettings",_params);
        return new SetRoleAccessControlSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettings(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setRoleAccessControlSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// A null settings argument fails at Encode inside the guarded stage, so fail is told and null
    /// is returned before any request exists.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettings(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setRoleAccessControlSettings",_params, (_result) =>
        {
            try
            {
                SetRoleAccessControlSettingsResult _ret_ = new SetRoleAccessControlSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getRoleAccessControlSettingsV6 API method.</summary>
    public class GetRoleAccessControlSettingsV6Result
    {
        /// <summary>
        /// Same RoleAccessControl type as the non-V6 result; the remote method name alone selects
        /// which set of rules is read.
        /// </summary>
        public RoleAccessControl _ret_;
    }

    /// <summary>
    /// Identical to getRoleAccessControlSettings apart from the method string
    /// "getRoleAccessControlSettingsV6", so changes to decoding should be made in both methods
    /// together.
    /// </summary>
    public GetRoleAccessControlSettingsV6Result getRoleAccessControlSettingsV6()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getRoleAccessControlSettingsV6",_params);
        return new GetRoleAccessControlSettingsV6Result
        {
            _ret_ = RoleAccessControl.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettingsV6(AsyncRpcResponse<GetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getRoleAccessControlSettingsV6(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRoleAccessControlSettingsV6(AsyncRpcResponse<GetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getRoleAccessControlSettingsV6",_params, (_result) =>
        {
            try
            {
                GetRoleAccessControlSettingsV6Result _ret_ = new GetRoleAccessControlSettingsV6Result();
                _ret_._ret_ = RoleAccessControl.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setRoleAccessControlSettingsV6 API method.</summary>
    public class SetRoleAccessControlSettingsV6Result
    {
        public int _ret_;
    }

    /// <summary>
    /// Same request shape as setRoleAccessControlSettings, with the same "settings" key and Encode
    /// call; only "setRoleAccessControlSettingsV6" routes it to the other rule set.
    /// </summary>
    public SetRoleAccessControlSettingsV6Result setRoleAccessControlSettingsV6(RoleAccessControl settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setRoleAccessControlSettingsV6",_params);
        return new SetRoleAccessControlSettingsV6Result
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettingsV6(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setRoleAccessControlSettingsV6(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Errors from Encode go to fail with a null return; after the call, the int status from
    /// "_ret_" is unpacked inside the try before rsp runs.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRoleAccessControlSettingsV6(RoleAccessControl settings, AsyncRpcResponse<SetRoleAccessControlSettingsV6Result>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setRoleAccessControlSettingsV6",_params, (_result) =>
        {
            try
            {
                SetRoleAccessControlSettingsV6Result _ret_ = new SetRoleAccessControlSettingsV6Result();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getBlockSettings API method.</summary>
    public class GetBlockSettingsResult
    {
        /// <summary>
        /// Filled by BlockSettings.Decode from the "_ret_" object, together with this proxy's
        /// Agent.
        /// </summary>
        public BlockSettings _ret_;
    }

    /// <summary>
    /// Blocking getter; the reply object is cast and decoded in one expression, so any failure in
    /// either step comes out of this call as an exception.
    /// </summary>
    public GetBlockSettingsResult getBlockSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getBlockSettings",_params);
        return new GetBlockSettingsResult
        {
            _ret_ = BlockSettings.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getBlockSettings(AsyncRpcResponse<GetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getBlockSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getBlockSettings(AsyncRpcResponse<GetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getBlockSettings",_params, (_result) =>
        {
            try
            {
                GetBlockSettingsResult _ret_ = new GetBlockSettingsResult();
                _ret_._ret_ = BlockSettings.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setBlockSettings API method.</summary>
    public class SetBlockSettingsResult
    {
        public int _ret_;
    }

    /// <summary>
    /// Encodes the BlockSettings argument under the key "settings" and returns the remote int
    /// status from "_ret_"; a null argument throws at Encode before anything is sent.
    /// </summary>
    public SetBlockSettingsResult setBlockSettings(BlockSettings settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setBlockSettings",_params);
        return new SetBlockSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setBlockSettings(BlockSettings settings, AsyncRpcResponse<SetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setBlockSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The success lambda reads the status inside its try, so a reply without a usable "_ret_" is
    /// reported through fail, not rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setBlockSettings(BlockSettings settings, AsyncRpcResponse<SetBlockSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setBlockSettings",_params, (_result) =>
        {
            try
            {
                SetBlockSettingsResult _ret_ = new SetBlockSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getPwSettings API method.</summary>
    public class GetPwSettingsResult
    {
        /// <summary>
        /// Filled by PasswordSettings.Decode from the reply's "_ret_" object.
        /// </summary>
        public PasswordSettings _ret_;
    }

    /// <summary>
    /// Calls "getPwSettings" with null parameters and decodes the reply into PasswordSettings using
    /// this proxy's Agent.
    /// </summary>
    public GetPwSettingsResult getPwSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getPwSettings",_params);
        return new GetPwSettingsResult
        {
            _ret_ = PasswordSettings.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPwSettings(AsyncRpcResponse<GetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getPwSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPwSettings(AsyncRpcResponse<GetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getPwSettings",_params, (_result) =>
        {
            try
            {
                GetPwSettingsResult _ret_ = new GetPwSettingsResult();
                _ret_._ret_ = PasswordSettings.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setPwSettings API method.</summary>
    public class SetPwSettingsResult
    {
        public int _ret_;
    }

    /// <summary>
    /// The argument goes out under the key "pwSettings", not "settings" as in most other setters
    /// here; the int status from "_ret_" is returned unchanged.
    /// </summary>
    public SetPwSettingsResult setPwSettings(PasswordSettings pwSettings)
    {
        JsonObject _params = new JsonObject();
        _params["pwSettings"] = (JsonValue)pwSettings.Encode();
        JsonObject _ret_ = RpcCall("setPwSettings",_params);
        return new SetPwSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPwSettings(PasswordSettings pwSettings, AsyncRpcResponse<SetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setPwSettings(pwSettings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Encode runs inside the parameter-stage try, so a null pwSettings leads to fail and a null
    /// return rather than an exception.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPwSettings(PasswordSettings pwSettings, AsyncRpcResponse<SetPwSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["pwSettings"] = (JsonValue)pwSettings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setPwSettings",_params, (_result) =>
        {
            try
            {
                SetPwSettingsResult _ret_ = new SetPwSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getIdleTimeoutSettings API method.</summary>
    public class GetIdleTimeoutSettingsResult
    {
        /**
         * Idle timeout in minutes.
         */
        public int _ret_;
    }

    /// <summary>
    /// The value is cast straight from "_ret_" to int; no unit conversion or range check is applied
    /// on this side.
    /// </summary>
    public GetIdleTimeoutSettingsResult getIdleTimeoutSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getIdleTimeoutSettings",_params);
        return new GetIdleTimeoutSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIdleTimeoutSettings(AsyncRpcResponse<GetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getIdleTimeoutSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Unpacks the integer inside the try, so an exception from the cast goes to fail and rsp is
    /// not called.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getIdleTimeoutSettings(AsyncRpcResponse<GetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getIdleTimeoutSettings",_params, (_result) =>
        {
            try
            {
                GetIdleTimeoutSettingsResult _ret_ = new GetIdleTimeoutSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setIdleTimeoutSettings API method.</summary>
    public class SetIdleTimeoutSettingsResult
    {
        public int _ret_;
    }

    /// <summary>
    /// idleTimeout is widened to double before becoming a JsonValue, so it is sent as a JSON
    /// number. Every int fits exactly in a double, so 30, for example, travels as 30 with no
    /// rounding. No range check is made here: 0 or a negative count is sent unchanged.
    /// </summary>
    public SetIdleTimeoutSettingsResult setIdleTimeoutSettings(int idleTimeout)
    {
        JsonObject _params = new JsonObject();
        _params["idleTimeout"] = (JsonValue)(double)idleTimeout;
        JsonObject _ret_ = RpcCall("setIdleTimeoutSettings",_params);
        return new SetIdleTimeoutSettingsResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIdleTimeoutSettings(int idleTimeout, AsyncRpcResponse<SetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setIdleTimeoutSettings(idleTimeout, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Same double conversion as the blocking form. The conversion of an int cannot lose data, and
    /// whatever is thrown in the guarded stage still goes to fail with a null return.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setIdleTimeoutSettings(int idleTimeout, AsyncRpcResponse<SetIdleTimeoutSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["idleTimeout"] = (JsonValue)(double)idleTimeout;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setIdleTimeoutSettings",_params, (_result) =>
        {
            try
            {
                SetIdleTimeoutSettingsResult _ret_ = new SetIdleTimeoutSettingsResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getSingleLoginLimitation API method.</summary>
    public class GetSingleLoginLimitationResult
    {
        /**
         * \c true - single session per user account is allowed, \c false -multiple sessions per user account is allowed.
         */
        public bool _ret_;
    }

    /// <summary>
    /// Reads the boolean from "_ret_"; the blocking form lets a call or cast error reach the
    /// caller.
    /// </summary>
    public GetSingleLoginLimitationResult getSingleLoginLimitation()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getSingleLoginLimitation",_params);
        return new GetSingleLoginLimitationResult
        {
            _ret_ = (bool) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSingleLoginLimitation(AsyncRpcResponse<GetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSingleLoginLimitation(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Decodes the boolean in the try, so a failing cast is delivered to fail rather than to rsp.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSingleLoginLimitation(AsyncRpcResponse<GetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getSingleLoginLimitation",_params, (_result) =>
        {
            try
            {
                GetSingleLoginLimitationResult _ret_ = new GetSingleLoginLimitationResult();
                _ret_._ret_ = (bool) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setSingleLoginLimitation API method.</summary>
    public class SetSingleLoginLimitationResult
    {
    }

    /// <summary>
    /// Sends the flag under "singleLogin". SetSingleLoginLimitationResult is empty, so the method's
    /// only outcome is returning or throwing.
    /// </summary>
    public SetSingleLoginLimitationResult setSingleLoginLimitation(bool singleLogin)
    {
        JsonObject _params = new JsonObject();
        _params["singleLogin"] = (JsonValue)singleLogin;
        JsonObject _ret_ = RpcCall("setSingleLoginLimitation",_params);
        return new SetSingleLoginLimitationResult
        {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSingleLoginLimitation(bool singleLogin, AsyncRpcResponse<SetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setSingleLoginLimitation(singleLogin, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// No reply data is read after the call; rsp receives an empty result, and an exception inside
    /// rsp is passed to fail.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSingleLoginLimitation(bool singleLogin, AsyncRpcResponse<SetSingleLoginLimitationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["singleLogin"] = (JsonValue)singleLogin;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setSingleLoginLimitation",_params, (_result) =>
        {
            try
            {
                SetSingleLoginLimitationResult _ret_ = new SetSingleLoginLimitationResult();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getSSHSettings API method.</summary>
    public class GetSSHSettingsResult
    {
        /// <summary>
        /// Filled by SSHSettings.Decode from the reply's "_ret_" object, with this proxy's Agent.
        /// </summary>
        public SSHSettings _ret_;
    }

    /// <summary>
    /// Blocking getter: the "_ret_" member is cast to JsonObject and decoded in one step, and
    /// failures propagate to the caller.
    /// </summary>
    public GetSSHSettingsResult getSSHSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getSSHSettings",_params);
        return new GetSSHSettingsResult
        {
            _ret_ = SSHSettings.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHSettings(AsyncRpcResponse<GetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSSHSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHSettings(AsyncRpcResponse<GetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getSSHSettings",_params, (_result) =>
        {
            try
            {
                GetSSHSettingsResult _ret_ = new GetSSHSettingsResult();
                _ret_._ret_ = SSHSettings.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setSSHSettings API method.</summary>
    public class SetSSHSettingsResult
    {
    }

    /// <summary>
    /// Encodes the SSHSettings under "settings". The result class is empty, so no status code comes
    /// back, unlike the setters that return an int.
    /// </summary>
    public SetSSHSettingsResult setSSHSettings(SSHSettings settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setSSHSettings",_params);
        return new SetSSHSettingsResult
        {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSSHSettings(SSHSettings settings, AsyncRpcResponse<SetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setSSHSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// A null settings argument fails at Encode inside the guarded stage, so fail is called and
    /// null is returned without a request.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSSHSettings(SSHSettings settings, AsyncRpcResponse<SetSSHSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setSSHSettings",_params, (_result) =>
        {
            try
            {
                SetSSHSettingsResult _ret_ = new SetSSHSettingsResult();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getSSHHostKeys API method.</summary>
    public class GetSSHHostKeysResult
    {
        /// <summary>
        /// Holds the List built by ToList and exposed as IEnumerable, so iterating it several times
        /// does not decode the reply again.
        /// </summary>
        public System.Collections.Generic.IEnumerable<SSHHostKey_2_0_0> _ret_;
    }

    /// <summary>
    /// Each element of the "_ret_" array is cast to JsonObject and decoded into an
    /// SSHHostKey_2_0_0, keeping array order. For example, a reply array of three key objects gives
    /// a list of three, and an empty array gives an empty list rather than null.
    /// </summary>
    public GetSSHHostKeysResult getSSHHostKeys()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getSSHHostKeys",_params);
        return new GetSSHHostKeysResult
        {
            _ret_ = _ret_["_ret_"].AsJsonArray.Select((_value) => (SSHHostKey_2_0_0) SSHHostKey_2_0_0.Decode((JsonObject) _value, Agent)).ToList()
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHHostKeys(AsyncRpcResponse<GetSSHHostKeysResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSSHHostKeys(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSSHHostKeys(AsyncRpcResponse<GetSSHHostKeysResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getSSHHostKeys",_params, (_result) =>
        {
            try
            {
                GetSSHHostKeysResult _ret_ = new GetSSHHostKeysResult();
                // ToList matters here. Without it, Select would defer decoding until rsp or later
                // code iterated the result, outside this try, and a bad element would no longer be
                // reported through fail.
                _ret_._ret_ = _result["_ret_"].AsJsonArray.Select((_value) => (SSHHostKey_2_0_0) SSHHostKey_2_0_0.Decode((JsonObject) _value, Agent)).ToList();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getRestrictedServiceAgreement API method.</summary>
    public class GetRestrictedServiceAgreementResult
    {
        /// <summary>
        /// Filled by RestrictedServiceAgreement.Decode from the reply's "_ret_" object.
        /// </summary>
        public RestrictedServiceAgreement _ret_;
    }

    /// <summary>
    /// Calls "getRestrictedServiceAgreement" with no parameters and decodes the reply with this
    /// proxy's Agent; errors propagate to the caller.
    /// </summary>
    public GetRestrictedServiceAgreementResult getRestrictedServiceAgreement()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getRestrictedServiceAgreement",_params);
        return new GetRestrictedServiceAgreementResult
        {
            _ret_ = RestrictedServiceAgreement.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRestrictedServiceAgreement(AsyncRpcResponse<GetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getRestrictedServiceAgreement(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getRestrictedServiceAgreement(AsyncRpcResponse<GetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getRestrictedServiceAgreement",_params, (_result) =>
        {
            try
            {
                GetRestrictedServiceAgreementResult _ret_ = new GetRestrictedServiceAgreementResult();
                _ret_._ret_ = RestrictedServiceAgreement.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setRestrictedServiceAgreement API method.</summary>
    public class SetRestrictedServiceAgreementResult
    {
        public int _ret_;
    }

    /// <summary>
    /// Encodes the agreement under "settings" and returns the remote int status from "_ret_"; a
    /// null argument throws at Encode before any call.
    /// </summary>
    public SetRestrictedServiceAgreementResult setRestrictedServiceAgreement(RestrictedServiceAgreement settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setRestrictedServiceAgreement",_params);
        return new SetRestrictedServiceAgreementResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRestrictedServiceAgreement(RestrictedServiceAgreement settings, AsyncRpcResponse<SetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setRestrictedServiceAgreement(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Encoding errors reach fail with a null return; after the call, the status is unpacked inside
    /// the try before rsp receives it.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setRestrictedServiceAgreement(RestrictedServiceAgreement settings, AsyncRpcResponse<SetRestrictedServiceAgreementResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setRestrictedServiceAgreement",_params, (_result) =>
        {
            try
            {
                SetRestrictedServiceAgreementResult _ret_ = new SetRestrictedServiceAgreementResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getSupportedFrontPanelPrivileges API method.</summary>
    public class GetSupportedFrontPanelPrivilegesResult
    {
        /// <summary>
        /// A List of strings built by ToList, exposed as IEnumerable.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> _ret_;
    }

    /// <summary>
    /// Each array element is cast to string and the list is materialized immediately; an empty
    /// array yields an empty list.
    /// </summary>
    public GetSupportedFrontPanelPrivilegesResult getSupportedFrontPanelPrivileges()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getSupportedFrontPanelPrivileges",_params);
        return new GetSupportedFrontPanelPrivilegesResult
        {
            _ret_ = _ret_["_ret_"].AsJsonArray.Select((_value) => (string)_value).ToList()
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedFrontPanelPrivileges(AsyncRpcResponse<GetSupportedFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getSupportedFrontPanelPrivileges(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// ToList runs inside the try, so an element that cannot be cast to string is reported through
    /// fail instead of surfacing later when the caller iterates.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedFrontPanelPrivileges(AsyncRpcResponse<GetSupportedFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getSupportedFrontPanelPrivileges",_params, (_result) =>
        {
            try
            {
                GetSupportedFrontPanelPrivilegesResult _ret_ = new GetSupportedFrontPanelPrivilegesResult();
                _ret_._ret_ = _result["_ret_"].AsJsonArray.Select((_value) => (string)_value).ToList();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getFrontPanelPrivileges API method.</summary>
    public class GetFrontPanelPrivilegesResult
    {
        public System.Collections.Generic.IEnumerable<string> _ret_;
    }

    /// <summary>
    /// Decoded exactly like getSupportedFrontPanelPrivileges, one string per array element in reply
    /// order; only the remote method name differs.
    /// </summary>
    public GetFrontPanelPrivilegesResult getFrontPanelPrivileges()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getFrontPanelPrivileges",_params);
        return new GetFrontPanelPrivilegesResult
        {
            _ret_ = _ret_["_ret_"].AsJsonArray.Select((_value) => (string)_value).ToList()
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFrontPanelPrivileges(AsyncRpcResponse<GetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getFrontPanelPrivileges(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// As with the supported list, materializing inside the try keeps element conversion errors on
    /// the fail path.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFrontPanelPrivileges(AsyncRpcResponse<GetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getFrontPanelPrivileges",_params, (_result) =>
        {
            try
            {
                GetFrontPanelPrivilegesResult _ret_ = new GetFrontPanelPrivilegesResult();
                _ret_._ret_ = _result["_ret_"].AsJsonArray.Select((_value) => (string)_value).ToList();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setFrontPanelPrivileges API method.</summary>
    public class SetFrontPanelPrivilegesResult
    {
        public int _ret_;
    }

    /// <summary>
    /// Each string becomes a JsonValue and the sequence is wrapped in a JsonArray, so two names
    /// produce a two-element array in the same order. A null privileges argument makes Select throw
    /// ArgumentNullException before anything is sent.
    /// </summary>
    public SetFrontPanelPrivilegesResult setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges)
    {
        JsonObject _params = new JsonObject();
        _params["privileges"] = (JsonValue)new JsonArray(privileges.Select((_value) => (JsonValue) (JsonValue)_value));
        JsonObject _ret_ = RpcCall("setFrontPanelPrivileges",_params);
        return new SetFrontPanelPrivilegesResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges, AsyncRpcResponse<SetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setFrontPanelPrivileges(privileges, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setFrontPanelPrivileges(System.Collections.Generic.IEnumerable<string> privileges, AsyncRpcResponse<SetFrontPanelPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            // Building the array sits in the guarded stage, so a null privileges sequence ends in
            // fail and a null return rather than an exception to the caller.
            _params["privileges"] = (JsonValue)new JsonArray(privileges.Select((_value) => (JsonValue) (JsonValue)_value));
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setFrontPanelPrivileges",_params, (_result) =>
        {
            try
            {
                SetFrontPanelPrivilegesResult _ret_ = new SetFrontPanelPrivilegesResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setDefaultAdminAccountPassword API method.</summary>
    public class SetDefaultAdminAccountPasswordResult
    {
        /**
         *There are errors in the method argument. Some reasons may be: The password format is incorrect. The password is empty.
         */
        public int _ret_;
    }

    /// <summary>
    /// Both arguments go into one object, under "password" and "disableStrongPasswordReq". The
    /// password string is placed in the request as given, and the int status from "_ret_" is
    /// returned unchanged.
    /// </summary>
    public SetDefaultAdminAccountPasswordResult setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq)
    {
        JsonObject _params = new JsonObject();
        _params["password"] = (JsonValue)password;
        _params["disableStrongPasswordReq"] = (JsonValue)disableStrongPasswordReq;
        JsonObject _ret_ = RpcCall("setDefaultAdminAccountPassword",_params);
        return new SetDefaultAdminAccountPasswordResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq, AsyncRpcResponse<SetDefaultAdminAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setDefaultAdminAccountPassword(password, disableStrongPasswordReq, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setDefaultAdminAccountPassword(string password, bool disableStrongPasswordReq, AsyncRpcResponse<SetDefaultAdminAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        // Both assignments share one try, so if either throws, fail is told and no request is
        // sent, even when the first key was already set.
        try
        {
            _params["password"] = (JsonValue)password;
            _params["disableStrongPasswordReq"] = (JsonValue)disableStrongPasswordReq;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setDefaultAdminAccountPassword",_params, (_result) =>
        {
            try
            {
                SetDefaultAdminAccountPasswordResult _ret_ = new SetDefaultAdminAccountPasswordResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setAdminAccountPasswordHash API method.</summary>
    public class SetAdminAccountPasswordHashResult
    {
        /**
         *There are errors in the method argument. Some reasons may be; The password hash format is incorrect. The password hash is empty.
         */
        public int _ret_;
    }

    /// <summary>
    /// Sends the hash string under "passwordHash" exactly as passed; no format check is made on
    /// this side before the call.
    /// </summary>
    public SetAdminAccountPasswordHashResult setAdminAccountPasswordHash(string passwordHash)
    {
        JsonObject _params = new JsonObject();
        _params["passwordHash"] = (JsonValue)passwordHash;
        JsonObject _ret_ = RpcCall("setAdminAccountPasswordHash",_params);
        return new SetAdminAccountPasswordHashResult
        {
            _ret_ = (int) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAdminAccountPasswordHash(string passwordHash, AsyncRpcResponse<SetAdminAccountPasswordHashResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setAdminAccountPasswordHash(passwordHash, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The single-key parameter stage is guarded like the other setters, and the int status is
    /// unpacked inside the success lambda's try before rsp runs.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setAdminAccountPasswordHash(string passwordHash, AsyncRpcResponse<SetAdminAccountPasswordHashResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["passwordHash"] = (JsonValue)passwordHash;
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setAdminAccountPasswordHash",_params, (_result) =>
        {
            try
            {
                SetAdminAccountPasswordHashResult _ret_ = new SetAdminAccountPasswordHashResult();
                _ret_._ret_ = (int) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for isSecureBootActive API method.</summary>
    public class IsSecureBootActiveResult
    {
        public bool _ret_;
    }

    /// <summary>
    /// Reads a boolean from "_ret_" with no parameters sent; the blocking form propagates any error
    /// to the caller.
    /// </summary>
    public IsSecureBootActiveResult isSecureBootActive()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("isSecureBootActive",_params);
        return new IsSecureBootActiveResult
        {
            _ret_ = (bool) _ret_["_ret_"]
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest isSecureBootActive(AsyncRpcResponse<IsSecureBootActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return isSecureBootActive(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The boolean cast happens inside the try, so an exception from it goes to fail and rsp is not
    /// called.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest isSecureBootActive(AsyncRpcResponse<IsSecureBootActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("isSecureBootActive",_params, (_result) =>
        {
            try
            {
                IsSecureBootActiveResult _ret_ = new IsSecureBootActiveResult();
                _ret_._ret_ = (bool) _result["_ret_"];
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getTpmInfo API method.</summary>
    public class GetTpmInfoResult
    {
        /// <summary>
        /// Filled by TpmInfo.Decode from the reply's "_ret_" object.
        /// </summary>
        public TpmInfo _ret_;
    }

    /// <summary>
    /// Blocking getter: casts the "_ret_" member to JsonObject and decodes it with this proxy's
    /// Agent in one expression.
    /// </summary>
    public GetTpmInfoResult getTpmInfo()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getTpmInfo",_params);
        return new GetTpmInfoResult
        {
            _ret_ = TpmInfo.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getTpmInfo(AsyncRpcResponse<GetTpmInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getTpmInfo(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getTpmInfo(AsyncRpcResponse<GetTpmInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getTpmInfo",_params, (_result) =>
        {
            try
            {
                GetTpmInfoResult _ret_ = new GetTpmInfoResult();
                _ret_._ret_ = TpmInfo.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getActiveFipsSettings API method.</summary>
    public class GetActiveFipsSettingsResult
    {
        public FipsSettings _ret_;
    }

    /// <summary>
    /// Uses the same FipsSettings decoder as getPersistentFipsSettings; the two methods differ only
    /// in the remote method name they call.
    /// </summary>
    public GetActiveFipsSettingsResult getActiveFipsSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getActiveFipsSettings",_params);
        return new GetActiveFipsSettingsResult
        {
            _ret_ = FipsSettings.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveFipsSettings(AsyncRpcResponse<GetActiveFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getActiveFipsSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Decoding runs inside the lambda's try, so a FipsSettings reply the decoder rejects reaches
    /// fail.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveFipsSettings(AsyncRpcResponse<GetActiveFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getActiveFipsSettings",_params, (_result) =>
        {
            try
            {
                GetActiveFipsSettingsResult _ret_ = new GetActiveFipsSettingsResult();
                _ret_._ret_ = FipsSettings.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for getPersistentFipsSettings API method.</summary>
    public class GetPersistentFipsSettingsResult
    {
        public FipsSettings _ret_;
    }

    /// <summary>
    /// Calls "getPersistentFipsSettings" and decodes into the same FipsSettings type as the active
    /// getter.
    /// </summary>
    public GetPersistentFipsSettingsResult getPersistentFipsSettings()
    {
        JsonObject _params = null;
        JsonObject _ret_ = RpcCall("getPersistentFipsSettings",_params);
        return new GetPersistentFipsSettingsResult
        {
            _ret_ = FipsSettings.Decode((JsonObject) _ret_["_ret_"], Agent)
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPersistentFipsSettings(AsyncRpcResponse<GetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getPersistentFipsSettings(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPersistentFipsSettings(AsyncRpcResponse<GetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        return RpcCall("getPersistentFipsSettings",_params, (_result) =>
        {
            try
            {
                GetPersistentFipsSettingsResult _ret_ = new GetPersistentFipsSettingsResult();
                _ret_._ret_ = FipsSettings.Decode((JsonObject) _result["_ret_"], Agent);
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    ///<summary>Result wrapper class for setPersistentFipsSettings API method.</summary>
    public class SetPersistentFipsSettingsResult
    {
    }

    /// <summary>
    /// This class offers a setter only for the persistent FIPS settings, not the active ones. The
    /// result class is empty, so success is signalled only by returning normally.
    /// </summary>
    public SetPersistentFipsSettingsResult setPersistentFipsSettings(FipsSettings settings)
    {
        JsonObject _params = new JsonObject();
        _params["settings"] = (JsonValue)settings.Encode();
        JsonObject _ret_ = RpcCall("setPersistentFipsSettings",_params);
        return new SetPersistentFipsSettingsResult
        {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPersistentFipsSettings(FipsSettings settings, AsyncRpcResponse<SetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setPersistentFipsSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// A null settings argument fails at Encode in the guarded stage, so fail is called and null is
    /// returned; after a reply, rsp receives an empty result.
    /// </summary>
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPersistentFipsSettings(FipsSettings settings, AsyncRpcResponse<SetPersistentFipsSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        try
        {
            _params["settings"] = (JsonValue)settings.Encode();
        }
        catch (Exception e)
        {
            if (fail != null)
            {
                fail(e);
            }
            return null;
        }
        return RpcCall("setPersistentFipsSettings",_params, (_result) =>
        {
            try
            {
                SetPersistentFipsSettingsResult _ret_ = new SetPersistentFipsSettingsResult();
                rsp(_ret_);
            }
            catch (Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Created once for the class and shared by every instance built through the two-argument
    /// constructor. The identifier string ends with 5.0.1, matching the class name's suffix, and
    /// the second argument is passed as null.
    /// </summary>
    public static readonly TypeInfo typeInfo = new
        TypeInfo("security.Security:5.0.1", null);
}

}
