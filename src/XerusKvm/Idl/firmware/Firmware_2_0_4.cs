/*
 * Wraps the remote firmware interface. Each operation has a blocking form that passes a method
 * name and JSON arguments to RpcCall and decodes the reply's "_ret_" member into a small result
 * class. Each also has two asynchronous forms: the short one forwards with RpcCtrl.Default, and
 * the long one gives RpcCall a callback that does the same decoding and then calls the success
 * handler. Only startUpdate sends arguments; every other call passes null input. Info,
 * UpdateHistoryEntry_2_0_0, ImageStatus and ImageInfo_1_0_1 turn reply objects into typed values
 * through their Decode methods.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using ImageStatus = Com.Jalsarix.Idl.firmware.ImageStatus;
using ImageInfo_1_0_1 = Com.Jalsarix.Idl.firmware.ImageInfo_1_0_1;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    /// <summary>
    /// Code-generated proxy class for interface firmware.Firmware:2.0.4
    /// </summary>
    public class Firmware_2_0_4 : ObjectProxy {
        /// <summary>
        /// The agent, resource id and type info go straight to the ObjectProxy base, which RpcCall
        /// uses to address the remote object.
        /// </summary>
        public Firmware_2_0_4(Agent agent, String rid, TypeInfo ti) : base(agent,rid,ti) {}
        /// <summary>
        /// Uses this class's own typeInfo, so a proxy built from only an agent and id is typed as
        /// this firmware interface.
        /// </summary>
        public Firmware_2_0_4(Agent agent, String rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Builds a second proxy over the same agent and rid, so both objects address the same
        /// remote resource. The new proxy takes the source proxy's StaticTypeInfo rather than this
        /// class's typeInfo. A null proxy yields null instead of throwing.
        /// </summary>
        public new static Firmware_2_0_4 StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null :new Firmware_2_0_4( proxy.Agent,
                                                               proxy.Rid,
                                                               proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The second argument is null here, while the event class passes its base type's info in
        /// that position.
        /// </summary>
        public new static readonly TypeInfo typeInfo =
            new TypeInfo("firmware.Firmware:2.0.4", null);

        /// <summary>
        /// Holds the decoded Info from the reply's "_ret_" member.
        /// </summary>
        public class GetInfoResult {
            public Info _ret_;    // struct type
        }
        /// <summary>
        /// A plain data copy of the product, platform and version strings. Encode and Decode use
        /// the same three keys, so Decode(Encode(x)) gives back equal fields.
        /// </summary>
        public class Info: ICloneable
        {
            /// <summary>
            /// The fields start as empty strings, so a fresh Info never holds null. Decode
            /// overwrites them with whatever the reply contains.
            /// </summary>
            public String product = "";
            public String platform = "";
            public String version = "";
            
            public Info() {}
            
            /// <summary>
            /// A shallow copy of the three fields. Strings are immutable in .NET, so sharing them
            /// between the copy and the original is enough to keep the two independent.
            /// </summary>
            public Object Clone()
            {
                Info newObj = new Info();
                newObj.product = this.product;
                newObj.platform = this.platform;
                newObj.version = this.version;
                return newObj;
            }
            
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["product"] = this.product;
                json["platform"] = this.platform;
                json["version"] = this.version;
                return json;
            }
            
            /// <summary>
            /// Each field is read by key and converted with LightJson's explicit string conversion.
            /// No key is checked before it is read.
            /// </summary>
            public static Info Decode(JsonObject json, Agent agent)
            {
                Info newObj = new Info();
                newObj.product = (String)json["product"];
                newObj.platform = (String)json["platform"];
                newObj.version = (String)json["version"];
                return newObj;
            }
        }
        /// <summary>
        /// A blocking call. The reply's "_ret_" member must be an object, because it is cast to
        /// JsonObject before Info.Decode reads its three keys.
        /// </summary>
        public GetInfoResult getInfo() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("getInfo", _in_);

            GetInfoResult result = new GetInfoResult();
            result._ret_ = Info.Decode((JsonObject)_ret_["_ret_"], agent);
            return result;
        }

        /// <summary>
        /// Convenience overload; it differs from the full form only in using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            // The delegate runs when the reply arrives. The try block covers both decoding and the
            // user's rsp handler, so an exception thrown inside rsp is also passed to fail. When
            // fail is null, such an exception goes no further than this catch.
            return RpcCall("getInfo", _in_, delegate (JsonObject _result) {
                try {
                    GetInfoResult result = new GetInfoResult();
                    result._ret_ = Info.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class RebootResult {
        }
        /// <summary>
        /// The reply carries no data; once RpcCall returns, an empty RebootResult is handed back.
        /// </summary>
        public RebootResult reboot() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("reboot", _in_);

            return new RebootResult();
        }

        public AsyncRequest reboot(AsyncRpcResponse<RebootResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return reboot(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest reboot(AsyncRpcResponse<RebootResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            // Same callback pattern as getInfo, but nothing is decoded. Only an exception from rsp
            // itself can reach fail through this catch.
            return RpcCall("reboot", _in_, delegate (JsonObject _result) {
                try {
                    RebootResult result = new RebootResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class FactoryResetResult {
        }
        /// <summary>
        /// Like reboot, the reply content is ignored and an empty result is returned.
        /// </summary>
        public FactoryResetResult factoryReset() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("factoryReset", _in_);

            return new FactoryResetResult();
        }

        public AsyncRequest factoryReset(AsyncRpcResponse<FactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return factoryReset(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest factoryReset(AsyncRpcResponse<FactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("factoryReset", _in_, delegate (JsonObject _result) {
                try {
                    FactoryResetResult result = new FactoryResetResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class HardFactoryResetResult {
            public int _ret_;    // int type
        }
        /// <summary>
        /// The reply's "_ret_" value goes through LightJson's explicit int conversion. The meaning
        /// of the number is left to the caller.
        /// </summary>
        public HardFactoryResetResult hardFactoryReset() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("hardFactoryReset", _in_);

            HardFactoryResetResult result = new HardFactoryResetResult();
            result._ret_ = (int)_ret_["_ret_"];
            return result;
        }

        public AsyncRequest hardFactoryReset(AsyncRpcResponse<HardFactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return hardFactoryReset(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest hardFactoryReset(AsyncRpcResponse<HardFactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            // Decodes the same "_ret_" int as the blocking form before calling rsp. A conversion
            // failure is reported through fail rather than thrown.
            return RpcCall("hardFactoryReset", _in_, delegate (JsonObject _result) {
                try {
                    HardFactoryResetResult result = new HardFactoryResetResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class ManufacturingResetResult {
            public int _ret_;    // int type
        }
        /// <summary>
        /// Same shape as hardFactoryReset: a single int read from "_ret_".
        /// </summary>
        public ManufacturingResetResult manufacturingReset() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("manufacturingReset", _in_);

            ManufacturingResetResult result = new ManufacturingResetResult();
            result._ret_ = (int)_ret_["_ret_"];
            return result;
        }

        public AsyncRequest manufacturingReset(AsyncRpcResponse<ManufacturingResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return manufacturingReset(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest manufacturingReset(AsyncRpcResponse<ManufacturingResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("manufacturingReset", _in_, delegate (JsonObject _result) {
                try {
                    ManufacturingResetResult result = new ManufacturingResetResult();
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class GetVersionResult {
            public String _ret_;    // string type
        }
        /// <summary>
        /// Returns the "_ret_" member converted to string, without the product and platform fields
        /// that getInfo also returns.
        /// </summary>
        public GetVersionResult getVersion() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("getVersion", _in_);

            GetVersionResult result = new GetVersionResult();
            result._ret_ = (string)_ret_["_ret_"];
            return result;
        }

        public AsyncRequest getVersion(AsyncRpcResponse<GetVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getVersion(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getVersion(AsyncRpcResponse<GetVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("getVersion", _in_, delegate (JsonObject _result) {
                try {
                    GetVersionResult result = new GetVersionResult();
                    result._ret_ = (string)_result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class GetUpdateHistoryResult {
            public IEnumerable<UpdateHistoryEntry_2_0_0> _ret_;    // sequence type
        }
        public GetUpdateHistoryResult getUpdateHistory() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("getUpdateHistory", _in_);

            GetUpdateHistoryResult result = new GetUpdateHistoryResult();
            // Every array element is decoded as an object. Wrapping the query in a List forces
            // that decoding to happen now, so a bad element makes this call fail instead of a
            // later enumeration. For example, a reply with two entries gives a list of two, and an
            // empty array gives an empty list.
            result._ret_ = new List<UpdateHistoryEntry_2_0_0>( from _value in _ret_["_ret_"].AsJsonArray select UpdateHistoryEntry_2_0_0.Decode( (JsonObject)_value, agent ) );
            return result;
        }

        public AsyncRequest getUpdateHistory(AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getUpdateHistory(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getUpdateHistory(AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("getUpdateHistory", _in_, delegate (JsonObject _result) {
                try {
                    GetUpdateHistoryResult result = new GetUpdateHistoryResult();
                    // The same eager decoding as the blocking form. A malformed element throws
                    // inside the try, so the caller learns of it through fail rather than rsp.
                    result._ret_ = new List<UpdateHistoryEntry_2_0_0>( from _value in _result["_ret_"].AsJsonArray select UpdateHistoryEntry_2_0_0.Decode( (JsonObject)_value, agent ) );
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class GetImageStatusResult {
            public ImageStatus _ret_;    // struct type
        }
        /// <summary>
        /// The reply's "_ret_" object is decoded by ImageStatus.Decode.
        /// </summary>
        public GetImageStatusResult getImageStatus() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("getImageStatus", _in_);

            GetImageStatusResult result = new GetImageStatusResult();
            result._ret_ = ImageStatus.Decode((JsonObject)_ret_["_ret_"], agent);
            return result;
        }

        public AsyncRequest getImageStatus(AsyncRpcResponse<GetImageStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getImageStatus(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getImageStatus(AsyncRpcResponse<GetImageStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("getImageStatus", _in_, delegate (JsonObject _result) {
                try {
                    GetImageStatusResult result = new GetImageStatusResult();
                    result._ret_ = ImageStatus.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class DiscardImageResult {
        }
        /// <summary>
        /// Sends no arguments and ignores the reply content.
        /// </summary>
        public DiscardImageResult discardImage() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("discardImage", _in_);

            return new DiscardImageResult();
        }

        public AsyncRequest discardImage(AsyncRpcResponse<DiscardImageResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return discardImage(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest discardImage(AsyncRpcResponse<DiscardImageResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("discardImage", _in_, delegate (JsonObject _result) {
                try {
                    DiscardImageResult result = new DiscardImageResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Unlike the other results, this one fills two fields from two separate reply keys:
        /// "_ret_" and "info".
        /// </summary>
        public class GetImageInfoResult {
            public bool _ret_;    // bool type
            public ImageInfo_1_0_1 info;    // struct type
        }
        public GetImageInfoResult getImageInfo() {
            JsonObject _in_ = null;
            JsonObject _ret_ = RpcCall("getImageInfo", _in_);

            GetImageInfoResult result = new GetImageInfoResult();
            // The reply must carry both "_ret_" and an "info" object, because both are read
            // unconditionally.
            result._ret_ = (bool)_ret_["_ret_"];
            result.info = ImageInfo_1_0_1.Decode((JsonObject)_ret_["info"], agent);
            return result;
        }

        public AsyncRequest getImageInfo(AsyncRpcResponse<GetImageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getImageInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getImageInfo(AsyncRpcResponse<GetImageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("getImageInfo", _in_, delegate (JsonObject _result) {
                try {
                    GetImageInfoResult result = new GetImageInfoResult();
                    result._ret_ = (bool)_result["_ret_"];
                    result.info = ImageInfo_1_0_1.Decode((JsonObject)_result["info"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        public class StartUpdateResult {
        }
        /// <summary>
        /// The flags are sent as a JSON array of numbers. Each enum value is converted to double,
        /// then to JsonValue; for example, a flag whose underlying value is 2 goes out as 2. An
        /// empty sequence sends an empty array.
        /// </summary>
        public StartUpdateResult startUpdate(IEnumerable<UpdateFlags> flags) {
            JsonObject _in_ = new JsonObject();
            // If flags is null, the LINQ query throws before any call is made.
            _in_["flags"] = new JsonArray (from _value in flags select (JsonValue)(double)_value);

            JsonObject _ret_ = RpcCall("startUpdate", _in_);

            return new StartUpdateResult();
        }

        public AsyncRequest startUpdate(IEnumerable<UpdateFlags> flags, AsyncRpcResponse<StartUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return startUpdate(flags, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the other asynchronous forms, the arguments are built before RpcCall. Any error
        /// in encoding them, such as null flags, is reported to fail from inside this try.
        /// </summary>
        public AsyncRequest startUpdate(IEnumerable<UpdateFlags> flags, AsyncRpcResponse<StartUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = new JsonObject();
            try {
            _in_["flags"] = new JsonArray (from _value in flags select (JsonValue)(double)_value);

            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply is ignored. The callback only creates an empty result and passes it to
            // rsp.
            return RpcCall("startUpdate", _in_, delegate (JsonObject _result) {
                try {
                    StartUpdateResult result = new StartUpdateResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
