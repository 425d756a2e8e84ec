/*
 * Client-side proxies that turn local method calls into JSON-RPC requests on a remote object, and
 * turn the JSON replies back into typed result objects. Each remote operation has a blocking
 * method plus two asynchronous overloads, and the shorter overload only fills in RpcCtrl.Default
 * and forwards. Arguments are packed into a JsonObject keyed by parameter name, or passed as null
 * when there are none, and sent through the inherited RpcCall under the operation name. The
 * reply's "_ret_" entry is then converted into a small nested result class. The alias below lets
 * the code write PackageInfo_4_0_0 while the type actually used is PackageInfo_3_0_0.
 */
using PackageInfo_4_0_0 = Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.peripheral {
    /// <summary>
    /// Proxy for a remote object described by the "peripheral.Package:3.0.0" type descriptor; it
    /// adds the getPackageInfo operation on top of the base proxy.
    /// </summary>
    public class Package_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Full constructor: the caller supplies the TypeInfo, which is how StaticCast carries over
        /// the source proxy's type information instead of this class's own.
        /// </summary>
        public Package_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) :
                base(agent, rid, ti) {
        }

        /// <summary>
        /// Convenience constructor that binds the remote id to this class's static typeInfo.
        /// </summary>
        public Package_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) :
                this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Re-wraps an existing proxy as this type with no round trip and no type check. It copies
        /// Agent, Rid and StaticTypeInfo, so the new proxy addresses the same remote object as the
        /// old one. A null proxy yields null rather than an exception.
        /// </summary>
        public static Package_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Package_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public GetPackageInfoResult getPackageInfo() {
            LightJson.JsonObject _params = null;
            // The two-argument RpcCall blocks and returns the whole reply object; no RpcCtrl is
            // given on this path.
            LightJson.JsonObject _ret_ = RpcCall("getPackageInfo", _params);
            // The reply's "_ret_" member is cast to a JsonObject before decoding, and Decode also
            // receives this proxy's agent.
            return new GetPackageInfoResult() {
                _ret_ = PackageInfo_4_0_0.Decode((LightJson.JsonObject)_ret_["_ret_"], agent),
            };
        }

        /// <summary>
        /// Asynchronous form with default call control; it only forwards with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPackageInfo(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns the AsyncRequest handle from RpcCall at once. The decoded result arrives later
        /// through rsp, and errors go through fail when fail is non-null.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            // This raw JsonObject handler does the decoding, so the typed handler only ever
            // receives a fully built GetPackageInfoResult.
            return RpcCall("getPackageInfo", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         GetPackageInfoResult _ret = new GetPackageInfoResult();
                         _ret._ret_ = PackageInfo_4_0_0.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                         rsp(_ret);
                    } catch (System.Exception e) {
                         // Exceptions from decoding land here, and so do exceptions thrown by rsp
                         // itself, because rsp runs inside the same try. When fail is null the
                         // exception is discarded.
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Descriptor with a null parent, unlike the controller's descriptor further down, which
        /// chains to Package_2_0_0.typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.Package:3.0.0", null);

        /// <summary>
        /// Holder for the decoded reply; its single field mirrors the "_ret_" key of the JSON
        /// reply.
        /// </summary>
        public class GetPackageInfoResult {
            public PackageInfo_4_0_0 _ret_;
        }

    }
    /// <summary>
    /// Proxy for a door handle controller package, derived from Package_2_0_0 rather than from the
    /// Package_3_0_0 class above. Channel-addressed operations send an int "channel", and the
    /// setters also send a string value.
    /// </summary>
    public class DoorHandleControllerPackage_2_0_0 : Com.Jalsarix.Idl.peripheral.Package_2_0_0 {
        public DoorHandleControllerPackage_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) :
                base(agent, rid, ti) {
        }

        /// <summary>
        /// Binds to this class's typeInfo, whose parent link points at Package_2_0_0.typeInfo.
        /// </summary>
        public DoorHandleControllerPackage_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) :
                this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Same re-wrapping as Package_3_0_0.StaticCast, again without checking the remote object's
        /// real type.
        /// </summary>
        public static DoorHandleControllerPackage_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DoorHandleControllerPackage_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Sends "getSupportedHandleTypes" with null params and reads "_ret_" as a JSON array.
        /// </summary>
        public GetSupportedHandleTypesResult getSupportedHandleTypes() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getSupportedHandleTypes", _params);
            // Each element is cast to string and the sequence is copied into a List immediately,
            // so the result does not depend on the JSON array afterwards. For example, a reply of
            // {"_ret_": ["a","b"]} gives a two-element list "a", "b", and an empty array gives an
            // empty list.
            return new GetSupportedHandleTypesResult() {
                _ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select<LightJson.JsonValue, string>(_ret_["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                        return (string)_value;
                    })),
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getSupportedHandleTypes(AsyncRpcResponse<GetSupportedHandleTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSupportedHandleTypes(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The array conversion runs inside the success callback, so a malformed reply surfaces
        /// through fail rather than as an exception from this method.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSupportedHandleTypes(AsyncRpcResponse<GetSupportedHandleTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getSupportedHandleTypes", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         GetSupportedHandleTypesResult _ret = new GetSupportedHandleTypesResult();
                         _ret._ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select<LightJson.JsonValue, string>(_result["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                                return (string)_value;
                           }));
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Same shape as getSupportedHandleTypes, for the "getSupportedExternalDeviceTypes"
        /// operation.
        /// </summary>
        public GetSupportedExternalDeviceTypesResult getSupportedExternalDeviceTypes() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getSupportedExternalDeviceTypes", _params);
            return new GetSupportedExternalDeviceTypesResult() {
                _ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select<LightJson.JsonValue, string>(_ret_["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                        return (string)_value;
                    })),
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getSupportedExternalDeviceTypes(AsyncRpcResponse<GetSupportedExternalDeviceTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSupportedExternalDeviceTypes(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getSupportedExternalDeviceTypes(AsyncRpcResponse<GetSupportedExternalDeviceTypesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getSupportedExternalDeviceTypes", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         GetSupportedExternalDeviceTypesResult _ret = new GetSupportedExternalDeviceTypesResult();
                         _ret._ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select<LightJson.JsonValue, string>(_result["_ret_"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                                return (string)_value;
                           }));
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Queries one channel; the channel number travels as the JSON member "channel".
        /// </summary>
        public GetHandleTypeResult getHandleType(int channel) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["channel"] = channel;
            LightJson.JsonObject _ret_ = RpcCall("getHandleType", _params);
            // "_ret_" is read directly as a string, the handle type name for that channel.
            return new GetHandleTypeResult() {
                _ret_ = (string)_ret_["_ret_"],
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getHandleType(int channel, AsyncRpcResponse<GetHandleTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getHandleType(channel, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the parameterless async methods, this one fills its params inside a try block.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getHandleType(int channel, AsyncRpcResponse<GetHandleTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                 _params["channel"] = channel;
            } catch (System.Exception e) {
                 // If filling the params throws, fail is notified and null is returned in place of
                 // an AsyncRequest, so RpcCall is never reached and callers can get null here.
                 if (fail != null) fail(e);
                 return null;
            }
            return RpcCall("getHandleType", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         GetHandleTypeResult _ret = new GetHandleTypeResult();
                         // A missing or non-string "_ret_" is handled by the surrounding try and
                         // reported through fail.
                         _ret._ret_ = (string)_result["_ret_"];
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Channel-based counterpart of getHandleType for the external device type.
        /// </summary>
        public GetExternalDeviceTypeResult getExternalDeviceType(int channel) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["channel"] = channel;
            LightJson.JsonObject _ret_ = RpcCall("getExternalDeviceType", _params);
            return new GetExternalDeviceTypeResult() {
                _ret_ = (string)_ret_["_ret_"],
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getExternalDeviceType(int channel, AsyncRpcResponse<GetExternalDeviceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getExternalDeviceType(channel, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Follows the same steps as the async getHandleType: params in a try, early null return on
        /// failure, then decoding inside the callback.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getExternalDeviceType(int channel, AsyncRpcResponse<GetExternalDeviceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                 _params["channel"] = channel;
            } catch (System.Exception e) {
                 if (fail != null) fail(e);
                 return null;
            }
            return RpcCall("getExternalDeviceType", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         GetExternalDeviceTypeResult _ret = new GetExternalDeviceTypeResult();
                         _ret._ret_ = (string)_result["_ret_"];
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Sends both channel and handleType as named members and returns the reply's "_ret_" as an
        /// int.
        /// </summary>
        public SetHandleTypeResult setHandleType(int channel, string handleType) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["channel"] = channel;
            _params["handleType"] = handleType;
            LightJson.JsonObject _ret_ = RpcCall("setHandleType", _params);
            // The int is passed back unchanged; this method does not map it to the SUCCESS or ERR_
            // constants declared on this class.
            return new SetHandleTypeResult() {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        public Com.Jalsarix.Util.AsyncRequest setHandleType(int channel, string handleType, AsyncRpcResponse<SetHandleTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setHandleType(channel, handleType, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Both params are set in one try block. A failure on either is reported through fail, and
        /// the method returns null before any request is issued.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setHandleType(int channel, string handleType, AsyncRpcResponse<SetHandleTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                 _params["channel"] = channel;
                 _params["handleType"] = handleType;
            } catch (System.Exception e) {
                 if (fail != null) fail(e);
                 return null;
            }
            return RpcCall("setHandleType", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         SetHandleTypeResult _ret = new SetHandleTypeResult();
                         _ret._ret_ = (int)_result["_ret_"];
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// The second argument goes out under the JSON key "type", which differs from the
        /// "handleType" key used by setHandleType.
        /// </summary>
        public SetExternalDeviceTypeResult setExternalDeviceType(int channel, string type) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["channel"] = channel;
            _params["type"] = type;
            LightJson.JsonObject _ret_ = RpcCall("setExternalDeviceType", _params);
            return new SetExternalDeviceTypeResult() {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        public Com.Jalsarix.Util.AsyncRequest setExternalDeviceType(int channel, string type, AsyncRpcResponse<SetExternalDeviceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setExternalDeviceType(channel, type, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Mirrors the async setHandleType, with "type" as the second key.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setExternalDeviceType(int channel, string type, AsyncRpcResponse<SetExternalDeviceTypeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                 _params["channel"] = channel;
                 _params["type"] = type;
            } catch (System.Exception e) {
                 if (fail != null) fail(e);
                 return null;
            }
            return RpcCall("setExternalDeviceType", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                    try {
                         SetExternalDeviceTypeResult _ret = new SetExternalDeviceTypeResult();
                         // The reply's "_ret_" is cast to int; a non-numeric value throws inside
                         // the try and is routed to fail.
                         _ret._ret_ = (int)_result["_ret_"];
                         rsp(_ret);
                    } catch (System.Exception e) {
                         if (fail != null) fail(e);
                    }
               }), fail, rpcCtrl);
        }

        /// <summary>
        /// Integer codes published on the proxy, numbered 0, 1 and 2; nothing in this class reads
        /// them.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_NOT_SUPPORTED = 1;
        public const int ERR_OPERATION_FAILED = 2;

        /// <summary>
        /// Name string plus parent descriptor; the parent link chains this type to
        /// Package_2_0_0.typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DoorHandleControllerPackage:2.0.0", Package_2_0_0.typeInfo);

        /// <summary>
        /// The field is declared as IEnumerable&lt;string&gt;, but the proxy methods here store a
        /// List&lt;string&gt; in it.
        /// </summary>
        public class GetSupportedHandleTypesResult {
            public System.Collections.Generic.IEnumerable<string> _ret_;
        }

        public class GetSupportedExternalDeviceTypesResult {
            public System.Collections.Generic.IEnumerable<string> _ret_;
        }

        public class GetHandleTypeResult {
            public string _ret_;
        }

        public class GetExternalDeviceTypeResult {
            public string _ret_;
        }

        /// <summary>
        /// Holds the raw int from "_ret_" for setHandleType; SetExternalDeviceTypeResult below does
        /// the same for setExternalDeviceType.
        /// </summary>
        public class SetHandleTypeResult {
            public int _ret_;
        }

        public class SetExternalDeviceTypeResult {
            public int _ret_;
        }

    }
}
