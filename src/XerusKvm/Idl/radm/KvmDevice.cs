/*
 * Acts as the client-side proxy for a remote KVM device. Each remote operation has a blocking form
 * and an asynchronous form. The blocking form sends a named call through the inherited RpcCall and
 * decodes the "_ret_" member of the reply. The asynchronous form does the same decoding, then
 * passes the result to a success handler or any exception to a failure handler. The nested value
 * classes convert to and from JsonObject with Encode and Decode, so they serve both as call
 * parameters and as reply payloads. Replies that refer to other remote objects are decoded to an
 * ObjectProxy and then wrapped by the target type's StaticCast, using this device's agent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
/// <summary>
/// Declares no instance fields of its own, so an instance is only the agent, rid and type
/// information held by Device. Every call below goes through the inherited RpcCall and agent.
/// </summary>
public class KvmDevice: Device {
    /// <summary>
    /// Holds the size, frame-rate and pixel-clock bounds returned by getCustomEdidLimits. Every
    /// bound starts at zero, so an instance not filled by Decode reports 0 for each field.
    /// </summary>
    public class CustomEdidLimits : System.ICloneable {
        public CustomEdidLimits() {
        }
        public int maxWidth = 0;
        public int maxHeight = 0;
        public int minWidth = 0;
        public int minHeight = 0;
        public int maxFrameRate = 0;
        public int minFrameRate = 0;
        public double maxPixelClock = 0.0;
        public double minPixelClock = 0.0;
        /// <summary>
        /// Copies the eight fields one by one. They are all int or double value types, so the copy
        /// shares no state with the source.
        /// </summary>
        public object Clone(){
            CustomEdidLimits rval = new CustomEdidLimits();
            rval.maxWidth = this.maxWidth;
            rval.maxHeight = this.maxHeight;
            rval.minWidth = this.minWidth;
            rval.minHeight = this.minHeight;
            rval.maxFrameRate = this.maxFrameRate;
            rval.minFrameRate = this.minFrameRate;
            rval.maxPixelClock = this.maxPixelClock;
            rval.minPixelClock = this.minPixelClock;
            return rval;
        }
        /// <summary>
        /// Writes each field under a key equal to its name. The ints and the doubles both become
        /// JSON numbers, which is why Decode must cast each key back to its own C# type.
        /// </summary>
        public JsonObject Encode(){
            JsonObject rval = new JsonObject();
            rval["maxWidth"] = maxWidth;
            rval["maxHeight"] = maxHeight;
            rval["minWidth"] = minWidth;
            rval["minHeight"] = minHeight;
            rval["maxFrameRate"] = maxFrameRate;
            rval["minFrameRate"] = minFrameRate;
            rval["maxPixelClock"] = maxPixelClock;
            rval["minPixelClock"] = minPixelClock;
            return rval;
        }
        /// <summary>
        /// Reads exactly the eight keys that Encode writes, so Decode(x.Encode(), agent) rebuilds
        /// the same values. The agent parameter is not used in this method.
        /// </summary>
        public static CustomEdidLimits Decode(JsonObject json, Agent agent){
            CustomEdidLimits rval = new CustomEdidLimits();
            rval.maxWidth = (int)json["maxWidth"];
            rval.maxHeight = (int)json["maxHeight"];
            rval.minWidth = (int)json["minWidth"];
            rval.minHeight = (int)json["minHeight"];
            rval.maxFrameRate = (int)json["maxFrameRate"];
            rval.minFrameRate = (int)json["minFrameRate"];
            rval.maxPixelClock = (double)json["maxPixelClock"];
            rval.minPixelClock = (double)json["minPixelClock"];
            return rval;
        }
    }
    /// <summary>
    /// Members take implicit values in declaration order, DVI = 0 and HDMI = 1, and those integers
    /// are what goes on the wire. Reordering or inserting members changes the meaning of values
    /// already exchanged.
    /// </summary>
    public enum EdidInterfaceType /*: int*/ {
        DVI /* = 0 */,
        HDMI /* = 1 */,
    }
    /// <summary>
    /// Describes one resolution entry: the resolution itself, a description text and the video
    /// interface. A new instance has an empty description and the DVI interface.
    /// </summary>
    public class EdidData : System.ICloneable {
        public EdidData() {
        }
        public VideoResolution resolution = new VideoResolution();
        public string description = "";
        public EdidInterfaceType videoInterface = EdidInterfaceType.DVI;
        /// <summary>
        /// Assigns resolution directly instead of calling a Clone on it.
        /// </summary>
        public object Clone(){
            EdidData rval = new EdidData();
            rval.resolution = this.resolution;
            rval.description = this.description;
            rval.videoInterface = this.videoInterface;
            return rval;
        }
        public JsonObject Encode(){
            JsonObject rval = new JsonObject();
            rval["resolution"] = resolution.Encode();
            rval["description"] = description;
            // The enum is sent as its underlying integer; for example, HDMI is written as 1.
            rval["videoInterface"] = (int)videoInterface;
            return rval;
        }
        public static EdidData Decode(JsonObject json, Agent agent){
            EdidData rval = new EdidData();
            rval.resolution = VideoResolution.Decode((LightJson.JsonObject)json["resolution"], agent);
            rval.description = (string)json["description"];
            // The value is cast to int first, then to the enum, so 1 becomes HDMI. C# enum casts
            // do not check membership, so an integer such as 5 also converts, to an unnamed value.
            rval.videoInterface = (EdidInterfaceType)(int)json["videoInterface"];
            return rval;
        }
    }
    /// <summary>
    /// Groups a 64-bit key, a 32-bit id, name and description texts, a system-profile flag and
    /// nested settings into one profile record. Each field starts at zero, empty or a new settings
    /// object.
    /// </summary>
    public class UsbProfile : System.ICloneable {
        public UsbProfile() {
        }
        public Int64 key = 0L;
        public int id = 0;
        public string name = "";
        public string description = "";
        public bool systemProfile = false;
        public UsbProfileSettings settings = new UsbProfileSettings();
        public object Clone(){
            UsbProfile rval = new UsbProfile();
            rval.key = this.key;
            rval.id = this.id;
            rval.name = this.name;
            rval.description = this.description;
            rval.systemProfile = this.systemProfile;
            // Assigns settings directly, in the same way EdidData.Clone treats resolution.
            rval.settings = this.settings;
            return rval;
        }
        public JsonObject Encode(){
            JsonObject rval = new JsonObject();
            // Both numbers are widened to double because JSON numbers travel as doubles. Integers
            // up to 2^53 (9,007,199,254,740,992) in magnitude round-trip exactly; larger keys are
            // rounded to the nearest representable double.
            rval["key"] = (double)key;
            rval["id"] = (double)id;
            rval["name"] = name;
            rval["description"] = description;
            rval["systemProfile"] = systemProfile;
            rval["settings"] = settings.Encode();
            return rval;
        }
        public static UsbProfile Decode(JsonObject json, Agent agent){
            UsbProfile rval = new UsbProfile();
            // Narrows the JSON number back to long, so a wire value of 42.0 becomes key 42.
            rval.key = (long)json["key"];
            rval.id = (int)json["id"];
            rval.name = (string)json["name"];
            rval.description = (string)json["description"];
            rval.systemProfile = (bool)json["systemProfile"];
            // The nested settings object is decoded from its own sub-object with the same agent.
            rval.settings = UsbProfileSettings.Decode((LightJson.JsonObject)json["settings"], agent);
            return rval;
        }
    }
    /// <summary>
    /// Holds a reading as an availability flag plus current, maximum and minimum values. The
    /// readings are floats: Encode widens them to JSON numbers, and Decode narrows them back to
    /// float.
    /// </summary>
    public class TemperatureReading : System.ICloneable {
        public TemperatureReading() {
        }
        public bool available = false;
        public float currentValue = 0.0F;
        public float maximumValue = 0.0F;
        public float minimumValue = 0.0F;
        public object Clone(){
            TemperatureReading rval = new TemperatureReading();
            rval.available = this.available;
            rval.currentValue = this.currentValue;
            rval.maximumValue = this.maximumValue;
            rval.minimumValue = this.minimumValue;
            return rval;
        }
        public JsonObject Encode(){
            JsonObject rval = new JsonObject();
            rval["available"] = available;
            rval["currentValue"] = currentValue;
            rval["maximumValue"] = maximumValue;
            rval["minimumValue"] = minimumValue;
            return rval;
        }
        public static TemperatureReading Decode(JsonObject json, Agent agent){
            TemperatureReading rval = new TemperatureReading();
            rval.available = (bool)json["available"];
            rval.currentValue = (float)json["currentValue"];
            rval.maximumValue = (float)json["maximumValue"];
            rval.minimumValue = (float)json["minimumValue"];
            return rval;
        }
    }
    /// <summary>
    /// Each Result class wraps the decoded "_ret_" value of one call. It stays null until a call
    /// fills it in.
    /// </summary>
    public class GetKvmPortsResult {
        public IEnumerable<KvmPort> _ret_ = null;
    }
    /// <summary>
    /// Sends the call with a null parameter object and returns only after RpcCall yields the reply.
    /// "_ret_" must be a JSON array of object references. Each element is decoded to an ObjectProxy
    /// and wrapped as a KvmPort. ToList decodes every element before the method returns, and an
    /// empty array yields an empty list.
    /// </summary>
    public GetKvmPortsResult getKvmPorts(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getKvmPorts", _params_);
        GetKvmPortsResult rval = new GetKvmPortsResult();
        rval._ret_ = (json["_ret_"]).AsJsonArray.Select(_value => (KvmPort.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent) ))).ToList();
        return rval;
    }
    /// <summary>
    /// Supplies RpcCtrl.Default and forwards to the full overload. Every two-handler overload in
    /// this class follows the same pattern.
    /// </summary>
    public AsyncRequest getKvmPorts(AsyncRpcResponse<GetKvmPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getKvmPorts(rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// The reply callback decodes the result and calls rsp inside one try block. Because of this, a
    /// malformed reply, or an exception thrown by rsp itself, is routed to fail. If fail is null,
    /// such exceptions are dropped. fail is also handed to RpcCall, and the AsyncRequest that
    /// RpcCall returns is passed back to the caller.
    /// </summary>
    public AsyncRequest getKvmPorts(AsyncRpcResponse<GetKvmPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getKvmPorts", _params_, (JsonObject _result) => {
            try {
                GetKvmPortsResult rval = new GetKvmPortsResult();
                // ToList forces decoding here, inside the try block, so that element errors reach
                // fail instead of surfacing later when the caller enumerates the list.
                rval._ret_ = (_result["_ret_"]).AsJsonArray.Select(_value => (KvmPort.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent) ))).ToList();
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetLocalMonitorsResult {
        public IEnumerable<LocalMonitor> _ret_ = null;
    }
    /// <summary>
    /// Follows the same array-of-references shape as getKvmPorts, except that each element is
    /// wrapped as a LocalMonitor.
    /// </summary>
    public GetLocalMonitorsResult getLocalMonitors(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getLocalMonitors", _params_);
        GetLocalMonitorsResult rval = new GetLocalMonitorsResult();
        rval._ret_ = (json["_ret_"]).AsJsonArray.Select(_value => (LocalMonitor.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent) ))).ToList();
        return rval;
    }
    public AsyncRequest getLocalMonitors(AsyncRpcResponse<GetLocalMonitorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getLocalMonitors(rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Has the same callback structure as the asynchronous getKvmPorts: decode errors and
    /// exceptions from rsp both go to fail.
    /// </summary>
    public AsyncRequest getLocalMonitors(AsyncRpcResponse<GetLocalMonitorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getLocalMonitors", _params_, (JsonObject _result) => {
            try {
                GetLocalMonitorsResult rval = new GetLocalMonitorsResult();
                rval._ret_ = (_result["_ret_"]).AsJsonArray.Select(_value => (LocalMonitor.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent) ))).ToList();
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetLocalPortResult {
        public LocalPort _ret_ = null;
    }
    /// <summary>
    /// "_ret_" here is a single object reference, not an array. It is read as a JSON object,
    /// decoded to an ObjectProxy, and wrapped as a LocalPort.
    /// </summary>
    public GetLocalPortResult getLocalPort(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getLocalPort", _params_);
        GetLocalPortResult rval = new GetLocalPortResult();
        rval._ret_ = LocalPort.StaticCast(ObjectProxy.Decode((json["_ret_"]).AsJsonObject, agent) );
        return rval;
    }
    public AsyncRequest getLocalPort(AsyncRpcResponse<GetLocalPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getLocalPort(rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Decodes the single reference inside the reply callback's try block, so an error in it
    /// reaches fail instead of escaping.
    /// </summary>
    public AsyncRequest getLocalPort(AsyncRpcResponse<GetLocalPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getLocalPort", _params_, (JsonObject _result) => {
            try {
                GetLocalPortResult rval = new GetLocalPortResult();
                rval._ret_ = LocalPort.StaticCast(ObjectProxy.Decode((_result["_ret_"]).AsJsonObject, agent) );
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetTerminalBlockResult {
        public TerminalBlock _ret_ = null;
    }
    /// <summary>
    /// Uses the same single-reference shape as getLocalPort, wrapping the reply as a TerminalBlock.
    /// </summary>
    public GetTerminalBlockResult getTerminalBlock(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getTerminalBlock", _params_);
        GetTerminalBlockResult rval = new GetTerminalBlockResult();
        rval._ret_ = TerminalBlock.StaticCast(ObjectProxy.Decode((json["_ret_"]).AsJsonObject, agent) );
        return rval;
    }
    public AsyncRequest getTerminalBlock(AsyncRpcResponse<GetTerminalBlockResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getTerminalBlock(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getTerminalBlock(AsyncRpcResponse<GetTerminalBlockResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getTerminalBlock", _params_, (JsonObject _result) => {
            try {
                GetTerminalBlockResult rval = new GetTerminalBlockResult();
                rval._ret_ = TerminalBlock.StaticCast(ObjectProxy.Decode((_result["_ret_"]).AsJsonObject, agent) );
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetInternalTemperatureResult {
        public TemperatureReading _ret_ = null;
    }
    /// <summary>
    /// "_ret_" is a value object, not a remote reference, so it is decoded directly by
    /// TemperatureReading.Decode without going through ObjectProxy.
    /// </summary>
    public GetInternalTemperatureResult getInternalTemperature(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getInternalTemperature", _params_);
        GetInternalTemperatureResult rval = new GetInternalTemperatureResult();
        rval._ret_ = TemperatureReading.Decode((json["_ret_"]).AsJsonObject, agent);
        return rval;
    }
    public AsyncRequest getInternalTemperature(AsyncRpcResponse<GetInternalTemperatureResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getInternalTemperature(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getInternalTemperature(AsyncRpcResponse<GetInternalTemperatureResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getInternalTemperature", _params_, (JsonObject _result) => {
            try {
                GetInternalTemperatureResult rval = new GetInternalTemperatureResult();
                rval._ret_ = TemperatureReading.Decode((_result["_ret_"]).AsJsonObject, agent);
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetSupportedResolutionDataResult {
        public IEnumerable<EdidData> _ret_ = null;
    }
    /// <summary>
    /// Each array element is an EdidData decoded by value. An empty array gives an empty list.
    /// </summary>
    public GetSupportedResolutionDataResult getSupportedResolutionData(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getSupportedResolutionData", _params_);
        GetSupportedResolutionDataResult rval = new GetSupportedResolutionDataResult();
        rval._ret_ = (json["_ret_"]).AsJsonArray.Select(_value => (EdidData.Decode(_value.AsJsonObject, agent) )).ToList();
        return rval;
    }
    public AsyncRequest getSupportedResolutionData(AsyncRpcResponse<GetSupportedResolutionDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getSupportedResolutionData(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getSupportedResolutionData(AsyncRpcResponse<GetSupportedResolutionDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getSupportedResolutionData", _params_, (JsonObject _result) => {
            try {
                GetSupportedResolutionDataResult rval = new GetSupportedResolutionDataResult();
                rval._ret_ = (_result["_ret_"]).AsJsonArray.Select(_value => (EdidData.Decode(_value.AsJsonObject, agent) )).ToList();
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetCustomEdidDataResult {
        public IEnumerable<EdidData> _ret_ = null;
    }
    /// <summary>
    /// Has the same reply shape as getSupportedResolutionData and differs only in the remote method
    /// name.
    /// </summary>
    public GetCustomEdidDataResult getCustomEdidData(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getCustomEdidData", _params_);
        GetCustomEdidDataResult rval = new GetCustomEdidDataResult();
        rval._ret_ = (json["_ret_"]).AsJsonArray.Select(_value => (EdidData.Decode(_value.AsJsonObject, agent) )).ToList();
        return rval;
    }
    public AsyncRequest getCustomEdidData(AsyncRpcResponse<GetCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getCustomEdidData(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getCustomEdidData(AsyncRpcResponse<GetCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getCustomEdidData", _params_, (JsonObject _result) => {
            try {
                GetCustomEdidDataResult rval = new GetCustomEdidDataResult();
                rval._ret_ = (_result["_ret_"]).AsJsonArray.Select(_value => (EdidData.Decode(_value.AsJsonObject, agent) )).ToList();
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    /// <summary>
    /// Named integer codes that an int "_ret_" of the EDID calls below can be compared against.
    /// Nothing in this class compares against them; the calls return the raw integer.
    /// </summary>
    public const int ERR_EDID_DATA_IN_USE = 10;
    public const int ERR_EDID_GENERATION_FAILED = 11;
    public class DeleteCustomEdidDataResult {
        public int _ret_ = 0;
    }
    /// <summary>
    /// Identifies the entry to delete by its resolution together with its interface. Both values
    /// are encoded before the call is sent. The returned status integer is not interpreted here.
    /// </summary>
    public DeleteCustomEdidDataResult deleteCustomEdidData(VideoResolution resolution, EdidInterfaceType videoInterface){
        JsonObject _params_ = new JsonObject();
        _params_["resolution"] = resolution.Encode();
        _params_["videoInterface"] = (int)videoInterface;
        JsonObject json = RpcCall("deleteCustomEdidData", _params_);
        DeleteCustomEdidDataResult rval = new DeleteCustomEdidDataResult();
        rval._ret_ = (int)json["_ret_"];
        return rval;
    }
    public AsyncRequest deleteCustomEdidData(VideoResolution resolution, EdidInterfaceType videoInterface, AsyncRpcResponse<DeleteCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return deleteCustomEdidData(resolution, videoInterface, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Parameters are built inside a try block so that an encoding failure is reported through
    /// fail. For example, a null resolution makes resolution.Encode() throw a
    /// NullReferenceException, which is passed to fail.
    /// </summary>
    public AsyncRequest deleteCustomEdidData(VideoResolution resolution, EdidInterfaceType videoInterface, AsyncRpcResponse<DeleteCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = new JsonObject();
        try {
            _params_["resolution"] = resolution.Encode();
            _params_["videoInterface"] = (int)videoInterface;
        } catch (Exception e) {
            if (fail != null) fail(e);
            // No request was sent in this case, so callers of the asynchronous overloads must
            // accept a null AsyncRequest.
            return null;
        }
        return RpcCall("deleteCustomEdidData", _params_, (JsonObject _result) => {
            try {
                DeleteCustomEdidDataResult rval = new DeleteCustomEdidDataResult();
                rval._ret_ = (int)_result["_ret_"];
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class CreateCustomEdidResult {
        public int _ret_ = 0;
    }
    /// <summary>
    /// Sends only the resolution; unlike deleteCustomEdidData, no interface type is passed. The
    /// integer status is returned as received.
    /// </summary>
    public CreateCustomEdidResult createCustomEdid(VideoResolution resolution){
        JsonObject _params_ = new JsonObject();
        _params_["resolution"] = resolution.Encode();
        JsonObject json = RpcCall("createCustomEdid", _params_);
        CreateCustomEdidResult rval = new CreateCustomEdidResult();
        rval._ret_ = (int)json["_ret_"];
        return rval;
    }
    public AsyncRequest createCustomEdid(VideoResolution resolution, AsyncRpcResponse<CreateCustomEdidResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return createCustomEdid(resolution, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Shares the same early-failure path: if encoding fails, fail is called and null is returned
    /// before any request is made.
    /// </summary>
    public AsyncRequest createCustomEdid(VideoResolution resolution, AsyncRpcResponse<CreateCustomEdidResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = new JsonObject();
        try {
            _params_["resolution"] = resolution.Encode();
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("createCustomEdid", _params_, (JsonObject _result) => {
            try {
                CreateCustomEdidResult rval = new CreateCustomEdidResult();
                rval._ret_ = (int)_result["_ret_"];
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    /// <summary>
    /// Carries two outputs from one reply: the status in "_ret_" and a pixel clock value.
    /// </summary>
    public class ValidateCustomEdidArgumentResult {
        public int _ret_ = 0;
        public double resultingPixelClock = 0.0;
    }
    /// <summary>
    /// Reads resultingPixelClock from a sibling key at the top level of the reply object, not from
    /// inside "_ret_".
    /// </summary>
    public ValidateCustomEdidArgumentResult validateCustomEdidArgument(VideoResolution resolution){
        JsonObject _params_ = new JsonObject();
        _params_["resolution"] = resolution.Encode();
        JsonObject json = RpcCall("validateCustomEdidArgument", _params_);
        ValidateCustomEdidArgumentResult rval = new ValidateCustomEdidArgumentResult();
        rval._ret_ = (int)json["_ret_"];
        rval.resultingPixelClock = (double)json["resultingPixelClock"];
        return rval;
    }
    public AsyncRequest validateCustomEdidArgument(VideoResolution resolution, AsyncRpcResponse<ValidateCustomEdidArgumentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return validateCustomEdidArgument(resolution, rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest validateCustomEdidArgument(VideoResolution resolution, AsyncRpcResponse<ValidateCustomEdidArgumentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = new JsonObject();
        try {
            _params_["resolution"] = resolution.Encode();
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("validateCustomEdidArgument", _params_, (JsonObject _result) => {
            try {
                ValidateCustomEdidArgumentResult rval = new ValidateCustomEdidArgumentResult();
                rval._ret_ = (int)_result["_ret_"];
                // Reads both outputs inside the same try block, so an error in either one reaches
                // fail and rsp is not called.
                rval.resultingPixelClock = (double)_result["resultingPixelClock"];
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetCustomEdidLimitsResult {
        public CustomEdidLimits _ret_ = null;
    }
    /// <summary>
    /// "_ret_" is a plain object decoded by CustomEdidLimits.Decode, which expects all eight limit
    /// keys.
    /// </summary>
    public GetCustomEdidLimitsResult getCustomEdidLimits(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getCustomEdidLimits", _params_);
        GetCustomEdidLimitsResult rval = new GetCustomEdidLimitsResult();
        rval._ret_ = CustomEdidLimits.Decode((json["_ret_"]).AsJsonObject, agent);
        return rval;
    }
    public AsyncRequest getCustomEdidLimits(AsyncRpcResponse<GetCustomEdidLimitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getCustomEdidLimits(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getCustomEdidLimits(AsyncRpcResponse<GetCustomEdidLimitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getCustomEdidLimits", _params_, (JsonObject _result) => {
            try {
                GetCustomEdidLimitsResult rval = new GetCustomEdidLimitsResult();
                rval._ret_ = CustomEdidLimits.Decode((_result["_ret_"]).AsJsonObject, agent);
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class GetUsbProfilesResult {
        public IEnumerable<UsbProfile> _ret_ = null;
    }
    /// <summary>
    /// Each profile is decoded by value, including its nested settings, through UsbProfile.Decode.
    /// </summary>
    public GetUsbProfilesResult getUsbProfiles(){
        JsonObject _params_ = null;
        JsonObject json = RpcCall("getUsbProfiles", _params_);
        GetUsbProfilesResult rval = new GetUsbProfilesResult();
        rval._ret_ = (json["_ret_"]).AsJsonArray.Select(_value => (UsbProfile.Decode(_value.AsJsonObject, agent) )).ToList();
        return rval;
    }
    public AsyncRequest getUsbProfiles(AsyncRpcResponse<GetUsbProfilesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return getUsbProfiles(rsp, fail, RpcCtrl.Default);
    }
    public AsyncRequest getUsbProfiles(AsyncRpcResponse<GetUsbProfilesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = null;
        return RpcCall("getUsbProfiles", _params_, (JsonObject _result) => {
            try {
                GetUsbProfilesResult rval = new GetUsbProfilesResult();
                rval._ret_ = (_result["_ret_"]).AsJsonArray.Select(_value => (UsbProfile.Decode(_value.AsJsonObject, agent) )).ToList();
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    public class DeleteUsbProfileResult {
        public int _ret_ = 0;
    }
    /// <summary>
    /// Widens the int id to double for the JSON number. Every 32-bit integer is exact in a double,
    /// so an id of 7 is sent as 7.0 and arrives unchanged.
    /// </summary>
    public DeleteUsbProfileResult deleteUsbProfile(int profileId){
        JsonObject _params_ = new JsonObject();
        _params_["profileId"] = (double)profileId;
        JsonObject json = RpcCall("deleteUsbProfile", _params_);
        DeleteUsbProfileResult rval = new DeleteUsbProfileResult();
        rval._ret_ = (int)json["_ret_"];
        return rval;
    }
    public AsyncRequest deleteUsbProfile(int profileId, AsyncRpcResponse<DeleteUsbProfileResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail){
        return deleteUsbProfile(profileId, rsp, fail, RpcCtrl.Default);
    }
    /// <summary>
    /// Keeps the same try-and-return-null shape as the other parameterised asynchronous calls, so
    /// callers can treat them all alike.
    /// </summary>
    public AsyncRequest deleteUsbProfile(int profileId, AsyncRpcResponse<DeleteUsbProfileResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl){
        JsonObject _params_ = new JsonObject();
        try {
            _params_["profileId"] = (double)profileId;
        } catch (Exception e) {
            if (fail != null) fail(e);
            return null;
        }
        return RpcCall("deleteUsbProfile", _params_, (JsonObject _result) => {
            try {
                DeleteUsbProfileResult rval = new DeleteUsbProfileResult();
                rval._ret_ = (int)_result["_ret_"];
                rsp(rval);
            } catch (Exception e) {
                if (fail != null) fail(e);
            }
        }, fail, rpcCtrl);
    }
    /// <summary>
    /// Passes the agent, the remote object id and the type information to Device.
    /// </summary>
    public KvmDevice(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// <summary>
    /// Uses KvmDevice.typeInfo. Static readonly fields are initialised before any instance
    /// constructor of the type runs, so the value is set by the time this runs.
    /// </summary>
    public KvmDevice(Agent agent, string rid) : this(agent, rid, typeInfo) {}
    /// <summary>
    /// A null proxy gives null. Otherwise a new KvmDevice is built from the proxy's agent and rid,
    /// keeping the proxy's StaticTypeInfo rather than KvmDevice.typeInfo.
    /// </summary>
    new public static KvmDevice StaticCast(ObjectProxy proxy){
        return (proxy == null) ? null : new KvmDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    /// <summary>
    /// Names this type with its version and links it to Device.typeInfo as its parent. The new
    /// modifier hides Device's static field, so KvmDevice.typeInfo and Device.typeInfo are separate
    /// objects.
    /// </summary>
    new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice:1.0.0", Device.typeInfo);
    /// <summary>
    /// Carries the complete profile list after a change. It defaults to an empty list rather than
    /// null.
    /// </summary>
    public class UsbProfilesChangedEvent : UserEvent {
        public UsbProfilesChangedEvent() {
        }
        public IEnumerable<UsbProfile> newUsbProfiles = new List<UsbProfile>();
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice.UsbProfilesChangedEvent:1.0.0", UserEvent.typeInfo);
    }
    /// <summary>
    /// Inherits newUsbProfiles and adds the single profile involved. Its typeInfo names
    /// UsbProfilesChangedEvent.typeInfo as parent, giving a chain of three levels down to
    /// UserEvent.
    /// </summary>
    public class UsbProfileAddedEvent : UsbProfilesChangedEvent {
        public UsbProfileAddedEvent() {
        }
        public UsbProfile profile = new UsbProfile();
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice.UsbProfileAddedEvent:1.0.0", UsbProfilesChangedEvent.typeInfo);
    }
    /// <summary>
    /// Follows the same structure as UsbProfileAddedEvent, but carries the removed profile instead.
    /// It also chains its typeInfo to UsbProfilesChangedEvent.
    /// </summary>
    public class UsbProfileDeletedEvent : UsbProfilesChangedEvent {
        public UsbProfileDeletedEvent() {
        }
        public UsbProfile deletedProfile = new UsbProfile();
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice.UsbProfileDeletedEvent:1.0.0", UsbProfilesChangedEvent.typeInfo);
    }
    /// <summary>
    /// Carries the full custom EDID list after a change. It defaults to an empty list and chains
    /// directly to UserEvent.typeInfo.
    /// </summary>
    public class CustomEdidDataChangedEvent : UserEvent {
        public CustomEdidDataChangedEvent() {
        }
        public IEnumerable<EdidData> newCustomEdidData = new List<EdidData>();
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice.CustomEdidDataChangedEvent:1.0.0", UserEvent.typeInfo);
    }
    /// <summary>
    /// Derives from idl.Event, not UserEvent, and chains its typeInfo to idl.Event.typeInfo. The
    /// qualified name keeps the idl namespace's Event type apart from any other Event in scope.
    /// </summary>
    public class TemperatureChangedEvent : idl.Event {
        public TemperatureChangedEvent() {
        }
        public TemperatureReading newReading = new TemperatureReading();
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice.TemperatureChangedEvent:1.0.0", idl.Event.typeInfo);
    }
}
}
