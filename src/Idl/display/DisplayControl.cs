/*
 * Exposes a remote display-control object as a JSON-RPC proxy with three calls: list the available
 * default views, read the current default view and set it by id. Each call comes in a blocking
 * form and a callback form. The blocking form sends the request through RpcCall and reads the
 * "_ret_" field of the reply into a small result class. The callback form hands RpcCall a success
 * delegate that decodes the same field and then invokes the caller's handler. DefaultViewItem
 * converts one {id, description} JSON object to and from a typed value.
 */
namespace Com.Jalsarix.Idl.display {
    using System;
    using System.Linq;
    using Com.Jalsarix.Util;
    using Com.Jalsarix.JsonRpc;

    /// <summary>
    /// Every call goes through the inherited RpcCall overloads, using the agent and resource id
    /// passed to the constructors.
    /// </summary>
    public class DisplayControl : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// The two-argument constructor falls back to this type descriptor when no other is
        /// supplied.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("display.DisplayControl:1.0.0", null);

        /// <summary>
        /// These integer codes sit beside setDefaultView, whose reply is decoded as a plain int.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_INVALID_VALUE = 1;

        public DisplayControl(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public DisplayControl(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// A null proxy yields null. Otherwise the new proxy shares the source's agent and rid and
        /// keeps the source's StaticTypeInfo rather than this class's typeInfo.
        /// </summary>
        public static DisplayControl StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return (proxy == null)? null : new DisplayControl(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // getAvailableDefaultViews
        // 
        public GetAvailableDefaultViewsResult getAvailableDefaultViews()
        {
            // Calls without arguments pass a null parameter object instead of an empty one.
            LightJson.JsonObject _reqParam_ = null;
            LightJson.JsonObject _result_ = RpcCall("getAvailableDefaultViews", _reqParam_);

            // The List constructor enumerates the query at once, so every element is decoded here
            // and a malformed element throws before this method returns.
            return new GetAvailableDefaultViewsResult
            {
                _ret_ = new System.Collections.Generic.List<DefaultViewItem>(from _value in _result_["_ret_"].AsJsonArray select (DefaultViewItem.Decode((LightJson.JsonObject)_value, agent)))
            };
        }

        /// <summary>
        /// Same as the three-argument overload, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getAvailableDefaultViews(AsyncRpcResponse<GetAvailableDefaultViewsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAvailableDefaultViews(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAvailableDefaultViews(AsyncRpcResponse<GetAvailableDefaultViewsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _reqParam_ = null;
            // The try in the delegate also wraps rsp, so an exception thrown by the caller's own
            // success handler reaches fail too. When fail is null the exception is dropped.
            return RpcCall("getAvailableDefaultViews", _reqParam_, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result)
                { 
                try
                {
                    GetAvailableDefaultViewsResult _ret_ = new GetAvailableDefaultViewsResult();
                    // Building the List forces decoding inside the try. A lazy query would instead
                    // throw later, wherever the caller enumerates the result, outside this catch.
                    _ret_._ret_ = new System.Collections.Generic.List<DefaultViewItem>(from _value in _result["_ret_"].AsJsonArray select (DefaultViewItem.Decode((LightJson.JsonObject)_value, agent)));

                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
                }
                ), fail, rpcCtrl);
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // getDefaultView
        // 
        public GetDefaultViewResult getDefaultView()
        {
            LightJson.JsonObject _reqParam_ = null;
            // The reply's "_ret_" value is cast to string with no further checks.
            LightJson.JsonObject _result_ = RpcCall("getDefaultView", _reqParam_);

            return new GetDefaultViewResult
            {
                _ret_ = (string)_result_["_ret_"]
            };
        }

        public AsyncRequest getDefaultView(AsyncRpcResponse<GetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDefaultView(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getDefaultView(AsyncRpcResponse<GetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _reqParam_ = null;
            return RpcCall("getDefaultView", _reqParam_, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result)
                { 
                try
                {
                    GetDefaultViewResult _ret_ = new GetDefaultViewResult();
                    // A failed cast here is caught below and passed to fail rather than to rsp.
                    _ret_._ret_ = (string)_result["_ret_"];

                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
                }
                ), fail, rpcCtrl);
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // setDefaultView
        // 
        public SetDefaultViewResult setDefaultView(string id)
        {
            // The id is sent as the only request field, under the key "id".
            LightJson.JsonObject _reqParam_ = new LightJson.JsonObject();
            _reqParam_["id"] = id;

            LightJson.JsonObject _result_ = RpcCall("setDefaultView", _reqParam_);

            return new SetDefaultViewResult
            {
                _ret_ = (int)_result_["_ret_"]
            };
        }

        public AsyncRequest setDefaultView(string id, AsyncRpcResponse<SetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setDefaultView(id, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the no-argument calls, parameter building sits in its own try. An error there is
        /// reported synchronously through fail before any request is sent.
        /// </summary>
        public AsyncRequest setDefaultView(string id, AsyncRpcResponse<SetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _reqParam_ = new LightJson.JsonObject();
            try
            {
                _reqParam_["id"] = id;

            }
            catch (Exception e)
            {
                if (fail != null) fail(e);
                // In that case the caller gets null instead of an AsyncRequest and must check for
                // it.
                return null;
            }

            return RpcCall("setDefaultView", _reqParam_, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result)
                { 
                try
                {
                    SetDefaultViewResult _ret_ = new SetDefaultViewResult();
                    // The reply's "_ret_" value is converted to int. A conversion error is caught
                    // below and routed to fail.
                    _ret_._ret_ = (int)_result["_ret_"];

                    rsp(_ret_);
                }
                catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
                }
                ), fail, rpcCtrl);
        }

        /// <summary>
        /// Describes one selectable default view. Its id is the value setDefaultView takes.
        /// </summary>
        public class DefaultViewItem : System.ICloneable
        {
            public string id = "";
            public string description = "";
            public DefaultViewItem()
            {
            }

            /// <summary>
            /// Copies both fields into a fresh instance. Strings are immutable, so sharing their
            /// references cannot link the copy to the original.
            /// </summary>
            public Object Clone()
            {
                var _dst_ = new DefaultViewItem();
                    _dst_.id = id;
                    _dst_.description = description;

                return _dst_;
            }

            /// <summary>
            /// Writes the same two keys that Decode reads, so Encode followed by Decode gives back
            /// an equal item.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject _value_ = new LightJson.JsonObject();
                _value_["id"] = id;
                _value_["description"] = description;

                return _value_;
            }

            /// <summary>
            /// Reads "id" and "description" by direct string casts.
            /// </summary>
            public static DefaultViewItem Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                var _value_ = new DefaultViewItem();
                    _value_.id = (string)json["id"];
                    _value_.description = (string)json["description"];

                return _value_;
            }
        }

        public class GetAvailableDefaultViewsResult
        {
            /// <summary>
            /// The decoders always assign a List to this field, so it can be enumerated more than
            /// once without decoding again.
            /// </summary>
            public System.Collections.Generic.IEnumerable<DefaultViewItem> _ret_;
            public GetAvailableDefaultViewsResult()
            {
            }
        }
        public class GetDefaultViewResult
        {
            /// <summary>
            /// Holds the id of the current default view.
            /// </summary>
            public string _ret_;
            public GetDefaultViewResult()
            {
            }
        }
        public class SetDefaultViewResult
        {
            /// <summary>
            /// Holds the integer returned by setDefaultView exactly as received.
            /// </summary>
            public int _ret_;
            public SetDefaultViewResult()
            {
            }
        }
    }
}
