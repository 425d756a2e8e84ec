/*
 * Wraps one remote device object so callers can list its ports and local monitors, fetch its local
 * port, terminal block and internal temperature, and read, create, validate and delete custom
 * resolution data and USB profiles. Every operation has three forms: a blocking call that returns
 * a result object, and two callback overloads, where the shorter one only passes RpcCtrl.Default
 * to the longer. Each call builds a JsonObject of named parameters, or passes null when there are
 * none, and hands it with the operation name to the inherited RpcCall. The reply's _ret_ field,
 * plus any extra named outputs, is then decoded into a nested result class. Nested data classes
 * pair Encode and Decode over same-named JSON keys, and returned object references are decoded
 * through ObjectProxy.Decode and rewrapped with StaticCast using the shared agent. The event
 * classes at the end link their TypeInfo to a parent type's TypeInfo, which forms a type chain.
 */
using System;
using System.Collections.Generic;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    /// <summary>
    /// Declares no instance fields, so all state lives in the base Device (agent and rid), and
    /// every operation below goes to the remote side through RpcCall.
    /// </summary>
    public class KvmDevice_1_1_1 : Device {
        /// <summary>
        /// Public integer codes of the same type as the int _ret_ values returned by
        /// deleteCustomEdidData and createCustomEdid.
        /// </summary>
        public const int ERR_EDID_DATA_IN_USE = 10;
        public const int ERR_EDID_GENERATION_FAILED = 11;
        /// <summary>
        /// Takes an explicit TypeInfo so that StaticCast can keep the static type information of
        /// the proxy it rewraps, not this class's own.
        /// </summary>
        public KvmDevice_1_1_1(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Supplies the class-level static typeInfo declared at the end of the class, which is
        /// linked to Device.typeInfo; static initialization runs before any instance exists, so it
        /// is already set when this constructor runs.
        /// </summary>
        public KvmDevice_1_1_1(Agent agent, String rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Null in gives null out; otherwise a fresh proxy is built from the same agent, rid and
        /// StaticTypeInfo, with no check of the remote type, so two casts of one proxy give two
        /// distinct objects that point at the same remote object.
        /// </summary>
        public static KvmDevice_1_1_1 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new KvmDevice_1_1_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        // Enums
        public enum EdidInterfaceType {
            /// <summary>
            /// Sent and received as plain integers by declaration order, so DVI is 0 and HDMI is 1;
            /// reordering or inserting members changes the wire values.
            /// </summary>
            DVI,
            HDMI,
        }

        // Data types
        public class CustomEdidLimits : ICloneable {
            /// <summary>
            /// Holds bounds only, and every field starts at zero; widths, heights, frame rates and
            /// pixel count are ints, while the two pixel clock fields are doubles, and Decode casts
            /// each one to match.
            /// </summary>
            public int maxWidth = 0;
            public int maxHeight = 0;
            public int minWidth = 0;
            public int minHeight = 0;
            public int maxFrameRate = 0;
            public int minFrameRate = 0;
            public double maxPixelClock = 0.0;
            public double minPixelClock = 0.0;
            public int maxPixels = 0;
            public CustomEdidLimits() {}
            /// <summary>
            /// Every field is a value type, so the copy is fully independent of the original.
            /// </summary>
            public object Clone() {
                CustomEdidLimits clone = new CustomEdidLimits();
                clone.maxWidth = this.maxWidth;
                clone.maxHeight = this.maxHeight;
                clone.minWidth = this.minWidth;
                clone.minHeight = this.minHeight;
                clone.maxFrameRate = this.maxFrameRate;
                clone.minFrameRate = this.minFrameRate;
                clone.maxPixelClock = this.maxPixelClock;
                clone.minPixelClock = this.minPixelClock;
                clone.maxPixels = this.maxPixels;
                return clone;
            }
            /// <summary>
            /// Key names here must match those read in Decode exactly, because the two are used as
            /// a pair for the round trip.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["maxWidth"] = maxWidth;
                json["maxHeight"] = maxHeight;
                json["minWidth"] = minWidth;
                json["minHeight"] = minHeight;
                json["maxFrameRate"] = maxFrameRate;
                json["minFrameRate"] = minFrameRate;
                json["maxPixelClock"] = maxPixelClock;
                json["minPixelClock"] = minPixelClock;
                json["maxPixels"] = maxPixels;
                return json;
            }
            /// <summary>
            /// Reads each of the nine keys and casts it to the field's declared type; nothing here
            /// fills in a default for a key that is absent.
            /// </summary>
            public static CustomEdidLimits Decode(JsonObject json, Agent agent) {
                CustomEdidLimits val = new CustomEdidLimits();
                val.maxWidth = (int)json["maxWidth"];
                val.maxHeight = (int)json["maxHeight"];
                val.minWidth = (int)json["minWidth"];
                val.minHeight = (int)json["minHeight"];
                val.maxFrameRate = (int)json["maxFrameRate"];
                val.minFrameRate = (int)json["minFrameRate"];
                val.maxPixelClock = (double)json["maxPixelClock"];
                val.minPixelClock = (double)json["minPixelClock"];
                val.maxPixels = (int)json["maxPixels"];
                return val;
            }
        }
        public class EdidData : ICloneable {
            /// <summary>
            /// Starts as a new, non-null VideoResolution so that Encode can call
            /// resolution.Encode() on a freshly built instance without throwing.
            /// </summary>
            public VideoResolution resolution = new VideoResolution();
            public String description = "";
            /// <summary>
            /// Defaults to DVI, which is the enum's zero value.
            /// </summary>
            public KvmDevice_1_1_1.EdidInterfaceType videoInterface = KvmDevice_1_1_1.EdidInterfaceType.DVI;
            public EdidData() {}
            /// <summary>
            /// resolution is copied by reference, so the clone and the original share one
            /// VideoResolution object and a change to its fields shows through both; the strings
            /// and the enum are effectively independent.
            /// </summary>
            public object Clone() {
                EdidData clone = new EdidData();
                clone.resolution = this.resolution;
                clone.description = this.description;
                clone.videoInterface = this.videoInterface;
                return clone;
            }
            /// <summary>
            /// resolution goes in as a nested object built by its own Encode, and the interface
            /// goes in as its integer, so HDMI becomes 1; a null resolution throws
            /// NullReferenceException here.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["resolution"] = resolution.Encode();
                json["description"] = description;
                json["videoInterface"] = (int)videoInterface;
                return json;
            }
            public static EdidData Decode(JsonObject json, Agent agent) {
                EdidData val = new EdidData();
                // The nested object is decoded by VideoResolution.Decode, which receives the same
                // agent.
                val.resolution = VideoResolution.Decode((JsonObject)json["resolution"], agent);
                val.description = (String)json["description"];
                // The integer is cast straight to the enum, so an undeclared value such as 5 gives
                // an unnamed enum value and throws no exception.
                val.videoInterface = (KvmDevice_1_1_1.EdidInterfaceType)(int)json["videoInterface"];
                return val;
            }
        }
        public class UsbProfile : ICloneable {
            /// <summary>
            /// key is a 64-bit integer while id is a 32-bit int, and each is encoded and decoded
            /// under its own JSON key.
            /// </summary>
            public Int64 key = 0;
            public int id = 0;
            public String name = "";
            public String description = "";
            public bool systemProfile = false;
            /// <summary>
            /// Starts non-null so that Encode on a default-built profile can call
            /// settings.Encode().
            /// </summary>
            public UsbProfileSettings settings = new UsbProfileSettings();
            public UsbProfile() {}
            /// <summary>
            /// settings is copied by reference, so the clone shares its UsbProfileSettings with the
            /// original and changes made through either one affect both.
            /// </summary>
            public object Clone() {
                UsbProfile clone = new UsbProfile();
                clone.key = this.key;
                clone.id = this.id;
                clone.name = this.name;
                clone.description = this.description;
                clone.systemProfile = this.systemProfile;
                clone.settings = this.settings;
                return clone;
            }
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["key"] = key;
                json["id"] = id;
                json["name"] = name;
                json["description"] = description;
                json["systemProfile"] = systemProfile;
                // Settings are sent as a nested object produced by UsbProfileSettings.Encode, not
                // flattened into this object.
                json["settings"] = settings.Encode();
                return json;
            }
            public static UsbProfile Decode(JsonObject json, Agent agent) {
                UsbProfile val = new UsbProfile();
                val.key = (Int64)json["key"];
                val.id = (int)json["id"];
                val.name = (String)json["name"];
                val.description = (String)json["description"];
                val.systemProfile = (bool)json["systemProfile"];
                // Passes the same agent down to UsbProfileSettings.Decode, so any nested decoding
                // sees the same connection context.
                val.settings = UsbProfileSettings.Decode((JsonObject)json["settings"], agent);
                return val;
            }
        }
        public class TemperatureReading : ICloneable {
            /// <summary>
            /// Decode reads all three float values whatever this flag says, so a reader must check
            /// available before trusting them.
            /// </summary>
            public bool available = false;
            public float currentValue = 0.0f;
            public float maximumValue = 0.0f;
            public float minimumValue = 0.0f;
            public TemperatureReading() {}
            public object Clone() {
                TemperatureReading clone = new TemperatureReading();
                clone.available = this.available;
                clone.currentValue = this.currentValue;
                clone.maximumValue = this.maximumValue;
                clone.minimumValue = this.minimumValue;
                return clone;
            }
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["available"] = available;
                json["currentValue"] = currentValue;
                json["maximumValue"] = maximumValue;
                json["minimumValue"] = minimumValue;
                return json;
            }
            public static TemperatureReading Decode(JsonObject json, Agent agent) {
                TemperatureReading val = new TemperatureReading();
                val.available = (bool)json["available"];
                // The JSON numbers are narrowed to float on decode, so any precision beyond float
                // range is dropped.
                val.currentValue = (float)json["currentValue"];
                val.maximumValue = (float)json["maximumValue"];
                val.minimumValue = (float)json["minimumValue"];
                return val;
            }
        }

        // Operations
        public GetKvmPortsResult getKvmPorts() {
            // Blocking form: nothing here catches exceptions, so any failure from RpcCall or from
            // decoding reaches the caller directly.
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getKvmPorts", _in_);
            GetKvmPortsResult result = new GetKvmPortsResult();
            // Each array element is an object reference: it is decoded with ObjectProxy.Decode,
            // then rewrapped by StaticCast as a port proxy; the List constructor runs the lazy
            // Select at once, so an empty array gives an empty list and a malformed element throws
            // here, not later.
            result._ret_ = new List<KvmPort_2_0_0>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_out_["_ret_"].AsJsonArray, _value => KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
            return result;
        }
        /// <summary>
        /// Convenience overload that only supplies RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getKvmPorts(AsyncRpcResponse<GetKvmPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getKvmPorts(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The reply handler decodes the result and calls rsp inside one try block, so exceptions
        /// from decoding and any exception thrown by rsp itself both go to fail; when fail is null
        /// they are dropped. fail is also passed to RpcCall alongside the handler.
        /// </summary>
        public AsyncRequest getKvmPorts(AsyncRpcResponse<GetKvmPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getKvmPorts", _in_, delegate (JsonObject _result) {
                try {
                    GetKvmPortsResult _out_ = new GetKvmPortsResult();
                    // The List is built inside the try, so decoding errors surface while the
                    // handler can still route them to fail; a bare lazy Select would postpone them
                    // until rsp enumerated the result.
                    _out_._ret_ = new List<KvmPort_2_0_0>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, _value => KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            // Returns the request handle right after RpcCall; the result is delivered only through
            // rsp.
            return _req;
        }
        /// <summary>
        /// Same pattern as getKvmPorts, but the elements are rewrapped as LocalMonitor proxies.
        /// </summary>
        public GetLocalMonitorsResult getLocalMonitors() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getLocalMonitors", _in_);
            GetLocalMonitorsResult result = new GetLocalMonitorsResult();
            // For example, a reply whose _ret_ array holds three references yields a list of three
            // LocalMonitor proxies, all sharing this proxy's agent.
            result._ret_ = new List<LocalMonitor>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_out_["_ret_"].AsJsonArray, _value => LocalMonitor.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
            return result;
        }
        public AsyncRequest getLocalMonitors(AsyncRpcResponse<GetLocalMonitorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getLocalMonitors(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Decodes and delivers in the same way as the getKvmPorts callback form, with exceptions
        /// from decoding or rsp passed to fail when it is not null.
        /// </summary>
        public AsyncRequest getLocalMonitors(AsyncRpcResponse<GetLocalMonitorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getLocalMonitors", _in_, delegate (JsonObject _result) {
                try {
                    GetLocalMonitorsResult _out_ = new GetLocalMonitorsResult();
                    _out_._ret_ = new List<LocalMonitor>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, _value => LocalMonitor.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Unlike the list operations, _ret_ is a single object reference, not an array.
        /// </summary>
        public GetLocalPortResult getLocalPort() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getLocalPort", _in_);
            GetLocalPortResult result = new GetLocalPortResult();
            // _ret_ is cast to JsonObject before ObjectProxy.Decode and then rewrapped as a
            // LocalPort_2_0_0 proxy.
            result._ret_ = LocalPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_out_["_ret_"], agent));
            return result;
        }
        public AsyncRequest getLocalPort(AsyncRpcResponse<GetLocalPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getLocalPort(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Errors in decoding the single reference, or errors thrown by rsp, go to fail.
        /// </summary>
        public AsyncRequest getLocalPort(AsyncRpcResponse<GetLocalPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getLocalPort", _in_, delegate (JsonObject _result) {
                try {
                    GetLocalPortResult _out_ = new GetLocalPortResult();
                    _out_._ret_ = LocalPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns one proxy for the remote terminal block, decoded the same way as getLocalPort.
        /// </summary>
        public GetTerminalBlockResult getTerminalBlock() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getTerminalBlock", _in_);
            GetTerminalBlockResult result = new GetTerminalBlockResult();
            result._ret_ = TerminalBlock.StaticCast(ObjectProxy.Decode((JsonObject)_out_["_ret_"], agent));
            return result;
        }
        public AsyncRequest getTerminalBlock(AsyncRpcResponse<GetTerminalBlockResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTerminalBlock(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same callback structure as getLocalPort, but the result is rewrapped as TerminalBlock.
        /// </summary>
        public AsyncRequest getTerminalBlock(AsyncRpcResponse<GetTerminalBlockResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getTerminalBlock", _in_, delegate (JsonObject _result) {
                try {
                    GetTerminalBlockResult _out_ = new GetTerminalBlockResult();
                    _out_._ret_ = TerminalBlock.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// The result is a plain data value, not an object reference, so TemperatureReading.Decode
        /// builds it straight from the reply with no proxy involved.
        /// </summary>
        public GetInternalTemperatureResult getInternalTemperature() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getInternalTemperature", _in_);
            GetInternalTemperatureResult result = new GetInternalTemperatureResult();
            // A reply such as
            // {"_ret_":{"available":true,"currentValue":41.5,"maximumValue":50,"minimumValue":30}}
            // yields a TemperatureReading holding those four values.
            result._ret_ = KvmDevice_1_1_1.TemperatureReading.Decode((JsonObject)_out_["_ret_"], agent);
            return result;
        }
        public AsyncRequest getInternalTemperature(AsyncRpcResponse<GetInternalTemperatureResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInternalTemperature(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Runs the same value decode inside the reply handler, and its exceptions go to fail.
        /// </summary>
        public AsyncRequest getInternalTemperature(AsyncRpcResponse<GetInternalTemperatureResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getInternalTemperature", _in_, delegate (JsonObject _result) {
                try {
                    GetInternalTemperatureResult _out_ = new GetInternalTemperatureResult();
                    _out_._ret_ = KvmDevice_1_1_1.TemperatureReading.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns EdidData values decoded field by field, so the elements are independent objects,
        /// not proxies.
        /// </summary>
        public GetSupportedResolutionDataResult getSupportedResolutionData() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getSupportedResolutionData", _in_);
            GetSupportedResolutionDataResult result = new GetSupportedResolutionDataResult();
            // A two-element _ret_ array gives a list of two EdidData, each with its own
            // VideoResolution decoded from its nested object.
            result._ret_ = new List<KvmDevice_1_1_1.EdidData>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_out_["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.EdidData.Decode((JsonObject)_value, agent)));
            return result;
        }
        public AsyncRequest getSupportedResolutionData(AsyncRpcResponse<GetSupportedResolutionDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSupportedResolutionData(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Materializes the list inside the try block for the same reason as the getKvmPorts
        /// callback form.
        /// </summary>
        public AsyncRequest getSupportedResolutionData(AsyncRpcResponse<GetSupportedResolutionDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getSupportedResolutionData", _in_, delegate (JsonObject _result) {
                try {
                    GetSupportedResolutionDataResult _out_ = new GetSupportedResolutionDataResult();
                    _out_._ret_ = new List<KvmDevice_1_1_1.EdidData>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.EdidData.Decode((JsonObject)_value, agent)));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Decodes exactly like getSupportedResolutionData; only the operation name sent differs.
        /// </summary>
        public GetCustomEdidDataResult getCustomEdidData() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getCustomEdidData", _in_);
            GetCustomEdidDataResult result = new GetCustomEdidDataResult();
            result._ret_ = new List<KvmDevice_1_1_1.EdidData>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_out_["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.EdidData.Decode((JsonObject)_value, agent)));
            return result;
        }
        public AsyncRequest getCustomEdidData(AsyncRpcResponse<GetCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCustomEdidData(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of the custom data query; decoding errors and errors thrown by rsp go to
        /// fail.
        /// </summary>
        public AsyncRequest getCustomEdidData(AsyncRpcResponse<GetCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getCustomEdidData", _in_, delegate (JsonObject _result) {
                try {
                    GetCustomEdidDataResult _out_ = new GetCustomEdidDataResult();
                    _out_._ret_ = new List<KvmDevice_1_1_1.EdidData>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.EdidData.Decode((JsonObject)_value, agent)));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends both the resolution and the interface, so a delete targets one resolution on one
        /// interface type; resolution must not be null, because Encode is called on it directly.
        /// </summary>
        public DeleteCustomEdidDataResult deleteCustomEdidData(VideoResolution resolution, KvmDevice_1_1_1.EdidInterfaceType videoInterface) {
            JsonObject _in_ = new JsonObject();
            _in_["resolution"] = resolution.Encode();
            // Sent as the enum's integer, so DVI goes out as 0.
            _in_["videoInterface"] = (int)videoInterface;
            JsonObject _out_ = RpcCall("deleteCustomEdidData", _in_);
            DeleteCustomEdidDataResult result = new DeleteCustomEdidDataResult();
            // The reply carries only an int status in _ret_.
            result._ret_ = (int)_out_["_ret_"];
            return result;
        }
        public AsyncRequest deleteCustomEdidData(VideoResolution resolution, KvmDevice_1_1_1.EdidInterfaceType videoInterface, AsyncRpcResponse<DeleteCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteCustomEdidData(resolution, videoInterface, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Builds the same two named parameters as the blocking form before it issues the call.
        /// </summary>
        public AsyncRequest deleteCustomEdidData(VideoResolution resolution, KvmDevice_1_1_1.EdidInterfaceType videoInterface, AsyncRpcResponse<DeleteCustomEdidDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = new JsonObject();
            try {
                _in_["resolution"] = resolution.Encode();
                _in_["videoInterface"] = (int)videoInterface;
            } catch (Exception _e_) {
                if (fail != null) {
                    fail(_e_);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("deleteCustomEdidData", _in_, delegate (JsonObject _result) {
                try {
                    DeleteCustomEdidDataResult _out_ = new DeleteCustomEdidDataResult();
                    _out_._ret_ = (int)_result["_ret_"];
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends only the resolution; unlike deleteCustomEdidData, no interface type is part of
        /// this request.
        /// </summary>
        public CreateCustomEdidResult createCustomEdid(VideoResolution resolution) {
            JsonObject _in_ = new JsonObject();
            _in_["resolution"] = resolution.Encode();
            JsonObject _out_ = RpcCall("createCustomEdid", _in_);
            CreateCustomEdidResult result = new CreateCustomEdidResult();
            // The int status is read from _ret_.
            result._ret_ = (int)_out_["_ret_"];
            return result;
        }
        public AsyncRequest createCustomEdid(VideoResolution resolution, AsyncRpcResponse<CreateCustomEdidResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createCustomEdid(resolution, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of createCustomEdid, which carries the single resolution parameter.
        /// </summary>
        public AsyncRequest createCustomEdid(VideoResolution resolution, AsyncRpcResponse<CreateCustomEdidResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = new JsonObject();
            try {
                _in_["resolution"] = resolution.Encode();
            } catch (Exception _e_) {
                if (fail != null) {
                    fail(_e_);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("createCustomEdid", _in_, delegate (JsonObject _result) {
                try {
                    CreateCustomEdidResult _out_ = new CreateCustomEdidResult();
                    _out_._ret_ = (int)_result["_ret_"];
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends the same single resolution parameter as createCustomEdid, but reads two outputs
        /// from the reply.
        /// </summary>
        public ValidateCustomEdidArgumentResult validateCustomEdidArgument(VideoResolution resolution) {
            JsonObject _in_ = new JsonObject();
            _in_["resolution"] = resolution.Encode();
            JsonObject _out_ = RpcCall("validateCustomEdidArgument", _in_);
            ValidateCustomEdidArgumentResult result = new ValidateCustomEdidArgumentResult();
            result._ret_ = (int)_out_["_ret_"];
            // resultingPixelClock sits beside _ret_ at the top level of the reply, not inside it;
            // for example, {"_ret_":0,"resultingPixelClock":74.25} sets _ret_ to 0 and the clock
            // to 74.25.
            result.resultingPixelClock = (double)_out_["resultingPixelClock"];
            return result;
        }
        public AsyncRequest validateCustomEdidArgument(VideoResolution resolution, AsyncRpcResponse<ValidateCustomEdidArgumentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return validateCustomEdidArgument(resolution, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The reply handler fills both outputs before calling rsp, so a missing or mistyped
        /// resultingPixelClock goes to fail, not to rsp.
        /// </summary>
        public AsyncRequest validateCustomEdidArgument(VideoResolution resolution, AsyncRpcResponse<ValidateCustomEdidArgumentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = new JsonObject();
            try {
                _in_["resolution"] = resolution.Encode();
            } catch (Exception _e_) {
                if (fail != null) {
                    fail(_e_);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("validateCustomEdidArgument", _in_, delegate (JsonObject _result) {
                try {
                    ValidateCustomEdidArgumentResult _out_ = new ValidateCustomEdidArgumentResult();
                    _out_._ret_ = (int)_result["_ret_"];
                    _out_.resultingPixelClock = (double)_result["resultingPixelClock"];
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns one CustomEdidLimits value decoded from _ret_, with the doubles and ints cast as
        /// Decode defines.
        /// </summary>
        public GetCustomEdidLimitsResult getCustomEdidLimits() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getCustomEdidLimits", _in_);
            GetCustomEdidLimitsResult result = new GetCustomEdidLimitsResult();
            result._ret_ = KvmDevice_1_1_1.CustomEdidLimits.Decode((JsonObject)_out_["_ret_"], agent);
            return result;
        }
        public AsyncRequest getCustomEdidLimits(AsyncRpcResponse<GetCustomEdidLimitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCustomEdidLimits(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of the limits query; its decoding exceptions go to fail.
        /// </summary>
        public AsyncRequest getCustomEdidLimits(AsyncRpcResponse<GetCustomEdidLimitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getCustomEdidLimits", _in_, delegate (JsonObject _result) {
                try {
                    GetCustomEdidLimitsResult _out_ = new GetCustomEdidLimitsResult();
                    _out_._ret_ = KvmDevice_1_1_1.CustomEdidLimits.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Each element is decoded by UsbProfile.Decode, which also decodes its nested settings, so
        /// one bad settings object fails the whole list.
        /// </summary>
        public GetUsbProfilesResult getUsbProfiles() {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("getUsbProfiles", _in_);
            GetUsbProfilesResult result = new GetUsbProfilesResult();
            result._ret_ = new List<KvmDevice_1_1_1.UsbProfile>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_out_["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.UsbProfile.Decode((JsonObject)_value, agent)));
            return result;
        }
        public AsyncRequest getUsbProfiles(AsyncRpcResponse<GetUsbProfilesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getUsbProfiles(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Builds the whole profile list inside the try, so a failure on any element means rsp is
        /// not called and fail receives the exception.
        /// </summary>
        public AsyncRequest getUsbProfiles(AsyncRpcResponse<GetUsbProfilesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = null;
            AsyncRequest _req = RpcCall("getUsbProfiles", _in_, delegate (JsonObject _result) {
                try {
                    GetUsbProfilesResult _out_ = new GetUsbProfilesResult();
                    _out_._ret_ = new List<KvmDevice_1_1_1.UsbProfile>(System.Linq.Enumerable.Select((IEnumerable<JsonValue>)_result["_ret_"].AsJsonArray, _value => KvmDevice_1_1_1.UsbProfile.Decode((JsonObject)_value, agent)));
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Identifies the profile by an int sent under the key profileId; the reply is an int
        /// status in _ret_.
        /// </summary>
        public DeleteUsbProfileResult deleteUsbProfile(int profileId) {
            JsonObject _in_ = new JsonObject();
            _in_["profileId"] = profileId;
            JsonObject _out_ = RpcCall("deleteUsbProfile", _in_);
            DeleteUsbProfileResult result = new DeleteUsbProfileResult();
            result._ret_ = (int)_out_["_ret_"];
            return result;
        }
        public AsyncRequest deleteUsbProfile(int profileId, AsyncRpcResponse<DeleteUsbProfileResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteUsbProfile(profileId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of deleteUsbProfile, which sends the same profileId parameter.
        /// </summary>
        public AsyncRequest deleteUsbProfile(int profileId, AsyncRpcResponse<DeleteUsbProfileResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in_ = new JsonObject();
            try {
                _in_["profileId"] = profileId;
            } catch (Exception _e_) {
                if (fail != null) {
                    fail(_e_);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("deleteUsbProfile", _in_, delegate (JsonObject _result) {
                try {
                    DeleteUsbProfileResult _out_ = new DeleteUsbProfileResult();
                    _out_._ret_ = (int)_result["_ret_"];
                    rsp(_out_);
                } catch (Exception _e_) {
                    if (fail != null) {
                        fail(_e_);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }

        //Operation Result Types
        public class GetKvmPortsResult {
            /// <summary>
            /// Result fields expose IEnumerable, but the operations above always assign a List that
            /// is already fully built.
            /// </summary>
            public IEnumerable<KvmPort_2_0_0> _ret_; 
        }
        public class GetLocalMonitorsResult {
            public IEnumerable<LocalMonitor> _ret_; 
        }
        public class GetLocalPortResult {
            /// <summary>
            /// Left null until the operation assigns the decoded proxy.
            /// </summary>
            public LocalPort_2_0_0 _ret_; 
        }
        public class GetTerminalBlockResult {
            public TerminalBlock _ret_; 
        }
        public class GetInternalTemperatureResult {
            /// <summary>
            /// Holds the decoded temperature value as returned, not a copy.
            /// </summary>
            public KvmDevice_1_1_1.TemperatureReading _ret_; 
        }
        public class GetSupportedResolutionDataResult {
            public IEnumerable<KvmDevice_1_1_1.EdidData> _ret_; 
        }
        public class GetCustomEdidDataResult {
            public IEnumerable<KvmDevice_1_1_1.EdidData> _ret_; 
        }
        public class DeleteCustomEdidDataResult {
            /// <summary>
            /// Plain int status copied from the reply's _ret_.
            /// </summary>
            public int _ret_; 
        }
        public class CreateCustomEdidResult {
            public int _ret_; 
        }
        public class ValidateCustomEdidArgumentResult {
            public int _ret_; 
            /// <summary>
            /// Filled only by validateCustomEdidArgument, from the reply key of the same name.
            /// </summary>
            public double resultingPixelClock; 
        }
        public class GetCustomEdidLimitsResult {
            public KvmDevice_1_1_1.CustomEdidLimits _ret_; 
        }
        public class GetUsbProfilesResult {
            /// <summary>
            /// Filled with UsbProfile values decoded from the reply array.
            /// </summary>
            public IEnumerable<KvmDevice_1_1_1.UsbProfile> _ret_; 
        }
        public class DeleteUsbProfileResult {
            public int _ret_; 
        }

        //Event Type
        public class UsbProfilesChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// Starts as an empty list, so a newly built event never holds a null collection.
            /// </summary>
            public IEnumerable<KvmDevice_1_1_1.UsbProfile> newUsbProfiles = new List<KvmDevice_1_1_1.UsbProfile>();
            /// <summary>
            /// The new modifier hides the base class's typeInfo, and this TypeInfo is linked to
            /// UserEvent.typeInfo as its parent.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmDevice_1_1_1.UsbProfilesChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        public class UsbProfileAddedEvent : KvmDevice_1_1_1.UsbProfilesChangedEvent {
            /// <summary>
            /// Inherits newUsbProfiles and adds the single profile; its TypeInfo below names
            /// UsbProfilesChangedEvent as the parent, so the chain runs to UserEvent.
            /// </summary>
            public KvmDevice_1_1_1.UsbProfile profile = new KvmDevice_1_1_1.UsbProfile();
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmDevice_1_1_1.UsbProfileAddedEvent:1.0.0", UsbProfilesChangedEvent.typeInfo);
        }
        public class UsbProfileDeletedEvent : KvmDevice_1_1_1.UsbProfilesChangedEvent {
            /// <summary>
            /// Same shape as the added event, but the extra field holds the profile that was
            /// removed.
            /// </summary>
            public KvmDevice_1_1_1.UsbProfile deletedProfile = new KvmDevice_1_1_1.UsbProfile();
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmDevice_1_1_1.UsbProfileDeletedEvent:1.0.0", UsbProfilesChangedEvent.typeInfo);
        }
        public class CustomEdidDataChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// Mirrors UsbProfilesChangedEvent for custom resolution data, starting with an empty
            /// list.
            /// </summary>
            public IEnumerable<KvmDevice_1_1_1.EdidData> newCustomEdidData = new List<KvmDevice_1_1_1.EdidData>();
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
        public class TemperatureChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            /// <summary>
            /// Unlike the other events, this one derives from idl.Event, not UserEvent, and its
            /// TypeInfo is linked to Event.typeInfo; the reading starts as a default instance with
            /// available set to false.
            /// </summary>
            public KvmDevice_1_1_1.TemperatureReading newReading = new KvmDevice_1_1_1.TemperatureReading();
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.KvmDevice_1_1_1.TemperatureChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }

        // TypeInfo
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmDevice:1.1.1", Device.typeInfo);
    }
}
