/*
 * Client-side proxies for two remote objects that are reached over JSON-RPC through an Agent: a
 * local monitor and a manager of power devices. Each RPC method builds a JSON argument object, or
 * passes null when it takes no arguments, and sends it with RpcCall under the method's name. It
 * then decodes the reply's "_ret_" field into a small result holder class. Every call has a
 * blocking form and a callback form, and the callback form sends decoding and handler exceptions
 * to the failure handler. Nested value classes map their fields to same-named JSON keys through
 * Encode and Decode, and nested event classes declare a TypeInfo that links each event to its
 * parent event type.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using Com.Jalsarix.XerusKvm.Util;
    using Idl = Com.Jalsarix.XerusKvm.Idl;
    using LightJson;
    public class LocalMonitor : ObjectProxy {
        /// <summary>
        /// Passes the given TypeInfo straight to the base proxy, so a proxy built by StaticCast can
        /// keep a type other than radm.LocalMonitor.
        /// </summary>
        public LocalMonitor(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's own static typeInfo, "radm.LocalMonitor:1.0.0", as the proxy's type.
        /// </summary>
        public LocalMonitor(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Makes no remote call and no type check: it wraps the same agent and rid in a new
        /// LocalMonitor and keeps the source proxy's StaticTypeInfo. A null proxy gives null.
        /// </summary>
        public static new LocalMonitor StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new LocalMonitor(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// For example, label "HDMI" with idx 2 encodes to {"label":"HDMI","idx":2}, and Decode
        /// turns that object back into an equal Metadata.
        /// </summary>
        public class Metadata : ICloneable {
            public string label = "";
            public int idx = 0;
            public Metadata() {
            }
            /// <summary>
            /// Both fields are an immutable string and an int, so the clone shares no mutable state
            /// with the source.
            /// </summary>
            public object Clone() {
                var other = new LocalMonitor.Metadata();
                other.label = this.label;
                other.idx = this.idx;
                return other;
            }
            public JsonObject Encode() {
                var json = new JsonObject();
                json["label"] = this.label;
                json["idx"] = this.idx;
                return json;
            }
            public static Metadata Decode(JsonObject json, Agent agent) {
                var obj = new Metadata();
                // The JSON keys must match the field names exactly, because Encode writes these
                // same keys.
                obj.label = (string) json["label"];
                obj.idx = (int) json["idx"];
                return obj;
            }
        }
        public class Status : ICloneable {
            public bool detected = false;
            /// <summary>
            /// Starts as an empty list so that Encode on a new Status yields [] rather than failing
            /// on a null sequence.
            /// </summary>
            public IEnumerable<VideoResolution> supportedResolutions = new List<VideoResolution>();
            public int preferredIndex = 0;
            public string edidDescription = "";
            public Status() {
            }
            /// <summary>
            /// Every field except supportedResolutions is a value or an immutable string, so only
            /// the resolution list is shared between the clone and the source.
            /// </summary>
            public object Clone() {
                var other = new LocalMonitor.Status();
                other.detected = this.detected;
                other.supportedResolutions = this.supportedResolutions; // shallow copy
                other.preferredIndex = this.preferredIndex;
                other.edidDescription = this.edidDescription;
                return other;
            }
            public JsonObject Encode() {
                var json = new JsonObject();
                json["detected"] = this.detected;
                // Each resolution is encoded by its own Encode and cast to JsonValue so that
                // JsonArray can hold it; for example, two resolutions give a two-element array in
                // the same order.
                json["supportedResolutions"] = new JsonArray(this.supportedResolutions.Select(_value => (JsonValue) _value.Encode()));
                json["preferredIndex"] = this.preferredIndex;
                json["edidDescription"] = this.edidDescription;
                return json;
            }
            public static Status Decode(JsonObject json, Agent agent) {
                var obj = new Status();
                obj.detected = (bool) json["detected"];
                // Copies the decoded items into a new List, so the resulting Status owns its list.
                // The same agent is handed to each VideoResolution.Decode.
                obj.supportedResolutions = new List<VideoResolution>(((JsonArray) json["supportedResolutions"]).Select(_value => VideoResolution.Decode((JsonObject) _value, agent)));
                obj.preferredIndex = (int) json["preferredIndex"];
                obj.edidDescription = (string) json["edidDescription"];
                return obj;
            }
        }
        /// <summary>
        /// Holds the decoded reply of getMetadata under the field name _ret_, which matches the
        /// reply's JSON key.
        /// </summary>
        public class GetMetadataResult {
            public LocalMonitor.Metadata _ret_;
        }
        /// <summary>
        /// Blocking call with no arguments; the "_ret_" object of the reply is decoded into a
        /// Metadata.
        /// </summary>
        public GetMetadataResult getMetadata() {
            JsonObject _argv = null;
            var _res = RpcCall("getMetadata", _argv);
            var _ret = new GetMetadataResult();
            _ret._ret_ = LocalMonitor.Metadata.Decode((JsonObject) _res["_ret_"], agent);
            return _ret;
        }
        /// <summary>
        /// Uses RpcCtrl.Default as the call control.
        /// </summary>
        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetadata(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The try block covers both the decoding and the call to rsp, so an exception thrown
        /// inside the success handler also reaches fail. When fail is null, such exceptions are
        /// dropped. fail is also given to RpcCall itself.
        /// </summary>
        public AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = null;
            return RpcCall("getMetadata", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new GetMetadataResult();
                    _ret._ret_ = LocalMonitor.Metadata.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetStatusResult {
            public LocalMonitor.Status _ret_;
        }
        /// <summary>
        /// Blocking call; the reply's "_ret_" object is decoded through Status.Decode, including
        /// its nested resolution list.
        /// </summary>
        public GetStatusResult getStatus() {
            JsonObject _argv = null;
            var _res = RpcCall("getStatus", _argv);
            var _ret = new GetStatusResult();
            _ret._ret_ = LocalMonitor.Status.Decode((JsonObject) _res["_ret_"], agent);
            return _ret;
        }
        /// <summary>
        /// Uses RpcCtrl.Default as the call control.
        /// </summary>
        public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Works like the callback form of getMetadata, but decodes a Status.
        /// </summary>
        public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = null;
            return RpcCall("getStatus", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new GetStatusResult();
                    _ret._ret_ = LocalMonitor.Status.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// The null parent marks this type as having no parent TypeInfo; new hides the typeInfo
        /// inherited from ObjectProxy.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.LocalMonitor:1.0.0", null);
        /// <summary>
        /// Carries the monitor status before and after a change. Both default to fresh Status
        /// instances, so neither field is null on a new event.
        /// </summary>
        public class StatusChangeEvent : Idl.idl.Event {
            public LocalMonitor.Status oldStatus = new LocalMonitor.Status();
            public LocalMonitor.Status newStatus = new LocalMonitor.Status();
            public StatusChangeEvent() {
            }
            /// <summary>
            /// Naming Idl.idl.Event.typeInfo as the parent links this event into the event type
            /// hierarchy.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.LocalMonitor.StatusChangeEvent:1.0.0", Idl.idl.Event.typeInfo);
        }
    }
    public class PowerDeviceManager : ObjectProxy {
        public PowerDeviceManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's own static typeInfo, "radm.PowerDeviceManager:1.0.0", as the proxy's
        /// type.
        /// </summary>
        public PowerDeviceManager(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Re-wraps the given proxy's agent, rid and StaticTypeInfo without any remote call; a null
        /// proxy gives null.
        /// </summary>
        public static new PowerDeviceManager StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new PowerDeviceManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public class Settings : ICloneable {
            public int powerCycleDelay = 0;
            public Settings() {
            }
            /// <summary>
            /// powerCycleDelay is an int, so the clone is fully independent of the source.
            /// </summary>
            public object Clone() {
                var other = new PowerDeviceManager.Settings();
                other.powerCycleDelay = this.powerCycleDelay;
                return other;
            }
            public JsonObject Encode() {
                var json = new JsonObject();
                json["powerCycleDelay"] = this.powerCycleDelay;
                return json;
            }
            public static Settings Decode(JsonObject json, Agent agent) {
                var obj = new Settings();
                obj.powerCycleDelay = (int) json["powerCycleDelay"];
                return obj;
            }
        }
        /// <summary>
        /// The int _ret_ of addPowerDevice, deletePowerDevice and setSettings is handed back
        /// unchanged, so any comparison with these codes is left to the caller.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_PDU_ALREADY_EXISTS = 2;
        public const int ERR_MAX_PDUS_REACHED = 3;
        public const int ERR_PDU_NOT_FOUND = 4;
        public class GetPowerDevicesResult {
            /// <summary>
            /// Maps each string key from the reply to a PowerDevice proxy.
            /// </summary>
            public IDictionary<string, PowerDevice> _ret_;
        }
        public GetPowerDevicesResult getPowerDevices() {
            JsonObject _argv = null;
            var _res = RpcCall("getPowerDevices", _argv);
            var _ret = new GetPowerDevicesResult();
            // The reply is an array of {"key","value"} pairs rather than a JSON object. Each value
            // is first decoded as a generic ObjectProxy and then re-wrapped by
            // PowerDevice.StaticCast. For example, [{"key":"a","value":{...}}] yields a dictionary
            // whose single entry is "a".
            _ret._ret_ = DictionaryHelper.Create<string, PowerDevice>(_res["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PowerDevice>((string) _value["key"], PowerDevice.StaticCast(ObjectProxy.Decode((JsonObject) _value["value"], agent)))));
            return _ret;
        }
        public AsyncRequest getPowerDevices(AsyncRpcResponse<GetPowerDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPowerDevices(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Decodes the same key/value array as the blocking form, inside the try, so a malformed
        /// entry reaches fail.
        /// </summary>
        public AsyncRequest getPowerDevices(AsyncRpcResponse<GetPowerDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = null;
            return RpcCall("getPowerDevices", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new GetPowerDevicesResult();
                    _ret._ret_ = DictionaryHelper.Create<string, PowerDevice>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<string, PowerDevice>((string) _value["key"], PowerDevice.StaticCast(ObjectProxy.Decode((JsonObject) _value["value"], agent)))));
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class AddPowerDeviceResult {
            public int _ret_;
        }
        /// <summary>
        /// A null settings throws NullReferenceException from Encode before any request is sent. In
        /// this blocking form the exception goes to the caller.
        /// </summary>
        public AddPowerDeviceResult addPowerDevice(PowerDevice.Settings settings) {
            var _argv = new JsonObject();
            _argv["settings"] = settings.Encode();
            var _res = RpcCall("addPowerDevice", _argv);
            var _ret = new AddPowerDeviceResult();
            // The reply's "_ret_" is cast to int and returned as is.
            _ret._ret_ = (int) _res["_ret_"];
            return _ret;
        }
        public AsyncRequest addPowerDevice(PowerDevice.Settings settings, AsyncRpcResponse<AddPowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addPowerDevice(settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Here an exception from settings.Encode is passed to fail instead of being thrown to the
        /// caller.
        /// </summary>
        public AsyncRequest addPowerDevice(PowerDevice.Settings settings, AsyncRpcResponse<AddPowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _argv = new JsonObject();
            try {
                _argv["settings"] = settings.Encode();
            } catch (System.Exception e) {
                if (fail != null) fail(e);
            }
            return RpcCall("addPowerDevice", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new AddPowerDeviceResult();
                    // Casting the "_ret_" value to int sits inside the try, so a reply of the
                    // wrong type reaches fail.
                    _ret._ret_ = (int) _result["_ret_"];
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class DeletePowerDeviceResult {
            public int _ret_;
        }
        /// <summary>
        /// The device is identified by the host string, which is sent under the "host" key.
        /// </summary>
        public DeletePowerDeviceResult deletePowerDevice(string host) {
            var _argv = new JsonObject();
            _argv["host"] = host;
            var _res = RpcCall("deletePowerDevice", _argv);
            var _ret = new DeletePowerDeviceResult();
            _ret._ret_ = (int) _res["_ret_"];
            return _ret;
        }
        public AsyncRequest deletePowerDevice(string host, AsyncRpcResponse<DeletePowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deletePowerDevice(host, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Uses the same callback pattern as addPowerDevice, with "host" as the only argument.
        /// </summary>
        public AsyncRequest deletePowerDevice(string host, AsyncRpcResponse<DeletePowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _argv = new JsonObject();
            try {
                _argv["host"] = host;
            } catch (System.Exception e) {
                if (fail != null) fail(e);
            }
            return RpcCall("deletePowerDevice", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new DeletePowerDeviceResult();
                    _ret._ret_ = (int) _result["_ret_"];
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetSettingsResult {
            public PowerDeviceManager.Settings _ret_;
        }
        /// <summary>
        /// Blocking call with no arguments; the "_ret_" object is decoded into a
        /// PowerDeviceManager.Settings.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _argv = null;
            var _res = RpcCall("getSettings", _argv);
            var _ret = new GetSettingsResult();
            _ret._ret_ = PowerDeviceManager.Settings.Decode((JsonObject) _res["_ret_"], agent);
            return _ret;
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Decoding of the Settings and the call to rsp share one try block, so an exception from
        /// either goes to fail.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argv = null;
            return RpcCall("getSettings", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new GetSettingsResult();
                    _ret._ret_ = PowerDeviceManager.Settings.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class SetSettingsResult {
            public int _ret_;
        }
        /// <summary>
        /// The settings are encoded as {"powerCycleDelay": n}, and the reply's int "_ret_" is
        /// returned.
        /// </summary>
        public SetSettingsResult setSettings(PowerDeviceManager.Settings settings) {
            var _argv = new JsonObject();
            _argv["settings"] = settings.Encode();
            var _res = RpcCall("setSettings", _argv);
            var _ret = new SetSettingsResult();
            _ret._ret_ = (int) _res["_ret_"];
            return _ret;
        }
        public AsyncRequest setSettings(PowerDeviceManager.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// An exception from settings.Encode is passed to fail instead of being thrown, as in
        /// addPowerDevice.
        /// </summary>
        public AsyncRequest setSettings(PowerDeviceManager.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _argv = new JsonObject();
            try {
                _argv["settings"] = settings.Encode();
            } catch (System.Exception e) {
                if (fail != null) fail(e);
            }
            return RpcCall("setSettings", _argv, delegate(JsonObject _result) {
                try {
                    var _ret = new SetSettingsResult();
                    _ret._ret_ = (int) _result["_ret_"];
                    rsp(_ret);
                } catch(Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// The null parent marks this type as having no parent TypeInfo; new hides the inherited
        /// typeInfo.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager:1.0.0", null);
        /// <summary>
        /// Base event for device changes, deriving from Idl._event.UserEvent. It carries the map of
        /// power devices keyed by string and starts with an empty dictionary.
        /// </summary>
        public class PowerDeviceChangedEvent : Idl._event.UserEvent {
            public IDictionary<string, PowerDevice> powerDevices = new Dictionary<string, PowerDevice>();
            public PowerDeviceChangedEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceChangedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Inherits the powerDevices map and adds the single device involved. device stays null
        /// until it is set.
        /// </summary>
        public class PowerDeviceAddedEvent : PowerDeviceManager.PowerDeviceChangedEvent {
            public PowerDevice device = null;
            public PowerDeviceAddedEvent() {
            }
            /// <summary>
            /// Naming PowerDeviceChangedEvent.typeInfo as the parent makes this a subtype of the
            /// change event.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceAddedEvent:1.0.0", PowerDeviceManager.PowerDeviceChangedEvent.typeInfo);
        }
        /// <summary>
        /// Names the removed device only by the id and name strings, both empty by default, and
        /// keeps the inherited powerDevices map.
        /// </summary>
        public class PowerDeviceRemovedEvent : PowerDeviceManager.PowerDeviceChangedEvent {
            public string deviceId = "";
            public string deviceName = "";
            public PowerDeviceRemovedEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceRemovedEvent:1.0.0", PowerDeviceManager.PowerDeviceChangedEvent.typeInfo);
        }
        /// <summary>
        /// Carries the manager settings before and after a change. Both default to new Settings
        /// whose powerCycleDelay is 0.
        /// </summary>
        public class SettingsChangedEvent : Idl._event.UserEvent {
            public PowerDeviceManager.Settings oldSettings = new PowerDeviceManager.Settings();
            public PowerDeviceManager.Settings newSettings = new PowerDeviceManager.Settings();
            public SettingsChangedEvent() {
            }
            /// <summary>
            /// Its parent is UserEvent, so it sits beside PowerDeviceChangedEvent in the hierarchy
            /// rather than under it.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.SettingsChangedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
        }
    }
}
