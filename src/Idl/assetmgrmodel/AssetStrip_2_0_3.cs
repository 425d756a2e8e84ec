/*
 * Client-side proxy for a remote asset strip object reached over JSON-RPC. Each call packs its
 * arguments into a JsonObject, sends it by method name through the inherited RpcCall, and decodes
 * the reply's fields into a small per-call result class. Every operation has two forms: a blocking
 * form that returns the result directly, and a callback form that returns an AsyncRequest and
 * hands the result to a success handler or any exception to a failure handler. The nested value
 * types each pair an Encode, which writes fields under their own names, with a static Decode that
 * reads the same keys back; enums travel as ints. The nested event classes only carry fields and a
 * TypeInfo chained to their base event's TypeInfo.
 */
using LightJson;
using System;
using System.Linq;


using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.assetmgrmodel {
    /// <summary>
    /// The class declares no instance fields, only the static typeInfo, so each method builds its
    /// own params and result and no call depends on an earlier one having been made on this proxy.
    /// </summary>
    public class AssetStrip_2_0_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Keeps whatever TypeInfo the caller passes, which need not be this class's own typeInfo;
        /// StaticCast relies on this to carry over the source proxy's type info.
        /// </summary>
        public AssetStrip_2_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses the static typeInfo declared below. Static field initialisers run before any
        /// instance constructor, so typeInfo is already set here even though it appears later in
        /// the class.
        /// </summary>
        public AssetStrip_2_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) { }
    
        /// <summary>
        /// Re-wraps an existing proxy's agent, rid and StaticTypeInfo so its remote object can be
        /// called through this interface's methods, and gives null for a null proxy. The method
        /// itself makes no type comparison before wrapping.
        /// </summary>
        public static AssetStrip_2_0_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AssetStrip_2_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Names the remote interface with its version. The second argument, null here, is the
        /// parent slot that the event classes below fill with their base event's typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip:2.0.3", null);
        
        /// <summary>
        /// Blocking form with no arguments, so null is sent as params. The reply's _ret_ is cast to
        /// int and then to State; an int outside the enum, for example 7, still converts and yields
        /// an unnamed State value rather than an error.
        /// </summary>
        public GetStateResult getState() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getState", _params);
            return new GetStateResult
            {
                _ret_ = (State)(int) _result["_ret_"],
            };
        }        
        /// <summary>
        /// Convenience overload that only supplies RpcCtrl.Default; every two-handler overload in
        /// this class follows the same pattern.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getState(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Returns the AsyncRequest from RpcCall straight away. The delegate runs later with the
        /// reply object and repeats the blocking form's decoding.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getState", _params, delegate(JsonObject _result) {
                 // The try wraps both the decoding and the call to rsp, so an exception thrown by
                 // the caller's own success handler is routed to fail as well.
                 try {
                     GetStateResult _ret = new GetStateResult
                     {
                        _ret_ = (State)(int) _result["_ret_"],
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    // With a null fail handler the exception is dropped here, and neither handler
                    // hears about it.
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// The whole _ret_ object is handed to DeviceInfo.Decode, which reads eight fixed keys from
        /// it.
        /// </summary>
        public GetDeviceInfoResult getDeviceInfo() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getDeviceInfo", _params);
            return new GetDeviceInfoResult
            {
                _ret_ = DeviceInfo.Decode((JsonObject) _result["_ret_"], agent),
            };
        }        
        /// <summary>
        /// Forwards with RpcCtrl.Default, like the other short overloads.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDeviceInfo(AsyncRpcResponse<GetDeviceInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDeviceInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same callback flow as the callback form of getState; the only difference is that the
        /// reply is decoded through DeviceInfo.Decode inside the try.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDeviceInfo(AsyncRpcResponse<GetDeviceInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getDeviceInfo", _params, delegate(JsonObject _result) {
                 try {
                     GetDeviceInfoResult _ret = new GetDeviceInfoResult
                     {
                        _ret_ = DeviceInfo.Decode((JsonObject) _result["_ret_"], agent),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Same shape as getDeviceInfo, but decoding goes through StripInfo.Decode, which also
        /// converts cascadeState from its int form.
        /// </summary>
        public GetStripInfoResult getStripInfo() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getStripInfo", _params);
            return new GetStripInfoResult
            {
                _ret_ = StripInfo.Decode((JsonObject) _result["_ret_"], agent),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getStripInfo(AsyncRpcResponse<GetStripInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStripInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Any failure inside StripInfo.Decode, such as a field of the wrong JSON type, is caught
        /// by the delegate's try and reaches fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getStripInfo(AsyncRpcResponse<GetStripInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getStripInfo", _params, delegate(JsonObject _result) {
                 try {
                     GetStripInfoResult _ret = new GetStripInfoResult
                     {
                        _ret_ = StripInfo.Decode((JsonObject) _result["_ret_"], agent),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Sends rackUnitNumber as the only param. The reply carries two top-level fields, an int
        /// _ret_ and an info object. info is decoded whatever _ret_ holds, because this method
        /// checks nothing between the two.
        /// </summary>
        public GetRackUnitInfoResult getRackUnitInfo(int rackUnitNumber) {
            JsonObject _params = new JsonObject();
            _params["rackUnitNumber"] = rackUnitNumber;
            JsonObject _result = RpcCall("getRackUnitInfo", _params);
            return new GetRackUnitInfoResult
            {
                _ret_ = (int) _result["_ret_"],
                info = RackUnitInfo.Decode((JsonObject) _result["info"], agent),
            };
        }        
        /// <summary>
        /// Forwards with RpcCtrl.Default and passes rackUnitNumber through unchanged.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getRackUnitInfo(int rackUnitNumber, AsyncRpcResponse<GetRackUnitInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getRackUnitInfo(rackUnitNumber, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Unlike the argument-less callback forms, this one builds params before sending anything.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getRackUnitInfo(int rackUnitNumber, AsyncRpcResponse<GetRackUnitInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            // Building params has its own try. If it throws, fail is told, null is returned and
            // RpcCall is never reached, so callers of this overload must allow for a null
            // AsyncRequest.
            try {
                _params["rackUnitNumber"] = rackUnitNumber;
            }
            catch (System.Exception e) {
               if (fail != null) fail(e);
               return null;
            }
            // The reply is decoded exactly as in the blocking getRackUnitInfo, now inside the
            // delegate's try.
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getRackUnitInfo", _params, delegate(JsonObject _result) {
                 try {
                     GetRackUnitInfoResult _ret = new GetRackUnitInfoResult
                     {
                        _ret_ = (int) _result["_ret_"],
                        info = RackUnitInfo.Decode((JsonObject) _result["info"], agent),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// The _ret_ array is mapped element by element through RackUnitInfo.Decode. ToList forces
        /// every element to be decoded now, so a malformed entry throws here rather than later when
        /// the caller enumerates. An empty array gives an empty list.
        /// </summary>
        public GetAllRackUnitInfosResult getAllRackUnitInfos() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getAllRackUnitInfos", _params);
            return new GetAllRackUnitInfosResult
            {
                _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> RackUnitInfo.Decode((JsonObject) _value, agent)).ToList(),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getAllRackUnitInfos(AsyncRpcResponse<GetAllRackUnitInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAllRackUnitInfos(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Because ToList runs inside the delegate's try, a bad element anywhere in the array
        /// reaches fail and rsp is not called for that reply.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getAllRackUnitInfos(AsyncRpcResponse<GetAllRackUnitInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getAllRackUnitInfos", _params, delegate(JsonObject _result) {
                 try {
                     GetAllRackUnitInfosResult _ret = new GetAllRackUnitInfosResult
                     {
                        _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> RackUnitInfo.Decode((JsonObject) _value, agent)).ToList(),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Both coordinates go into params under their own names. The reply's int _ret_ comes back
        /// alongside tagInfo, which is decoded whatever _ret_ holds.
        /// </summary>
        public GetTagResult getTag(int rackUnitNumber, int slotNumber) {
            JsonObject _params = new JsonObject();
            _params["rackUnitNumber"] = rackUnitNumber;
            _params["slotNumber"] = slotNumber;
            JsonObject _result = RpcCall("getTag", _params);
            return new GetTagResult
            {
                _ret_ = (int) _result["_ret_"],
                tagInfo = TagInfo.Decode((JsonObject) _result["tagInfo"], agent),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getTag(int rackUnitNumber, int slotNumber, AsyncRpcResponse<GetTagResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTag(rackUnitNumber, slotNumber, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same guarded parameter step as getRackUnitInfo, but with two keys; a failure there
        /// reports to fail and returns null without sending anything.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getTag(int rackUnitNumber, int slotNumber, AsyncRpcResponse<GetTagResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["rackUnitNumber"] = rackUnitNumber;
                _params["slotNumber"] = slotNumber;
            }
            catch (System.Exception e) {
               if (fail != null) fail(e);
               return null;
            }
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getTag", _params, delegate(JsonObject _result) {
                 try {
                     GetTagResult _ret = new GetTagResult
                     {
                        _ret_ = (int) _result["_ret_"],
                        tagInfo = TagInfo.Decode((JsonObject) _result["tagInfo"], agent),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Like getAllRackUnitInfos, except that each array element goes through TagInfo.Decode.
        /// </summary>
        public GetAllTagsResult getAllTags() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getAllTags", _params);
            return new GetAllTagsResult
            {
                _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getAllTags(AsyncRpcResponse<GetAllTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAllTags(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The decoded list is built inside the delegate's try before rsp is called, so rsp only
        /// ever sees a complete list.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getAllTags(AsyncRpcResponse<GetAllTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getAllTags", _params, delegate(JsonObject _result) {
                 try {
                     GetAllTagsResult _ret = new GetAllTagsResult
                     {
                        _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Decodes the reply exactly as getAllTags does. Only the remote method name differs, and
        /// both result classes hold a list of TagInfo.
        /// </summary>
        public GetMainTagsResult getMainTags() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getMainTags", _params);
            return new GetMainTagsResult
            {
                _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getMainTags(AsyncRpcResponse<GetMainTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMainTags(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form with the same decoding and error routing as the callback form of
        /// getAllTags.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMainTags(AsyncRpcResponse<GetMainTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getMainTags", _params, delegate(JsonObject _result) {
                 try {
                     GetMainTagsResult _ret = new GetMainTagsResult
                     {
                        _ret_ = _result["_ret_"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// Unlike the list calls above, this one returns an int _ret_ as well as the list, and the
        /// list is read from the key tags rather than from _ret_.
        /// </summary>
        public GetExtensionTagsResult getExtensionTags(int rackUnitNumber) {
            JsonObject _params = new JsonObject();
            _params["rackUnitNumber"] = rackUnitNumber;
            JsonObject _result = RpcCall("getExtensionTags", _params);
            return new GetExtensionTagsResult
            {
                _ret_ = (int) _result["_ret_"],
                tags = _result["tags"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
            };
        }        
        public Com.Jalsarix.Util.AsyncRequest getExtensionTags(int rackUnitNumber, AsyncRpcResponse<GetExtensionTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getExtensionTags(rackUnitNumber, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The guarded parameter step comes first, then the same two-field decoding inside the
        /// delegate's try.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getExtensionTags(int rackUnitNumber, AsyncRpcResponse<GetExtensionTagsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["rackUnitNumber"] = rackUnitNumber;
            }
            catch (System.Exception e) {
               if (fail != null) fail(e);
               return null;
            }
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("getExtensionTags", _params, delegate(JsonObject _result) {
                 try {
                     GetExtensionTagsResult _ret = new GetExtensionTagsResult
                     {
                        _ret_ = (int) _result["_ret_"],
                        tags = _result["tags"].AsJsonArray.Select(_value=> TagInfo.Decode((JsonObject) _value, agent)).ToList(),
                     };
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// The hard flag is sent as a JSON boolean. TriggerPowercycleResult has no fields, so
        /// nothing in the reply is read; returning normally is the only sign of success.
        /// </summary>
        public TriggerPowercycleResult triggerPowercycle(bool hard) {
            JsonObject _params = new JsonObject();
            _params["hard"] = hard;
            JsonObject _result = RpcCall("triggerPowercycle", _params);
            var _ret = new TriggerPowercycleResult();
            return _ret;
        }        
        public Com.Jalsarix.Util.AsyncRequest triggerPowercycle(bool hard, AsyncRpcResponse<TriggerPowercycleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return triggerPowercycle(hard, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same guarded parameter step as the other calls that take arguments.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest triggerPowercycle(bool hard, AsyncRpcResponse<TriggerPowercycleResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["hard"] = hard;
            }
            catch (System.Exception e) {
               if (fail != null) fail(e);
               return null;
            }
            Com.Jalsarix.Util.AsyncRequest _req = RpcCall("triggerPowercycle", _params, delegate(JsonObject _result) {
                 try {
                     // The reply body is ignored and rsp receives an empty result. The try still
                     // routes an exception thrown by rsp to fail.
                     TriggerPowercycleResult _ret = new TriggerPowercycleResult();
                     rsp(_ret);
                 }
                 catch (System.Exception e) {
                    if (fail != null) fail(e);
                 }
              }, fail, rpcCtrl);
            return _req;
        }
        
        /// <summary>
        /// These are plain ints, the same type as the _ret_ fields of GetRackUnitInfoResult,
        /// GetTagResult and GetExtensionTagsResult; nothing in this class tests those fields
        /// against them.
        /// </summary>
        public const int NO_ERROR = 0;
        public const int ERR_INVALID_PARAM = 1;
        public const int ERR_NO_SUCH_OBJECT = 2;
        public const int MAIN_STRIP_COLUMN = 0;
        /// <summary>
        /// The explicit numbers are the wire values that getState casts from. Renumbering a member
        /// would change which State every received int is read as.
        /// </summary>
        public enum State {
            DISCONNECTED = 0,
            FIRMWARE_UPDATE = 1,
            UNSUPPORTED = 2,
            AVAILABLE = 3,
        }        
        public enum StripType {
             SIMPLE = 0,
             COMPOSITE = 1,
        }        
        /// <summary>
        /// Holds the single decoded value; the field name _ret_ matches the reply key it is read
        /// from.
        /// </summary>
        public class GetStateResult {
            public State _ret_;
            /*
             * default constructor
             */
            public GetStateResult() {
            }    
        }
        /// <summary>
        /// Filled only through the object initialisers in getDeviceInfo; a default instance has a
        /// null _ret_.
        /// </summary>
        public class GetDeviceInfoResult {
            public DeviceInfo _ret_;
            /*
             * default constructor
             */
            public GetDeviceInfoResult() {
            }    
        }
        public class GetStripInfoResult {
            public StripInfo _ret_;
            /*
             * default constructor
             */
            public GetStripInfoResult() {
            }    
        }
        /// <summary>
        /// The constructor leaves _ret_ at 0 and info at null. Both call sites set both fields in
        /// one object initialiser.
        /// </summary>
        public class GetRackUnitInfoResult {
            public int _ret_;
            public RackUnitInfo info;
            /*
             * default constructor
             */
            public GetRackUnitInfoResult() {
            }    
        }
        /// <summary>
        /// Declared as IEnumerable, but both call sites store the List produced by ToList, so
        /// enumerating it twice does not decode again.
        /// </summary>
        public class GetAllRackUnitInfosResult {
            public System.Collections.Generic.IEnumerable<RackUnitInfo> _ret_;
            /*
             * default constructor
             */
            public GetAllRackUnitInfosResult() {
            }    
        }
        /// <summary>
        /// Pairs the int status _ret_ with the decoded tagInfo. Both are set together, so one is
        /// never present without the other.
        /// </summary>
        public class GetTagResult {
            public int _ret_;
            public TagInfo tagInfo;
            /*
             * default constructor
             */
            public GetTagResult() {
            }    
        }
        public class GetAllTagsResult {
            public System.Collections.Generic.IEnumerable<TagInfo> _ret_;
            /*
             * default constructor
             */
            public GetAllTagsResult() {
            }    
        }
        public class GetMainTagsResult {
            public System.Collections.Generic.IEnumerable<TagInfo> _ret_;
            /*
             * default constructor
             */
            public GetMainTagsResult() {
            }    
        }
        /// <summary>
        /// The list field is named tags, matching its reply key; _ret_ is the int read from the
        /// reply's _ret_ key.
        /// </summary>
        public class GetExtensionTagsResult {
            public int _ret_;
            public System.Collections.Generic.IEnumerable<TagInfo> tags;
            /*
             * default constructor
             */
            public GetExtensionTagsResult() {
            }    
        }
        /// <summary>
        /// Has no fields, so triggerPowercycle reports nothing beyond returning normally or
        /// throwing.
        /// </summary>
        public class TriggerPowercycleResult {
            /*
             * default constructor
             */
            public TriggerPowercycleResult() {
            }    
        }
        /// <summary>
        /// Used as RackUnitInfo.type and carried as its int, so SINGLE goes out as 0 and NONE as 2.
        /// </summary>
        public enum TagType {
             SINGLE = 0,
             EXTENSION = 1,
             NONE = 2,
        }        
        /// <summary>
        /// Used as StripInfo.cascadeState and written and read as the int values shown.
        /// </summary>
        public enum CascadeState {
             CASCADE_ACTIVE = 0,
             CASCADE_FIRMWARE_UPDATE = 1,
        }        
        /// <summary>
        /// A record of eight scalar fields. All of them are value types, so Clone gives a fully
        /// independent copy.
        /// </summary>
        public class DeviceInfo : ICloneable {
            public int @deviceId = 0;
            public int @hardwareId = 0;
            public int @protocolVersion = 0;
            public int @bootVersion = 0;
            public int @appVersion = 0;
            public bool @orientationSensAvailable = false;
            public bool @isCascadable = false;
            public bool @rackUnitCountConfigurable = false;
            public DeviceInfo() {}
            public object Clone() {
                return new DeviceInfo
                {
                   @deviceId = this.deviceId,
                   @hardwareId = this.hardwareId,
                   @protocolVersion = this.protocolVersion,
                   @bootVersion = this.bootVersion,
                   @appVersion = this.appVersion,
                   @orientationSensAvailable = this.orientationSensAvailable,
                   @isCascadable = this.isCascadable,
                   @rackUnitCountConfigurable = this.rackUnitCountConfigurable,
                };
            }            
            /// <summary>
            /// Writes each field under a key equal to its own name, the same keys Decode reads, so
            /// decoding the encoded object gives back equal values.
            /// </summary>
            public JsonObject Encode() {
               return new JsonObject
               {
                  ["deviceId"] = @deviceId,
                  ["hardwareId"] = @hardwareId,
                  ["protocolVersion"] = @protocolVersion,
                  ["bootVersion"] = @bootVersion,
                  ["appVersion"] = @appVersion,
                  ["orientationSensAvailable"] = @orientationSensAvailable,
                  ["isCascadable"] = @isCascadable,
                  ["rackUnitCountConfigurable"] = @rackUnitCountConfigurable,
               };
            }
            /// <summary>
            /// Reads all eight keys with explicit LightJson casts; nothing in this method reads
            /// agent.
            /// </summary>
            public static DeviceInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
               return new DeviceInfo
               {
                  @deviceId = (int) json["deviceId"],
                  @hardwareId = (int) json["hardwareId"],
                  @protocolVersion = (int) json["protocolVersion"],
                  @bootVersion = (int) json["bootVersion"],
                  @appVersion = (int) json["appVersion"],
                  @orientationSensAvailable = (bool) json["orientationSensAvailable"],
                  @isCascadable = (bool) json["isCascadable"],
                  @rackUnitCountConfigurable = (bool) json["rackUnitCountConfigurable"],
               };
            }
        }
        /// <summary>
        /// Holds tag counts and their maxima, the blade overflow flag, rack unit and component
        /// counts, and the cascade state. cascadeState starts at CASCADE_ACTIVE, which is value 0.
        /// </summary>
        public class StripInfo : ICloneable {
            public int @maxMainTagCount = 0;
            public int @maxBladeTagCount = 0;
            public int @mainTagCount = 0;
            public int @bladeTagCount = 0;
            public bool @bladeOverflow = false;
            public int @rackUnitCount = 0;
            public int @componentCount = 0;
            public CascadeState @cascadeState = CascadeState.CASCADE_ACTIVE;
            public StripInfo() {}
            /// <summary>
            /// Every field is a value type or an enum, so the clone shares nothing with the source.
            /// </summary>
            public object Clone() {
                return new StripInfo
                {
                   @maxMainTagCount = this.maxMainTagCount,
                   @maxBladeTagCount = this.maxBladeTagCount,
                   @mainTagCount = this.mainTagCount,
                   @bladeTagCount = this.bladeTagCount,
                   @bladeOverflow = this.bladeOverflow,
                   @rackUnitCount = this.rackUnitCount,
                   @componentCount = this.componentCount,
                   @cascadeState = this.cascadeState,
                };
            }            
            /// <summary>
            /// cascadeState is written as its int. For example, CASCADE_FIRMWARE_UPDATE becomes 1,
            /// and Decode casts 1 back to the same member.
            /// </summary>
            public JsonObject Encode() {
               return new JsonObject
               {
                  ["maxMainTagCount"] = @maxMainTagCount,
                  ["maxBladeTagCount"] = @maxBladeTagCount,
                  ["mainTagCount"] = @mainTagCount,
                  ["bladeTagCount"] = @bladeTagCount,
                  ["bladeOverflow"] = @bladeOverflow,
                  ["rackUnitCount"] = @rackUnitCount,
                  ["componentCount"] = @componentCount,
                  ["cascadeState"] = (int) @cascadeState,
               };
            }
            /// <summary>
            /// Reads the same eight keys that Encode writes; the int read for cascadeState is cast
            /// back to CascadeState without a range check.
            /// </summary>
            public static StripInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
               return new StripInfo
               {
                  @maxMainTagCount = (int) json["maxMainTagCount"],
                  @maxBladeTagCount = (int) json["maxBladeTagCount"],
                  @mainTagCount = (int) json["mainTagCount"],
                  @bladeTagCount = (int) json["bladeTagCount"],
                  @bladeOverflow = (bool) json["bladeOverflow"],
                  @rackUnitCount = (int) json["rackUnitCount"],
                  @componentCount = (int) json["componentCount"],
                  @cascadeState = (CascadeState)(int) json["cascadeState"],
               };
            }
        }
        /// <summary>
        /// The string fields start as empty strings rather than null, so Encode on a default
        /// instance writes strings instead of nulls.
        /// </summary>
        public class TagInfo : ICloneable {
            public int @rackUnitNumber = 0;
            public int @slotNumber = 0;
            public string @familyDesc = "";
            public string @rawId = "";
            public TagInfo() {}
            /// <summary>
            /// The strings are immutable, so sharing them between the source and the clone cannot
            /// couple the two.
            /// </summary>
            public object Clone() {
                return new TagInfo
                {
                   @rackUnitNumber = this.rackUnitNumber,
                   @slotNumber = this.slotNumber,
                   @familyDesc = this.familyDesc,
                   @rawId = this.rawId,
                };
            }            
            public JsonObject Encode() {
               return new JsonObject
               {
                  ["rackUnitNumber"] = @rackUnitNumber,
                  ["slotNumber"] = @slotNumber,
                  ["familyDesc"] = @familyDesc,
                  ["rawId"] = @rawId,
               };
            }
            /// <summary>
            /// Reads the four keys that Encode writes; the string casts take whatever the reply
            /// holds under familyDesc and rawId.
            /// </summary>
            public static TagInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
               return new TagInfo
               {
                  @rackUnitNumber = (int) json["rackUnitNumber"],
                  @slotNumber = (int) json["slotNumber"],
                  @familyDesc = (string) json["familyDesc"],
                  @rawId = (string) json["rawId"],
               };
            }
        }
        /// <summary>
        /// settings starts as a new RackUnitSettings, so Encode on a default instance can call
        /// settings.Encode.
        /// </summary>
        public class RackUnitInfo : ICloneable {
            public int @rackUnitNumber = 0;
            public int @rackUnitPosition = 0;
            public TagType @type = TagType.SINGLE;
            public int @size = 0;
            public AssetStripConfig_1_0_1.RackUnitSettings @settings = new AssetStripConfig_1_0_1.RackUnitSettings();
            public int @assetStripCascadePosition = 0;
            public int @rackUnitRelativePosition = 0;
            public int @assetStripNumberOfRackUnits = 0;
            public RackUnitInfo() {}
            /// <summary>
            /// settings is copied by plain assignment; the clone does not call any clone method on
            /// it.
            /// </summary>
            public object Clone() {
                return new RackUnitInfo
                {
                   @rackUnitNumber = this.rackUnitNumber,
                   @rackUnitPosition = this.rackUnitPosition,
                   @type = this.type,
                   @size = this.size,
                   @settings = this.settings,
                   @assetStripCascadePosition = this.assetStripCascadePosition,
                   @rackUnitRelativePosition = this.rackUnitRelativePosition,
                   @assetStripNumberOfRackUnits = this.assetStripNumberOfRackUnits,
                };
            }            
            /// <summary>
            /// type goes out as its int, and settings as the nested object from its own Encode.
            /// settings must therefore not be null when this runs.
            /// </summary>
            public JsonObject Encode() {
               return new JsonObject
               {
                  ["rackUnitNumber"] = @rackUnitNumber,
                  ["rackUnitPosition"] = @rackUnitPosition,
                  ["type"] = (int) @type,
                  ["size"] = @size,
                  ["settings"] = @settings.Encode(),
                  ["assetStripCascadePosition"] = @assetStripCascadePosition,
                  ["rackUnitRelativePosition"] = @rackUnitRelativePosition,
                  ["assetStripNumberOfRackUnits"] = @assetStripNumberOfRackUnits,
               };
            }
            /// <summary>
            /// agent is passed on to RackUnitSettings.Decode for the nested settings object, and
            /// type is cast from int back to TagType.
            /// </summary>
            public static RackUnitInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
               return new RackUnitInfo
               {
                  @rackUnitNumber = (int) json["rackUnitNumber"],
                  @rackUnitPosition = (int) json["rackUnitPosition"],
                  @type = (TagType)(int) json["type"],
                  @size = (int) json["size"],
                  @settings = AssetStripConfig_1_0_1.RackUnitSettings.Decode((JsonObject) json["settings"], agent),
                  @assetStripCascadePosition = (int) json["assetStripCascadePosition"],
                  @rackUnitRelativePosition = (int) json["rackUnitRelativePosition"],
                  @assetStripNumberOfRackUnits = (int) json["assetStripNumberOfRackUnits"],
               };
            }
        }    
        /// <summary>
        /// Both StripInfo fields start as default instances, not null.
        /// </summary>
        public class StripInfoChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public StripInfo @oldInfo = new StripInfo();
            public StripInfo @newInfo = new StripInfo();
            /*
             * default constructor
             */
            public StripInfoChangedEvent() {
            }
            
            /// <summary>
            /// The new modifier hides Event.typeInfo so that this class exposes its own type.
            /// Passing Event.typeInfo as parent links this type into the event hierarchy.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.StripInfoChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// oldState and newState both default to DISCONNECTED, and deviceInfo to a default
        /// DeviceInfo whose fields are all zero or false.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public State @oldState = State.DISCONNECTED;
            public State @newState = State.DISCONNECTED;
            public DeviceInfo @deviceInfo = new DeviceInfo();
            /*
             * default constructor
             */
            public StateChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Unlike the other events here, this class derives from UserEvent, and its typeInfo is
        /// parented on UserEvent.typeInfo to match.
        /// </summary>
        public class RackUnitChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int @rackUnitNumber = 0;
            public RackUnitInfo @rackUnit = new RackUnitInfo();
            /*
             * default constructor
             */
            public RackUnitChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    
        /// <summary>
        /// Combines a TagInfo and a RackUnitInfo with a parent blade tag id and a slot position.
        /// Both nested objects start as default instances.
        /// </summary>
        public class TagChangeInfo : ICloneable {
            public TagInfo @tag = new TagInfo();
            public RackUnitInfo @info = new RackUnitInfo();
            public string @parentBladeTagId = "";
            public int @slotPosition = 0;
            public TagChangeInfo(){}
            /// <summary>
            /// Copies references: tag and info are the same TagInfo and RackUnitInfo instances as
            /// in the source, so changing a field of the clone's tag also changes the original's.
            /// </summary>
            public object Clone(){
                return new TagChangeInfo{
                    @tag = this.tag,
                    @info = this.info,
                    @parentBladeTagId = this.parentBladeTagId,
                    @slotPosition = this.slotPosition,
                };
            }
            /// <summary>
            /// The nested tag and info are written through their own Encode methods, so neither may
            /// be null when this runs.
            /// </summary>
            public JsonObject Encode() {
               return new JsonObject
               {
                  ["tag"] = @tag.Encode(),
                  ["info"] = @info.Encode(),
                  ["parentBladeTagId"] = @parentBladeTagId,
                  ["slotPosition"] = @slotPosition,
               };
            }
            /// <summary>
            /// Decodes the nested objects through their own Decode methods; agent reaches
            /// RackUnitInfo.Decode and from there the settings decoder.
            /// </summary>
            public static TagChangeInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
               return new TagChangeInfo
               {
                  @tag = TagInfo.Decode((JsonObject) json["tag"], agent),
                  @info = RackUnitInfo.Decode((JsonObject) json["info"], agent),
                  @parentBladeTagId = (string) json["parentBladeTagId"],
                  @slotPosition = (int) json["slotPosition"],
               };
            }
        }
        /// <summary>
        /// Base class for TagAddedEvent and TagRemovedEvent. Both lists start empty rather than
        /// null, so a fresh event can be enumerated at once.
        /// </summary>
        public class TagEvent : Com.Jalsarix.Idl.idl.Event {
            public System.Collections.Generic.IEnumerable<TagChangeInfo> @tags = new System.Collections.Generic.List<TagChangeInfo>();
            public System.Collections.Generic.IEnumerable<TagInfo> @allTags = new System.Collections.Generic.List<TagInfo>();
            /*
             * default constructor
             */
            public TagEvent() {
            }
            
            /// <summary>
            /// Parented on Event.typeInfo; the two subclasses parent their own typeInfo on this
            /// one, giving a three-level chain.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.TagEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Adds no fields. Only its typeInfo, chained to TagEvent.typeInfo, sets it apart from
        /// TagRemovedEvent.
        /// </summary>
        public class TagAddedEvent : TagEvent {
            /*
             * default constructor
             */
            public TagAddedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent:1.0.0", TagEvent.typeInfo);
        }
        /// <summary>
        /// Mirrors TagAddedEvent; it inherits tags and allTags and differs only in its typeInfo
        /// name.
        /// </summary>
        public class TagRemovedEvent : TagEvent {
            /*
             * default constructor
             */
            public TagRemovedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent:1.0.0", TagEvent.typeInfo);
        }
        
        /// <summary>
        /// Numbered 0 to 2 and used only by FirmwareUpdateStateChangedEvent below.
        /// </summary>
        public enum FirmwareUpdateState {
             UPDATE_STARTED = 0,
             UPDATE_SUCCESSFUL = 1,
             UPDATE_FAILED = 2,
        }
        /// <summary>
        /// state defaults to UPDATE_STARTED, which is value 0.
        /// </summary>
        public class FirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public FirmwareUpdateState @state = FirmwareUpdateState.UPDATE_STARTED;
            /*
             * default constructor
             */
            public FirmwareUpdateStateChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// overflow defaults to false; it has the same bool form as StripInfo.bladeOverflow.
        /// </summary>
        public class BladeOverflowChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public bool @overflow = false;
            /*
             * default constructor
             */
            public BladeOverflowChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Both fields default to TOP_CONNECTOR, so a fresh event shows the same old and new
        /// orientation until it is filled.
        /// </summary>
        public class OrientationChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public AssetStripConfig_1_0_1.Orientation @oldOrientation = AssetStripConfig_1_0_1.Orientation.TOP_CONNECTOR;
            public AssetStripConfig_1_0_1.Orientation @newOrientation = AssetStripConfig_1_0_1.Orientation.TOP_CONNECTOR;
            /*
             * default constructor
             */
            public OrientationChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.OrientationChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Both counts start at 0; they use the same int form as StripInfo.componentCount.
        /// </summary>
        public class CompositionChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public int @oldComponentCount = 0;
            public int @newComponentCount = 0;
            /*
             * default constructor
             */
            public CompositionChangedEvent() {
            }
            
            new public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_3.CompositionChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    
    }

}
