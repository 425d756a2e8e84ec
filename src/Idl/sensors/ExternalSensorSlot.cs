/*
 * Client-side proxy for a remote external sensor slot, which makes JSON-RPC calls through the
 * ObjectProxy base class. The nested value types Location, Settings and Info convert to and from
 * LightJson objects through matching Encode and Decode methods. Info contains Settings, and
 * Settings contains Location, so encoding and decoding recurse down that chain. Each remote
 * operation has a direct overload that returns a result wrapper and two asynchronous overloads
 * that take success and failure handlers. The two-handler form forwards to the RpcCtrl form with
 * RpcCtrl.Default, and every reply value is read from the "_ret_" key.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.sensors {
    /// <summary>
    /// Proxy class for interface sensors.ExternalSensorSlot:1.0.0
    /// </summary>
    public class ExternalSensorSlot : Com.Jalsarix.JsonRpc.ObjectProxy {

        /// <summary>
        /// Position of a slot as three free-form strings. The constructor sets them to empty
        /// strings rather than null, so a fresh instance encodes without null entries.
        /// </summary>
        public class Location : ICloneable {
            public string x;
            public string y;
            public string z;
    
            public Location() {
                x = "";
                y = "";
                z = "";
            }
    
            /// <summary>
            /// Strings are immutable, so copying the three references gives a copy that is
            /// independent of the original.
            /// </summary>
            public object Clone() {
                Location cloned = new Location();
                cloned.x = this.x;
                cloned.y = this.y;
                cloned.z = this.z;
                return cloned;
            }
    
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["x"] = this.x;
                json["y"] = this.y;
                json["z"] = this.z;
                return json;
            }
    
            /// <summary>
            /// Reads the keys "x", "y" and "z" and casts each to string. It is the inverse of
            /// Encode and takes the agent parameter so its signature matches the other Decode
            /// methods.
            /// </summary>
            public static Location Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Location {
                    x = (string) json["x"],
                    y = (string) json["y"],
                    z = (string) json["z"]
                };
            }
        }
    
        /// <summary>
        /// User-editable part of a slot: its name, its description and a nested Location.
        /// </summary>
        public class Settings : ICloneable {
            public string name;
            public string description;
            public Location location;
    
            public Settings() {
                name = "";
                description = "";
                location = new Location();
            }
    
            /// <summary>
            /// The copy is shallow for location: the clone and the original share one Location
            /// instance, so assigning location.x through either one is visible in both.
            /// </summary>
            public object Clone() {
                Settings cloned = new Settings();
                cloned.name = this.name;
                cloned.description = this.description;
                cloned.location = this.location;
                return cloned;
            }
    
            /// <summary>
            /// The location is written as a nested object under "location". Encode dereferences
            /// location, so a Settings whose location was set to null throws here.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["name"] = this.name;
                json["description"] = this.description;
                json["location"] = this.location.Encode();
                return json;
            }
    
            /// <summary>
            /// Passes the nested "location" object and the same agent to Location.Decode.
            /// </summary>
            public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Settings {
                    name = (string) json["name"],
                    description = (string) json["description"],
                    location = Location.Decode((LightJson.JsonObject) json["location"], agent)
                };
            }
        }
    
        /// <summary>
        /// Snapshot of a slot returned by getInfo. numericSensor and stateSensor are object proxies
        /// and default to null.
        /// </summary>
        public class Info : ICloneable {
            public ExternalSensorSlot.Settings settings;
            public bool assigned;
            public ExternalSensorData data;
            public Com.Jalsarix.Idl.sensors.NumericSensor numericSensor;
            public Com.Jalsarix.Idl.sensors.StateSensor stateSensor;
    
            public Info() {
                settings = new ExternalSensorSlot.Settings();
                assigned = false;
                data = new ExternalSensorData();
                numericSensor = null;
                stateSensor = null;
            }
    
            /// <summary>
            /// Shallow copy: settings, data and both sensor proxies are shared with the original,
            /// and only the assigned flag is copied by value.
            /// </summary>
            public object Clone() {
                Info cloned = new Info();
                cloned.settings = this.settings;
                cloned.assigned = this.assigned;
                cloned.data = this.data;
                cloned.numericSensor = this.numericSensor;
                cloned.stateSensor = this.stateSensor;
                return cloned;
            }
    
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["settings"] = this.settings.Encode();
                json["assigned"] = this.assigned;
                json["data"] = this.data.Encode();
                // A missing sensor is written as JSON null instead of being left out, so both keys
                // are present in every encoded Info.
                json["numericSensor"] = numericSensor != null ? numericSensor.Encode() : LightJson.JsonValue.Null;
                json["stateSensor"] = stateSensor != null ? stateSensor.Encode() : LightJson.JsonValue.Null;
                return json;
            }
    
            /// <summary>
            /// Each sensor reference is decoded as a generic proxy by ObjectProxy.Decode with the
            /// same agent and then passed to the StaticCast of its own proxy type.
            /// </summary>
            public static Info Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Info {
                    settings = ExternalSensorSlot.Settings.Decode((LightJson.JsonObject) json["settings"], agent),
                    assigned = (bool) json["assigned"],
                    data = ExternalSensorData.Decode((LightJson.JsonObject) json["data"], agent),
                    numericSensor = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["numericSensor"], agent)),
                    stateSensor = Com.Jalsarix.Idl.sensors.StateSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["stateSensor"], agent))
                };
            }
        }
    
        /// <summary>
        /// Result wrappers returned by the operations. Each holds the decoded "_ret_" value of the
        /// reply: an Info or a Settings here, and an int for setSettings and assign.
        /// </summary>
        public class GetInfoResult {
            public ExternalSensorSlot.Info _ret_;
            public GetInfoResult() {
            }
        }
    
        public class GetSettingsResult {
            public ExternalSensorSlot.Settings _ret_;
            public GetSettingsResult() {
            }
        }
    
        public class SetSettingsResult {
            public int _ret_;
            public SetSettingsResult() {
            }
        }
    
        public class AssignResult {
            public int _ret_;
            public AssignResult() {
            }
        }
    
        /// <summary>
        /// Has no fields because unassign reads no value from its reply.
        /// </summary>
        public class UnassignResult {
        }

        public enum Events {
            EVT_KEY_INFO_CHANGED 
        };
        
        /// <summary>
        /// RPC type information for this proxy instance and parent interfaces
        /// </summary>
        public readonly new static TypeInfo typeInfo = new TypeInfo("sensors.ExternalSensorSlot:1.0.0", null);

        /// <summary>
        /// The three-argument constructor lets StaticCast pass another proxy's type information.
        /// The two-argument form uses this class's typeInfo.
        /// </summary>
        public ExternalSensorSlot(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public ExternalSensorSlot(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
    
        /// <summary>
        /// Checked cast to ExternalSensorSlot
        /// </summary>
        public static ExternalSensorSlot StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Returns null for a null proxy. Otherwise it builds a new ExternalSensorSlot on the
            // same agent and resource id and keeps the source proxy's StaticTypeInfo instead of
            // this class's typeInfo.
            return proxy == null ? null : new ExternalSensorSlot(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }


        //--- Operations
        public GetInfoResult getInfo( ) {
            // getInfo takes no parameters, so a null argument object is passed to RpcCall.
            JsonObject _arg_json = null;
            JsonObject _ret__json = RpcCall("getInfo", _arg_json);
            GetInfoResult _ret_ = new GetInfoResult();
            // The reply must carry an object under "_ret_", which Info.Decode turns into an Info
            // together with its nested settings, data and sensor proxies.
            _ret_._ret_ = ExternalSensorSlot.Info.Decode((JsonObject)_ret__json["_ret_"], agent);            
            return _ret_;
        }
        
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Decoding runs inside the success delegate given to RpcCall. An exception from
        /// Info.Decode or from rsp itself is passed to fail when fail is not null and is dropped
        /// otherwise. fail is also handed to RpcCall as its failure handler.
        /// </summary>
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _arg_json = null;
            return RpcCall("getInfo", _arg_json, delegate(JsonObject _result) {
                try {
                    GetInfoResult _ret_ = new GetInfoResult();
                    _ret_._ret_ = ExternalSensorSlot.Info.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                }
                catch(Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Same pattern as getInfo, but the "_ret_" object is decoded as a Settings.
        /// </summary>
        public GetSettingsResult getSettings( ) {
            JsonObject _arg_json = null;
            JsonObject _ret__json = RpcCall("getSettings", _arg_json);
            GetSettingsResult _ret_ = new GetSettingsResult();
            _ret_._ret_ = ExternalSensorSlot.Settings.Decode((JsonObject)_ret__json["_ret_"], agent);            
            return _ret_;
        }
        
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _arg_json = null;
            return RpcCall("getSettings", _arg_json, delegate(JsonObject _result) {
                try {
                    GetSettingsResult _ret_ = new GetSettingsResult();
                    _ret_._ret_ = ExternalSensorSlot.Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                }
                catch(Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// The settings are encoded under the "settings" key. The integer reply comes back in
        /// SetSettingsResult._ret_.
        /// </summary>
        public SetSettingsResult setSettings(ExternalSensorSlot.Settings settings ) {
            JsonObject _arg_json = new JsonObject();
            _arg_json["settings"] = settings.Encode();
            JsonObject _ret__json = RpcCall("setSettings", _arg_json);
            SetSettingsResult _ret_ = new SetSettingsResult();
            _ret_._ret_ = (int) _ret__json["_ret_"];            
            return _ret_;
        }
        
        public AsyncRequest setSettings(ExternalSensorSlot.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Encoding happens before anything is sent. If Encode throws, for example on null settings
        /// or a null location, fail receives the exception and the method returns null without
        /// calling RpcCall, so callers of this overload can get a null AsyncRequest.
        /// </summary>
        public AsyncRequest setSettings(ExternalSensorSlot.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _arg_json = new JsonObject();
            try {
                _arg_json["settings"] = settings.Encode();
            } catch (Exception _e) {
                if (fail != null) {
                    fail(_e);
                }
                return null;
            }
            return RpcCall("setSettings", _arg_json, delegate(JsonObject _result) {
                try {
                    SetSettingsResult _ret_ = new SetSettingsResult();
                    // The "_ret_" value is cast to int inside the try, so a reply without a usable
                    // value reaches fail rather than rsp.
                    _ret_._ret_ = (int) _result["_ret_"];
                    rsp(_ret_);
                }
                catch(Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// The data argument is encoded under the "data" key, and the integer reply is returned in
        /// AssignResult._ret_.
        /// </summary>
        public AssignResult assign(ExternalSensorData data ) {
            JsonObject _arg_json = new JsonObject();
            _arg_json["data"] = data.Encode();
            JsonObject _ret__json = RpcCall("assign", _arg_json);
            AssignResult _ret_ = new AssignResult();
            _ret_._ret_ = (int) _ret__json["_ret_"];            
            return _ret_;
        }
        
        public AsyncRequest assign(ExternalSensorData data, AsyncRpcResponse<AssignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return assign(data, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same guard as in setSettings: if data.Encode throws, fail is notified and null is
        /// returned before any call is made.
        /// </summary>
        public AsyncRequest assign(ExternalSensorData data, AsyncRpcResponse<AssignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _arg_json = new JsonObject();
            try {
                _arg_json["data"] = data.Encode();
            } catch (Exception _e) {
                if (fail != null) {
                    fail(_e);
                }
                return null;
            }
            return RpcCall("assign", _arg_json, delegate(JsonObject _result) {
                try {
                    AssignResult _ret_ = new AssignResult();
                    _ret_._ret_ = (int) _result["_ret_"];
                    rsp(_ret_);
                }
                catch(Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// The reply object is not read. An empty UnassignResult is returned once RpcCall comes
        /// back.
        /// </summary>
        public UnassignResult unassign( ) {
            JsonObject _arg_json = null;
            JsonObject _ret__json = RpcCall("unassign", _arg_json);
            return new UnassignResult();
        }
        
        public AsyncRequest unassign(AsyncRpcResponse<UnassignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return unassign(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// The success delegate ignores the reply and passes an empty UnassignResult to rsp. An
        /// exception thrown by rsp goes to fail when fail is not null.
        /// </summary>
        public AsyncRequest unassign(AsyncRpcResponse<UnassignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _arg_json = null;
            return RpcCall("unassign", _arg_json, delegate(JsonObject _result) {
                try {
                    UnassignResult _ret_ = new UnassignResult();
                    rsp(_ret_);
                }
                catch(Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


    } // ExternalSensorSlot
}
