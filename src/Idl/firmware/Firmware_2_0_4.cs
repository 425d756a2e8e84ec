/*
 * Wraps a remote firmware object as a JSON-RPC proxy. Each remote method gets a blocking form that
 * returns a result object, plus two callback forms that return an AsyncRequest. A blocking form
 * builds a params object, which is null when the method takes none, and passes it to the inherited
 * RpcCall. It then reads any return value from the reply's "_ret_" key, and getImageInfo also
 * reads "info". A callback form gives RpcCall a delegate that decodes the same keys and passes the
 * result to the success handler. Any exception raised there goes to the failure handler. The
 * shorter callback overload always forwards with RpcCtrl.Default.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.firmware {
// interface Firmware:2.0.4
public class Firmware_2_0_4 : Com.Jalsarix.JsonRpc.ObjectProxy {
    /// <summary>
    /// Type info for "firmware.Firmware:2.0.4" with a null parent. The new modifier hides the base
    /// class's static field of the same name, and the two-argument constructor passes this value to
    /// the base.
    /// </summary>
    public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.Firmware:2.0.4", null);
    /// <summary>
    /// Lets the caller choose the type info the base proxy records; StaticCast uses this to pass
    /// along the source proxy's StaticTypeInfo.
    /// </summary>
    public Firmware_2_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
    }
    /// <summary>
    /// Binds to the given agent and resource id and records this class's own typeInfo.
    /// </summary>
    public Firmware_2_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
    }
    /// <summary>
    /// A null proxy yields null. Otherwise a new wrapper is built over the same agent and rid,
    /// keeping the source proxy's StaticTypeInfo rather than this class's typeInfo. StaticCast
    /// itself makes no RpcCall.
    /// </summary>
    public static Firmware_2_0_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
        return (proxy == null) 
            ? null : new Firmware_2_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    // collection of embedded types
    public class Info : System.ICloneable {
        public Info() {}
        
        /// <summary>
        /// Copies the three string fields into a new Info. Strings are immutable, so the clone
        /// shares no mutable state with the source.
        /// </summary>
        public object Clone() {
            return new Info {
                product = this.product,
                platform = this.platform,
                version = this.version
            };
        }
        
        /// <summary>
        /// Writes the fields under the keys "product", "platform" and "version", which are the same
        /// keys Decode reads back.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {
                ["product"] = (LightJson.JsonValue) this.product, 
                ["platform"] = (LightJson.JsonValue) this.platform, 
                ["version"] = (LightJson.JsonValue) this.version
            };
        }
        
        /// <summary>
        /// Builds an Info from the three keys that Encode writes. Both forms of getInfo call it on
        /// the reply's "_ret_" object.
        /// </summary>
        public static Info Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Info {
                product = (string) json["product"],
                platform = (string) json["platform"],
                version = (string) json["version"]
            };
        }
        /// <summary>
        /// The fields start as empty strings, so a freshly made Info encodes empty values rather
        /// than nulls.
        /// </summary>
        public string product = "";
        public string platform = "";
        public string version = "";
    }
    public class GetInfoResult {
        public Info _ret_;
        public GetInfoResult() {
        }
    }
    
    // method getInfo
    public GetInfoResult getInfo()
    {
        // A null params object stands for a method with no arguments, and every parameterless
        // method below follows the same convention.
        LightJson.JsonObject _params = null;
        // This form has no try block, so an exception thrown by RpcCall or by the decode below
        // propagates straight to the caller.
        var _result = RpcCall("getInfo", _params);
        return new GetInfoResult {
            _ret_ = Info.Decode((LightJson.JsonObject) _result["_ret_"], agent),
        };
    }
    public Com.Jalsarix.Util.AsyncRequest getInfo(
        AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        // Convenience overload that forwards both handlers unchanged and uses RpcCtrl.Default as
        // the call control.
        return getInfo(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest getInfo(
        AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        // Passes RpcCall the method name, the params, a success delegate, the failure handler and
        // rpcCtrl, then returns RpcCall's AsyncRequest to the caller.
        return RpcCall(
            "getInfo",
            _params,
            delegate(LightJson.JsonObject _result) {
                // The try covers both decoding and the rsp call, so an exception thrown by the
                // caller's own success handler is also delivered to fail.
                try {
                    GetInfoResult _data = new GetInfoResult();
                    _data._ret_ = Info.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_data);
                } catch (System.Exception ex) {
                    // When fail is null, the exception is caught and dropped, and nothing further
                    // happens.
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class RebootResult {
        public RebootResult() {
        }
    }
    
    // method reboot
    public RebootResult reboot()
    {
        LightJson.JsonObject _params = null;
        // The reply is not inspected. Only RpcCall's return matters, and any exception it throws
        // reaches the caller before a RebootResult is made.
        var _result = RpcCall("reboot", _params);
        return new RebootResult();
    }
    public Com.Jalsarix.Util.AsyncRequest reboot(
        AsyncRpcResponse<RebootResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return reboot(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest reboot(
        AsyncRpcResponse<RebootResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "reboot",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    // No reply data is read, so success is reported as soon as RpcCall invokes
                    // this delegate.
                    RebootResult _data = new RebootResult();
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class FactoryResetResult {
        public FactoryResetResult() {
        }
    }
    
    // method factoryReset
    public FactoryResetResult factoryReset()
    {
        LightJson.JsonObject _params = null;
        // As with reboot, the reply is ignored, and an empty result object only marks that RpcCall
        // returned.
        var _result = RpcCall("factoryReset", _params);
        return new FactoryResetResult();
    }
    public Com.Jalsarix.Util.AsyncRequest factoryReset(
        AsyncRpcResponse<FactoryResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return factoryReset(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest factoryReset(
        AsyncRpcResponse<FactoryResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "factoryReset",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    FactoryResetResult _data = new FactoryResetResult();
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class HardFactoryResetResult {
        /// <summary>
        /// Integer return code taken from the reply's "_ret_" key; its values are not interpreted
        /// here.
        /// </summary>
        public int _ret_;
        public HardFactoryResetResult() {
        }
    }
    
    // method hardFactoryReset
    public HardFactoryResetResult hardFactoryReset()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("hardFactoryReset", _params);
        // Converts the reply's "_ret_" JSON value with LightJson's explicit int conversion.
        return new HardFactoryResetResult {
            _ret_ = (int) _result["_ret_"],
        };
    }
    public Com.Jalsarix.Util.AsyncRequest hardFactoryReset(
        AsyncRpcResponse<HardFactoryResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return hardFactoryReset(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest hardFactoryReset(
        AsyncRpcResponse<HardFactoryResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "hardFactoryReset",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    HardFactoryResetResult _data = new HardFactoryResetResult();
                    // The conversion runs inside the try, so any exception it raises goes to fail
                    // and rsp is skipped.
                    _data._ret_ = (int) _result["_ret_"];
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class ManufacturingResetResult {
        public int _ret_;
        public ManufacturingResetResult() {
        }
    }
    
    // method manufacturingReset
    public ManufacturingResetResult manufacturingReset()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("manufacturingReset", _params);
        // The reply has the same shape as hardFactoryReset's: one integer under "_ret_".
        return new ManufacturingResetResult {
            _ret_ = (int) _result["_ret_"],
        };
    }
    public Com.Jalsarix.Util.AsyncRequest manufacturingReset(
        AsyncRpcResponse<ManufacturingResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return manufacturingReset(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest manufacturingReset(
        AsyncRpcResponse<ManufacturingResetResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "manufacturingReset",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    ManufacturingResetResult _data = new ManufacturingResetResult();
                    _data._ret_ = (int) _result["_ret_"];
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class GetVersionResult {
        public string _ret_;
        public GetVersionResult() {
        }
    }
    
    // method getVersion
    public GetVersionResult getVersion()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("getVersion", _params);
        // The version is the raw "_ret_" string; it is not parsed or compared here.
        return new GetVersionResult {
            _ret_ = (string) _result["_ret_"],
        };
    }
    public Com.Jalsarix.Util.AsyncRequest getVersion(
        AsyncRpcResponse<GetVersionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return getVersion(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest getVersion(
        AsyncRpcResponse<GetVersionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "getVersion",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    GetVersionResult _data = new GetVersionResult();
                    _data._ret_ = (string) _result["_ret_"];
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    public class GetUpdateHistoryResult {
        /// <summary>
        /// Declared as IEnumerable, but both getUpdateHistory forms always fill it with a List, so
        /// it can be enumerated more than once.
        /// </summary>
        public IEnumerable<Com.Jalsarix.Idl.firmware.UpdateHistoryEntry_2_0_0> _ret_;
        public GetUpdateHistoryResult() {
        }
    }
    
    // method getUpdateHistory
    public GetUpdateHistoryResult getUpdateHistory()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("getUpdateHistory", _params);
        // Decodes each element of the "_ret_" array as an UpdateHistoryEntry_2_0_0 in array order.
        // Wrapping the query in a List runs it immediately. For example, a three-element array
        // yields three entries, and an empty array yields an empty list.
        return new GetUpdateHistoryResult {
            _ret_ = new List<UpdateHistoryEntry_2_0_0>(from _value in _result["_ret_"].AsJsonArray select UpdateHistoryEntry_2_0_0.Decode((LightJson.JsonObject) _value, agent)),
        };
    }
    public Com.Jalsarix.Util.AsyncRequest getUpdateHistory(
        AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return getUpdateHistory(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest getUpdateHistory(
        AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "getUpdateHistory",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    GetUpdateHistoryResult _data = new GetUpdateHistoryResult();
                    // Building the List here forces every element to be decoded inside the try. A
                    // bad entry therefore reaches fail instead of surfacing later, when the caller
                    // enumerates _ret_.
                    _data._ret_ = new List<UpdateHistoryEntry_2_0_0>(from _value in _result["_ret_"].AsJsonArray select UpdateHistoryEntry_2_0_0.Decode((LightJson.JsonObject) _value, agent));
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    public class GetImageStatusResult {
        public ImageStatus _ret_;
        public GetImageStatusResult() {
        }
    }
    
    // method getImageStatus
    public GetImageStatusResult getImageStatus()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("getImageStatus", _params);
        return new GetImageStatusResult {
            _ret_ = ImageStatus.Decode((LightJson.JsonObject) _result["_ret_"], agent),
        };
    }
    public Com.Jalsarix.Util.AsyncRequest getImageStatus(
        AsyncRpcResponse<GetImageStatusResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return getImageStatus(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest getImageStatus(
        AsyncRpcResponse<GetImageStatusResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "getImageStatus",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    GetImageStatusResult _data = new GetImageStatusResult();
                    _data._ret_ = ImageStatus.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class DiscardImageResult {
        public DiscardImageResult() {
        }
    }
    
    // method discardImage
    public DiscardImageResult discardImage()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("discardImage", _params);
        // discardImage has no return value; the empty result only confirms that RpcCall returned
        // without throwing.
        return new DiscardImageResult();
    }
    public Com.Jalsarix.Util.AsyncRequest discardImage(
        AsyncRpcResponse<DiscardImageResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return discardImage(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest discardImage(
        AsyncRpcResponse<DiscardImageResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "discardImage",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    DiscardImageResult _data = new DiscardImageResult();
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    public class GetImageInfoResult {
        public bool _ret_;
        /// <summary>
        /// Besides the boolean _ret_, getImageInfo returns a second output under the "info" key,
        /// which is decoded into this field.
        /// </summary>
        public ImageInfo_1_0_1 info;
        public GetImageInfoResult() {
        }
    }
    
    // method getImageInfo
    public GetImageInfoResult getImageInfo()
    {
        LightJson.JsonObject _params = null;
        var _result = RpcCall("getImageInfo", _params);
        // Both keys are read from the same reply, and "info" is decoded whatever the boolean
        // "_ret_" value is.
        return new GetImageInfoResult {
            _ret_ = (bool) _result["_ret_"],
            info = ImageInfo_1_0_1.Decode((LightJson.JsonObject) _result["info"], agent),
        };
    }
    public Com.Jalsarix.Util.AsyncRequest getImageInfo(
        AsyncRpcResponse<GetImageInfoResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return getImageInfo(rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest getImageInfo(
        AsyncRpcResponse<GetImageInfoResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _params = null;
        return RpcCall(
            "getImageInfo",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    GetImageInfoResult _data = new GetImageInfoResult();
                    _data._ret_ = (bool) _result["_ret_"];
                    // Decoded after _ret_ and before rsp, so if this throws, rsp never receives a
                    // partly filled result.
                    _data.info = ImageInfo_1_0_1.Decode((LightJson.JsonObject) _result["info"], agent);
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
    // collection of embedded types
    public class StartUpdateResult {
        public StartUpdateResult() {
        }
    }
    
    // method startUpdate
    public StartUpdateResult startUpdate(IEnumerable<UpdateFlags> flags)
    {
        // Each flag is sent as its enum value cast to int and then to double, which LightJson
        // holds as a JSON number. For example, a flag with underlying value 2 is sent as 2, and
        // the sequence order is kept. A null flags sequence throws ArgumentNullException here,
        // before RpcCall.
        var _params = new LightJson.JsonObject {
            ["flags"] = (LightJson.JsonValue) new LightJson.JsonArray(from _value in flags select (LightJson.JsonValue) ((double) (int) _value)),
        };
        var _result = RpcCall("startUpdate", _params);
        return new StartUpdateResult();
    }
    public Com.Jalsarix.Util.AsyncRequest startUpdate(
        IEnumerable<UpdateFlags> flags,
        AsyncRpcResponse<StartUpdateResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail)
    {
        return startUpdate(flags, rsp, fail, RpcCtrl.Default);
    }
    public Com.Jalsarix.Util.AsyncRequest startUpdate(
        IEnumerable<UpdateFlags> flags,
        AsyncRpcResponse<StartUpdateResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, 
        RpcCtrl rpcCtrl)
    {
        // Unlike the parameterless methods, this form builds its params before any call is made,
        // inside their own try.
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            // A null flags sequence makes the LINQ query throw ArgumentNullException here, and
            // that exception goes to fail.
            _params["flags"] = (LightJson.JsonValue) new LightJson.JsonArray(from _value in flags select (LightJson.JsonValue) ((double) (int) _value));
        } catch (System.Exception ex) {
            if (fail != null) fail(ex);
            // On a params error, no request is sent and null is returned in place of an
            // AsyncRequest, so callers must check for null. If fail is also null, the error goes
            // unreported.
            return null;
        }
        // From here the flow matches the other callback forms: rsp receives an empty
        // StartUpdateResult, and any exception rsp throws goes to fail.
        return RpcCall(
            "startUpdate",
            _params,
            delegate(LightJson.JsonObject _result) {
                try {
                    StartUpdateResult _data = new StartUpdateResult();
                    rsp(_data);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            },
            fail,
            rpcCtrl);
    }
}
}
