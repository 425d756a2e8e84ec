/*
 * Client-side proxy for a remote DSAM device manager, reached over JSON RPC. Each remote operation
 * has three forms. The synchronous one blocks on RpcCall and decodes the "_ret_" member. The short
 * async overload forwards with RpcCtrl.Default. The long async overload encodes the arguments,
 * hands RpcCall a callback that decodes the reply and calls rsp, and routes any exception from
 * decoding or from rsp to fail. Nested classes carry the result wrappers, a self-encoding update
 * history record, and event payloads whose TypeInfo links to their parent event's TypeInfo.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {

using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

// Interface wrapper class for JSON RPC calls
public class DsamDeviceManager : ObjectProxy {

    // Proxy type info (null wrapper has no type info)
    public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager:1.0.0" , null);
        
    /// <summary>
    /// Takes the TypeInfo explicitly so that StaticCast can build a proxy that keeps another
    /// proxy's static type info.
    /// </summary>
    public DsamDeviceManager(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {}

    /// <summary>
    /// Defaults to this class's own typeInfo, for callers that create a proxy directly from an
    /// agent and resource id.
    /// </summary>
    public DsamDeviceManager(Agent agent, string rid): this(agent, rid, typeInfo) {}

    // Cast methods

    public static DsamDeviceManager StaticCast(ObjectProxy proxy) {
        // Builds a new proxy over the same agent and rid with no remote check, so a null proxy
        // gives null and any non-null proxy is accepted. It keeps proxy.StaticTypeInfo rather than
        // switching to DsamDeviceManager.typeInfo.
        return (proxy == null) ? null : new DsamDeviceManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
        
    /// <summary>
    /// Plain record for one firmware update attempt, with its own JSON encoding, because it travels
    /// by value rather than as a remote object reference.
    /// </summary>
    public class UpdateHistoryEntry : System.ICloneable {
        public int port = 0;
        public string serialno = "";
        /// <summary>
        /// Tick zero, with DateTimeKind.Unspecified, is the default until Decode fills in a real
        /// time.
        /// </summary>
        public System.DateTime timestamp = new System.DateTime(0);
        public string oldVersion = "";
        public string imageVersion = "";
        public UpdateHistoryStatus status = UpdateHistoryStatus.SUCCESSFUL;
        
        // Default constructor
        public UpdateHistoryEntry() {}
		
        /// <summary>
        /// The field-by-field copy gives a fully independent clone: every field is an int, enum,
        /// DateTime or immutable string.
        /// </summary>
        public Object Clone() {
            return new UpdateHistoryEntry {port=port, serialno=serialno, timestamp=timestamp, oldVersion=oldVersion, imageVersion=imageVersion, status=status};
        }
        
        /// <summary>
        /// The timestamp goes on the wire as whole seconds since the Unix epoch. The value is
        /// converted to UTC, the epoch's ticks are subtracted, and the difference is divided by
        /// TicksPerSecond (10,000,000) with integer division. For example, 1970-01-01 00:00:01.9
        /// UTC is 19,000,000 ticks past the epoch, which encodes as 1, so fractions of a second are
        /// dropped. Status is written as a number.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                {"port", port},
                {"serialno", serialno},
                {"timestamp", (timestamp.ToUniversalTime().Ticks - (new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).Ticks)/TimeSpan.TicksPerSecond},
                {"oldVersion", oldVersion},
                {"imageVersion", imageVersion},
                {"status", (double)status}};
        }
        
        /// <summary>
        /// Reverses Encode. Seconds are multiplied by 1000*10000, which is 10,000,000 ticks per
        /// second, added to the epoch's ticks, marked as UTC and then converted to local time. A
        /// value of 1 becomes 00:00:01 UTC. Status is read as an int and cast to the enum.
        /// </summary>
        public static UpdateHistoryEntry Decode(JsonObject json, Agent agent) {
            return new UpdateHistoryEntry {port=((int)json["port"]), serialno=((string)json["serialno"]), timestamp=new System.DateTime(((long)json["timestamp"])*1000*10000 + (new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).Ticks, System.DateTimeKind.Utc).ToLocalTime(), oldVersion=((string)json["oldVersion"]), imageVersion=((string)json["imageVersion"]), status=((UpdateHistoryStatus)((int)json["status"]))};
        }
        
    }
    
    /// <summary>
    /// These numeric values are what Encode writes and Decode reads, so changing them changes the
    /// wire format.
    /// </summary>
    public enum UpdateHistoryStatus {
        SUCCESSFUL = 0, 
        FAILED = 1, 
        INCOMPLETE = 2, 
    }
    
    /// <summary>
    /// Wrapper so that the synchronous and asynchronous forms return the same shape; _ret_ holds
    /// the decoded device list.
    /// </summary>
    public class GetDsamDevicesResult {
        public IEnumerable<DsamDevice> _ret_;
    }
    
    // Synchronous RPC calls for getDsamDevices
    public GetDsamDevicesResult getDsamDevices() {
        // Null parameters mean the remote method takes no arguments.
        JsonObject _params = null;
        JsonObject _result = RpcCall("getDsamDevices", _params);            
        GetDsamDevicesResult _returnedResult = new GetDsamDevicesResult();
        // Each array element is decoded with Decode using this proxy's agent and then rewrapped as
        // a DsamDevice by StaticCast. Copying the result into a List runs the Select once, so
        // later enumeration does not decode again.
        _returnedResult._ret_ = new List<DsamDevice>(_result["_ret_"].AsJsonArray.Select(_value => (DsamDevice)(DsamDevice.StaticCast(Decode((JsonObject)_value, agent)))));
        return _returnedResult;
    }
    
    // Asynchronous RPC calls for getDsamDevices
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDsamDevices(AsyncRpcResponse<GetDsamDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getDsamDevices(rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDsamDevices(AsyncRpcResponse<GetDsamDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        // The callback decodes inside a try block, so a malformed reply, or an exception thrown by
        // rsp itself, reaches fail instead of escaping the callback. If fail is null, the
        // exception is dropped.
        return RpcCall("getDsamDevices", _params, _result => {
            try {
                GetDsamDevicesResult _returnedResult = new GetDsamDevicesResult();
                _returnedResult._ret_ = new List<DsamDevice>(_result["_ret_"].AsJsonArray.Select(_value => (DsamDevice)(DsamDevice.StaticCast(Decode((JsonObject)_value, agent)))));
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    public class GetAvailableFirmwareVersionResult {
        public string _ret_;
    }
    
    // Synchronous RPC calls for getAvailableFirmwareVersion
    public GetAvailableFirmwareVersionResult getAvailableFirmwareVersion() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getAvailableFirmwareVersion", _params);            
        // The reply's "_ret_" value is cast straight to string with no further checks.
        return new GetAvailableFirmwareVersionResult {_ret_=(string)_result["_ret_"]};
    }
    
    // Asynchronous RPC calls for getAvailableFirmwareVersion
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAvailableFirmwareVersion(AsyncRpcResponse<GetAvailableFirmwareVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getAvailableFirmwareVersion(rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAvailableFirmwareVersion(AsyncRpcResponse<GetAvailableFirmwareVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getAvailableFirmwareVersion", _params, _result => {
            try {
                GetAvailableFirmwareVersionResult _returnedResult = new GetAvailableFirmwareVersionResult();
                _returnedResult._ret_ = (string)_result["_ret_"];
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    public class GetUpdateHistoryResult {
        public IEnumerable<UpdateHistoryEntry> _ret_;
    }
    
    // Synchronous RPC calls for getUpdateHistory
    public GetUpdateHistoryResult getUpdateHistory() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getUpdateHistory", _params);            
        GetUpdateHistoryResult _returnedResult = new GetUpdateHistoryResult();
        // Unlike device lists, entries are decoded by value with UpdateHistoryEntry.Decode, so no
        // proxy casting takes place.
        _returnedResult._ret_ = new List<UpdateHistoryEntry>(_result["_ret_"].AsJsonArray.Select(_value => (UpdateHistoryEntry)(UpdateHistoryEntry.Decode((JsonObject)_value, agent))));
        return _returnedResult;
    }
    
    // Asynchronous RPC calls for getUpdateHistory
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getUpdateHistory(AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getUpdateHistory(rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getUpdateHistory(AsyncRpcResponse<GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getUpdateHistory", _params, _result => {
            try {
                GetUpdateHistoryResult _returnedResult = new GetUpdateHistoryResult();
                // Same decode path as the synchronous getUpdateHistory, so the two must be kept in
                // step.
                _returnedResult._ret_ = new List<UpdateHistoryEntry>(_result["_ret_"].AsJsonArray.Select(_value => (UpdateHistoryEntry)(UpdateHistoryEntry.Decode((JsonObject)_value, agent))));
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    /// <summary>
    /// Empty because the remote call returns nothing; it exists only so that success can be
    /// signalled through rsp.
    /// </summary>
    public class StartFirmwareUpdateResult {
    }
    
    // Synchronous RPC calls for startFirmwareUpdate
    public StartFirmwareUpdateResult startFirmwareUpdate(IEnumerable<DsamDevice> dsams) {
        JsonObject _params = new JsonObject();
        // A null device in the sequence is sent as JSON null. A null dsams sequence makes Select
        // throw an ArgumentNullException to the caller before any request is made.
        _params["dsams"] = new JsonArray(dsams.Select(_value => _value != null ? _value.Encode() : JsonValue.Null));
        JsonObject _result = RpcCall("startFirmwareUpdate", _params);            
        return new StartFirmwareUpdateResult();
    }
    
    // Asynchronous RPC calls for startFirmwareUpdate
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest startFirmwareUpdate(IEnumerable<DsamDevice> dsams, AsyncRpcResponse<StartFirmwareUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return startFirmwareUpdate(dsams, rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest startFirmwareUpdate(IEnumerable<DsamDevice> dsams, AsyncRpcResponse<StartFirmwareUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = new JsonObject();
        // Arguments are encoded before the request, so an encoding error is reported through fail
        // and the method returns null without sending anything. Callers must allow for a null
        // AsyncRequest.
        try {
            _params["dsams"] = new JsonArray(dsams.Select(_value => _value != null ? _value.Encode() : JsonValue.Null));
        } catch (Exception e) {
            if (fail != null) { fail(e); }
            return null;
        }
        return RpcCall("startFirmwareUpdate", _params, _result => {
            try {
                StartFirmwareUpdateResult _returnedResult = new StartFirmwareUpdateResult();
                // There is nothing to decode; the try block still catches exceptions thrown by
                // rsp.
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    public class GetKeywordMappingResult {
        public IDictionary<string, IEnumerable<SerialAccessPort>> _ret_;
    }
    
    // Synchronous RPC calls for getKeywordMapping
    public GetKeywordMappingResult getKeywordMapping() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getKeywordMapping", _params);            
        GetKeywordMappingResult _returnedResult = new GetKeywordMappingResult();
        // The remote sends the dictionary as an array of objects with "key" and "value" members.
        // For example, [{"key":"k","value":[p1,p2]}] becomes the entry "k" with a two-port list,
        // where each port is decoded and cast to SerialAccessPort. DictionaryHelper.Create builds
        // the dictionary from these pairs.
        _returnedResult._ret_ = DictionaryHelper.Create<string, IEnumerable<SerialAccessPort>>(_result["_ret_"].AsJsonArray.Select(_value => {
            string key = (string)_value["key"];
            JsonValue value = _value["value"];
            return new KeyValuePair<string, IEnumerable<SerialAccessPort>>(key, new List<SerialAccessPort>(value.AsJsonArray.Select(_element => (SerialAccessPort)(SerialAccessPort.StaticCast(Decode((JsonObject)_element, agent))))));
        }));
        return _returnedResult;
    }
    
    // Asynchronous RPC calls for getKeywordMapping
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKeywordMapping(AsyncRpcResponse<GetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getKeywordMapping(rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKeywordMapping(AsyncRpcResponse<GetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = null;
        return RpcCall("getKeywordMapping", _params, _result => {
            try {
                GetKeywordMappingResult _returnedResult = new GetKeywordMappingResult();
                // Mirrors the synchronous getKeywordMapping decoding, including the per-port
                // StaticCast.
                _returnedResult._ret_ = DictionaryHelper.Create<string, IEnumerable<SerialAccessPort>>(_result["_ret_"].AsJsonArray.Select(_value => {
                    string key = (string)_value["key"];
                    JsonValue value = _value["value"];
                    return new KeyValuePair<string, IEnumerable<SerialAccessPort>>(key, new List<SerialAccessPort>(value.AsJsonArray.Select(_element => (SerialAccessPort)(SerialAccessPort.StaticCast(Decode((JsonObject)_element, agent))))));
                }));
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    public class SetKeywordMappingResult {
        public int _ret_;
    }
    /// <summary>
    /// setKeywordMapping reports its outcome as an int in _ret_ rather than by throwing, and this
    /// constant is one code that can be compared against it.
    /// </summary>
    public const int ERR_INVALID_ARGUMENT = 1;
    
    // Synchronous RPC calls for setKeywordMapping
    public SetKeywordMappingResult setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping) {
        JsonObject _params = new JsonObject();
        // Encodes the dictionary in the same key/value array form that getKeywordMapping decodes.
        // Null ports become JSON null, but a null port list for a key makes Select throw.
        _params["mapping"] = new JsonArray(mapping.Select(_entry => (JsonValue)new JsonObject {
            {"key", _entry.Key},
            {"value", new JsonArray(_entry.Value.Select(_value => _value != null ? _value.Encode() : JsonValue.Null))}}));
        JsonObject _result = RpcCall("setKeywordMapping", _params);            
        // The returned code is passed back as it is; the caller must check it, because a non-zero
        // value does not raise an exception here.
        return new SetKeywordMappingResult {_ret_=(int)_result["_ret_"]};
    }
    
    // Asynchronous RPC calls for setKeywordMapping
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping, AsyncRpcResponse<SetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return setKeywordMapping(mapping, rsp, fail, RpcCtrl.Default); }
    
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping, AsyncRpcResponse<SetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params = new JsonObject();
        try {
            // Same encoding as the synchronous setKeywordMapping, wrapped so that a failure goes
            // to fail and returns null before any request is made.
            _params["mapping"] = new JsonArray(mapping.Select(_entry => (JsonValue)new JsonObject {
                {"key", _entry.Key},
                {"value", new JsonArray(_entry.Value.Select(_value => _value != null ? _value.Encode() : JsonValue.Null))}}));
        } catch (Exception e) {
            if (fail != null) { fail(e); }
            return null;
        }
        return RpcCall("setKeywordMapping", _params, _result => {
            try {
                // Reading the int code inside the try block means a missing or non-numeric "_ret_"
                // is reported through fail.
                SetKeywordMappingResult _returnedResult = new SetKeywordMappingResult {_ret_=(int)_result["_ret_"]};
                rsp(_returnedResult);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
            
    // Notification types

    public class DeviceChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {

        // Proxy type info (null wrapper has no type info)
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceChangedEvent:1.0.0" , Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            
        /// <summary>
        /// Defaults to an empty list, so handlers can enumerate it without checking for null.
        /// </summary>
        public IEnumerable<DsamDevice> dsamList = new List<DsamDevice>();
    }
            
    /// <summary>
    /// Its TypeInfo is chained to DeviceChangedEvent's, so an attach is also a change event and
    /// carries dsamList together with the single attached device.
    /// </summary>
    public class DeviceAttachedEvent : DsamDeviceManager.DeviceChangedEvent {

        // Proxy type info (null wrapper has no type info)
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceAttachedEvent:1.0.0" , DsamDeviceManager.DeviceChangedEvent.typeInfo);
            
        public DsamDevice device = null;
    }
            
    /// <summary>
    /// A removal identifies the device by id and serial number rather than by a DsamDevice
    /// reference.
    /// </summary>
    public class DeviceRemovedEvent : DsamDeviceManager.DeviceChangedEvent {

        // Proxy type info (null wrapper has no type info)
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceRemovedEvent:1.0.0" , DsamDeviceManager.DeviceChangedEvent.typeInfo);
            
        public string deviceId = "";
        public string serialNumber = "";
    }
            
    /// <summary>
    /// Derives from UserEvent rather than Event, unlike the device events above.
    /// </summary>
    public class KeywordMappingChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {

        // Proxy type info (null wrapper has no type info)
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.KeywordMappingChangedEvent:1.0.0" , Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            
        /// <summary>
        /// Both mappings have the same shape as the getKeywordMapping result and default to empty
        /// dictionaries, so the old and new mappings can be compared without null checks.
        /// </summary>
        public IDictionary<string, IEnumerable<SerialAccessPort>> oldMapping = new Dictionary<string, IEnumerable<SerialAccessPort>>();
        public IDictionary<string, IEnumerable<SerialAccessPort>> newMapping = new Dictionary<string, IEnumerable<SerialAccessPort>>();
    }
}
}
