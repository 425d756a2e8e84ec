using ExternalSensorData_3_0_0 = Com.Jalsarix.Idl.sensors.ExternalSensorData;
// 
// DO NOT MODIFY THIS FILE! It is auto generated.
//
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;


namespace Com.Jalsarix.Idl.sensors
{
    /// <summary>
    /// Wraps one remote resource, identified by an agent and a resource id, in a typed proxy whose
    /// methods each turn into a named JSON-RPC call on that resource. Location, Settings and Info
    /// are plain data carriers: Encode builds the JSON object that is sent and Decode rebuilds the
    /// carrier from a reply, nesting Location inside Settings and Settings inside Info. Every
    /// operation comes as a blocking method that returns a small result class, plus two
    /// asynchronous overloads that report through success and failure callbacks. The two-callback
    /// overload always forwards to the three-argument one with RpcCtrl.Default, so the call logic
    /// lives in one place per operation.
    /// </summary>
    public class ExternalSensorSlot_3_0_0 : ObjectProxy {

        /// <summary>
        /// Keeps whatever TypeInfo is passed in, so a proxy made by StaticCast reports its source's
        /// type info rather than this class's typeInfo.
        /// </summary>
        public ExternalSensorSlot_3_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        /// <summary>
        /// Uses the static typeInfo for this interface. That field is initialized before any
        /// instance can be built, so it is never null here.
        /// </summary>
        public ExternalSensorSlot_3_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Makes a second proxy on the same agent and rid and does no check of the remote type. A
        /// null input yields null, which Info.Decode relies on for absent sensors.
        /// </summary>
        public static ExternalSensorSlot_3_0_0 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new ExternalSensorSlot_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The interface name and version string that identifies this proxy's type. The second
        /// argument is null.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("sensors.ExternalSensorSlot:3.0.0", null);

        /// <summary>
        /// Holds the three location coordinates as strings. Each defaults to the empty string, so a
        /// new Location encodes with three empty values.
        /// </summary>
        public class Location : System.ICloneable {
            public Location() {}
            public string x = "";
            public string y = "";
            public string z = "";

        /// <summary>
        /// All three fields are strings, so the copy shares no mutable state with the original.
        /// </summary>
        public object Clone() {
            return new Location {
                x = this.x, 
                y = this.y, 
                z = this.z
            };
        }

        /// <summary>
        /// Writes each field under the key of the same name. For example, x="1", y="2", z="" gives
        /// {"x":"1","y":"2","z":""}.
        /// </summary>
        public JsonObject Encode() {

            return new JsonObject {
                ["x"] = 
                    
                    x,
                ["y"] = 
                    
                    y,
                ["z"] = 
                    
                    z
            };
        }

        /// <summary>
        /// Reads the three keys back by casting each JSON value to string. The agent argument is
        /// not used here and is only there to match the other Decode signatures.
        /// </summary>
        public static Location Decode(JsonObject json, Agent agent) {
            return new Location {
                x = 
                    
                    
                    (System.String)json["x"],
                y = 
                    
                    
                    (System.String)json["y"],
                z = 
                    
                    
                    (System.String)json["z"]
            };
        }

        }

        /// <summary>
        /// The user-editable part of a slot. A new instance starts with empty strings and a fresh
        /// Location, so Encode never meets a null location unless a caller sets one.
        /// </summary>
        public class Settings : System.ICloneable {
            public Settings() {}
            public string name = "";
            public string description = "";
            public Location location = new Location();

        /// <summary>
        /// location is copied by reference, so the clone and the original share one Location
        /// object, and editing one's coordinates changes the other's.
        /// </summary>
        public object Clone() {
            return new Settings {
                name = this.name, 
                description = this.description, 
                location = this.location
            };
        }

        /// <summary>
        /// Nests the location as a JSON object under "location" by calling Location.Encode, so
        /// location must not be null here.
        /// </summary>
        public JsonObject Encode() {

            return new JsonObject {
                ["name"] = 
                    
                    name,
                ["description"] = 
                    
                    description,
                ["location"] = 
                    
                    
                    location.Encode()
            };
        }

        /// <summary>
        /// Expects "location" to hold a JSON object and hands it to Location.Decode along with the
        /// agent.
        /// </summary>
        public static Settings Decode(JsonObject json, Agent agent) {
            return new Settings {
                name = 
                    
                    
                    (System.String)json["name"],
                description = 
                    
                    
                    (System.String)json["description"],
                location = 
                    
                    
                    Location.Decode((JsonObject)json["location"], agent)
            };
        }

        }

        /// <summary>
        /// The full snapshot that getInfo returns. numericSensor and stateSensor default to null
        /// and hold proxies for remote sensor objects, not their values.
        /// </summary>
        public class Info : System.ICloneable {
            public Info() {}
            public Settings settings = new Settings();
            public bool assigned = false;
            public ExternalSensorData_3_0_0 data = new ExternalSensorData_3_0_0();
            public NumericSensor_3_0_0 numericSensor = null;
            public StateSensor_3_0_0 stateSensor = null;

        /// <summary>
        /// Copies every field by reference. The clone shares its Settings, data and sensor proxies
        /// with the original, and only assigned is copied by value.
        /// </summary>
        public object Clone() {
            return new Info {
                settings = this.settings, 
                assigned = this.assigned, 
                data = this.data, 
                numericSensor = this.numericSensor, 
                stateSensor = this.stateSensor
            };
        }

        public JsonObject Encode() {

            // assigned is cast to bool? to pick the nullable conversion into a JsonValue. A null
            // sensor proxy is written as JSON null, so {"numericSensor": null} means no numeric
            // sensor is attached.
            return new JsonObject {
                ["settings"] = 
                    
                    
                    settings.Encode(),
                ["assigned"] = 
                    
                    (bool?)assigned,
                ["data"] = 
                    
                    
                    data.Encode(),
                ["numericSensor"] = 
                    
                    
                    numericSensor != null ? numericSensor.Encode() : JsonValue.Null,
                ["stateSensor"] = 
                    
                    
                    stateSensor != null ? stateSensor.Encode() : JsonValue.Null
            };
        }

        /// <summary>
        /// Each sensor is decoded as a generic ObjectProxy and then narrowed by StaticCast. A null
        /// generic proxy therefore becomes a null field rather than an empty wrapper.
        /// </summary>
        public static Info Decode(JsonObject json, Agent agent) {
            return new Info {
                settings = 
                    
                    
                    Settings.Decode((JsonObject)json["settings"], agent),
                assigned = 
                    
                    
                    (System.Boolean)json["assigned"],
                data = 
                    
                    
                    ExternalSensorData_3_0_0.Decode((JsonObject)json["data"], agent),
                numericSensor = 
                    
                    NumericSensor_3_0_0.StaticCast(
                    Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["numericSensor"], agent)),
                stateSensor = 
                    
                    StateSensor_3_0_0.StaticCast(
                    Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["stateSensor"], agent))
            };
        }

        }

        /// <summary>
        /// The only member, EVT_KEY_INFO_CHANGED, takes the value 0 because it comes first and has
        /// no explicit value.
        /// </summary>
        public enum Events : int {
            EVT_KEY_INFO_CHANGED,
        }

        /// <summary>
        /// Every result class holds the reply's "_ret_" entry. UnassignResult has no field because
        /// that call returns nothing.
        /// </summary>
        public class GetInfoResult {
            public Info _ret_;
        }

        public GetInfoResult getInfo() {
            // No arguments are sent, so the arguments object stays null.
            var _argsJson = default(JsonObject);
            // Blocking call that returns the raw reply object, whose "_ret_" entry carries the
            // encoded Info.
            var _retJson = RpcCall("getInfo", _argsJson);
            return new GetInfoResult {
                _ret_ = 
                    
                    Info.Decode((JsonObject)_retJson["_ret_"], agent)
            };
        }

        /// <summary>
        /// Convenience overload that fixes the call control to RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getInfo(
            AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The returned AsyncRequest comes from RpcCall. The reply is handled later in the
        /// delegate, not in this method.
        /// </summary>
        public AsyncRequest getInfo(
            AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            var _argsJson = default(JsonObject);
            return RpcCall("getInfo", _argsJson, delegate (JsonObject _result) {
                // The try covers both decoding and the user's rsp callback. An exception from
                // either is routed to fail, or dropped if fail is null.
                try {
                    var _rspVal = new GetInfoResult();
                     _rspVal._ret_ = 
                        
                        Info.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_rspVal);
                }
                catch (System.Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        public class GetSettingsResult {
            public Settings _ret_;
        }

        public GetSettingsResult getSettings() {
            var _argsJson = default(JsonObject);
            var _retJson = RpcCall("getSettings", _argsJson);
            return new GetSettingsResult {
                _ret_ = 
                    
                    Settings.Decode((JsonObject)_retJson["_ret_"], agent)
            };
        }

        public AsyncRequest getSettings(
            AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSettings(
            AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            var _argsJson = default(JsonObject);
            return RpcCall("getSettings", _argsJson, delegate (JsonObject _result) {
                try {
                    var _rspVal = new GetSettingsResult();
                     _rspVal._ret_ = 
                        
                        Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_rspVal);
                }
                catch (System.Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        public class SetSettingsResult {
            public int _ret_;
        }

        /// <summary>
        /// Encodes the whole Settings object, location included, under the "settings" key. settings
        /// must not be null, since Encode is called on it directly.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings) {
            var _argsJson = new JsonObject();
             _argsJson["settings"] = 
                
                settings.Encode();
            // The reply's "_ret_" is read as a 32-bit integer and returned unchanged to the
            // caller.
            var _retJson = RpcCall("setSettings", _argsJson);
            return new SetSettingsResult {
                _ret_ = 
                    
                    (System.Int32)_retJson["_ret_"]
            };
        }

        public AsyncRequest setSettings(
            Settings settings, 
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same shape as the other asynchronous overloads, except that the argument is encoded
        /// before the request is issued.
        /// </summary>
        public AsyncRequest setSettings(
            Settings settings, 
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            var _argsJson = new JsonObject();
            // An exception raised while encoding is handed to fail, if one was given, before
            // RpcCall runs.
            try {
                 _argsJson["settings"] = 
                    
                    settings.Encode();
            }
            catch (System.Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            // fail is passed to RpcCall as well as being used inside the success delegate.
            return RpcCall("setSettings", _argsJson, delegate (JsonObject _result) {
                try {
                    var _rspVal = new SetSettingsResult();
                     _rspVal._ret_ = 
                        
                        (System.Int32)_result["_ret_"];
                    rsp(_rspVal);
                }
                catch (System.Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        public class AssignResult {
            public int _ret_;
        }

        /// <summary>
        /// Sends the given sensor data, encoded by ExternalSensorData_3_0_0.Encode, under the
        /// "data" key. data must not be null here.
        /// </summary>
        public AssignResult assign(ExternalSensorData_3_0_0 data) {
            var _argsJson = new JsonObject();
             _argsJson["data"] = 
                
                data.Encode();
            var _retJson = RpcCall("assign", _argsJson);
            return new AssignResult {
                _ret_ = 
                    
                    (System.Int32)_retJson["_ret_"]
            };
        }

        public AsyncRequest assign(
            ExternalSensorData_3_0_0 data, 
            AsyncRpcResponse<AssignResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return assign(data, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Mirrors asynchronous setSettings: encode the argument first, then issue "assign" and
        /// decode the integer "_ret_" in the success delegate.
        /// </summary>
        public AsyncRequest assign(
            ExternalSensorData_3_0_0 data, 
            AsyncRpcResponse<AssignResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            var _argsJson = new JsonObject();
            try {
                 _argsJson["data"] = 
                    
                    data.Encode();
            }
            catch (System.Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("assign", _argsJson, delegate (JsonObject _result) {
                try {
                    var _rspVal = new AssignResult();
                     _rspVal._ret_ = 
                        
                        (System.Int32)_result["_ret_"];
                    rsp(_rspVal);
                }
                catch (System.Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Empty result class, so the unassign methods can keep the same result-type pattern as the
        /// others.
        /// </summary>
        public class UnassignResult {
        }

        /// <summary>
        /// Sends no arguments, and the reply object is never read. The returned UnassignResult is
        /// always a fresh empty instance.
        /// </summary>
        public UnassignResult unassign() {
            var _argsJson = default(JsonObject);
            var _retJson = RpcCall("unassign", _argsJson);
            return new UnassignResult();
        }

        public AsyncRequest unassign(
            AsyncRpcResponse<UnassignResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return unassign(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The success delegate reads nothing from the reply. It only builds an empty result and
        /// passes it to rsp, and an exception thrown by rsp goes to fail.
        /// </summary>
        public AsyncRequest unassign(
            AsyncRpcResponse<UnassignResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            var _argsJson = default(JsonObject);
            return RpcCall("unassign", _argsJson, delegate (JsonObject _result) {
                try {
                    var _rspVal = new UnassignResult();
                    rsp(_rspVal);
                }
                catch (System.Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

    }  // ExternalSensorSlot_3_0_0

}  // Com.Jalsarix.Idl.sensors
