/*
 * Wraps a remote keypad-manager object so that local calls become named JSON-RPC requests sent
 * through the inherited RpcCall. Replies are unpacked into small result classes. Every operation
 * comes in three forms: a blocking one that returns the result object, a callback one that takes
 * an RpcCtrl, and a shorter callback one that forwards to it with RpcCtrl.Default. Every reply
 * carries its value under the "_ret_" key. Keypad references are rebuilt as proxies with
 * ObjectProxy.Decode followed by Keypad.StaticCast, and KeypadSettings carries the name and
 * description in both directions. The nested event classes hold fields plus a static type-info
 * chain that ties each event name to its parent's type info.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.smartlock {
    public class KeypadManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        /* ctor */
        public KeypadManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base (agent, rid, ti) {}

        /// <summary>
        /// Uses the static typeInfo declared at the bottom of the class, so a proxy built this way
        /// always reports the KeypadManager type.
        /// </summary>
        public KeypadManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Returns null for a null input. Otherwise it builds a new wrapper from the given proxy's
        /// agent, resource id and static type info, so both wrappers address the same remote
        /// object.
        /// </summary>
        public static KeypadManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ?
                null :
                new KeypadManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /*
         * Structures and Interfaces
         */
        // Structure for keypad settings
        //---------------------------------------------------------
        public class KeypadSettings : System.ICloneable {
            /* ctor */
            public KeypadSettings() {
            }

            /// <summary>
            /// Both fields are strings, which are immutable, so copying the references gives a
            /// clone whose fields can be reassigned without touching the original.
            /// </summary>
            public object Clone() {
                KeypadSettings other = new KeypadSettings();
                other.name = this.name;
                other.description = this.description;
                
                return other;
            }

            /// <summary>
            /// The keys "name" and "description" must match the ones Decode reads. Otherwise a
            /// settings object would not survive the round trip to the device and back.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                
                json["name"] = this.name;
                json["description"] = this.description;
            
                return json;
            }
            
            /// <summary>
            /// Reads the same two keys that Encode writes, so Decode(Encode(s)) gives back equal
            /// name and description. The agent argument is not used by this structure.
            /// </summary>
            public static KeypadSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                KeypadSettings obj = new KeypadSettings();
                
                obj.name = (string)json["name"];
                obj.description = (string)json["description"];
                
                return obj;
            }

            /* fields */
            public string name = "";
            /// <summary>
            /// Both fields start as empty strings rather than null, so a settings object that was
            /// never filled in still encodes two string values.
            /// </summary>
            public string description = "";
        };
        //---------------------------------------------------------
        public class KeypadEvent : Com.Jalsarix.Idl.idl.Event {
            /* ctor */
            public KeypadEvent() {
            }

            /* fields */
            public Keypad keypad = null;
    
            /// <summary>
            /// The static field hides the parent's typeInfo through "new". Each event type can
            /// therefore expose its own name, while the second argument links it to Event's info to
            /// form the inheritance chain. The attached and detached events below chain to this one
            /// in turn.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.KeypadManager.KeypadEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        };
        //---------------------------------------------------------
        public class KeypadAttachedEvent : Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent {
            /* ctor */
            public KeypadAttachedEvent() {
            }

            /* fields */
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.KeypadManager.KeypadAttachedEvent:1.0.0", Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent.typeInfo);
        };
        //---------------------------------------------------------
        public class KeypadDetachedEvent : Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent {
            /* ctor */
            public KeypadDetachedEvent() {
            }
    
            /* fields */
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.KeypadManager.KeypadDetachedEvent:1.0.0", Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent.typeInfo);
        }
        //---------------------------------------------------------
        public class KeypadSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /* ctor */
            public KeypadSettingsChangedEvent() {
            }
    
            /* fields */
            public string position = "";
            /// <summary>
            /// The old and new settings start as empty instances rather than null, so a freshly
            /// built event can be read without null checks.
            /// </summary>
            public KeypadSettings oldSettings = new KeypadSettings();
            public KeypadSettings newSettings = new KeypadSettings();
            
            public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.KeypadManager.KeypadSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        //---------------------------------------------------------
        public class GetKeypadsResult {
            /* ctor */
            public GetKeypadsResult() {}
            /* fields */
            public global::System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.smartlock.Keypad> _ret_;
        }
        /// <summary>
        /// Sends a request with no parameters and expects "_ret_" to be a JSON array of object
        /// references. Each element goes through ObjectProxy.Decode and Keypad.StaticCast. Wrapping
        /// the Select in a List forces all decoding to happen before returning, so a malformed
        /// element throws here rather than later during enumeration. An empty array yields an empty
        /// list. An array of two references yields a list of two Keypad proxies.
        /// </summary>
        public GetKeypadsResult getKeypads() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = this.RpcCall(
                "getKeypads",
                _params);
            
            GetKeypadsResult _result_ = new GetKeypadsResult() {
                _ret_ = new global::System.Collections.Generic.List<Com.Jalsarix.Idl.smartlock.Keypad>(global::System.Linq.Enumerable.Select(_ret_["_ret_"].AsJsonArray, (_value =>
                {
                    return Com.Jalsarix.Idl.smartlock.Keypad.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _value, agent));
                })))
            };

            return _result_;
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getKeypads(AsyncRpcResponse<GetKeypadsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getKeypads(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Decoding happens inside the success callback. Any exception from decoding, or thrown by
        /// rsp itself, is passed to fail when fail is not null and is dropped when fail is null.
        /// The fail handler is also handed to RpcCall. The returned AsyncRequest is the one RpcCall
        /// produced.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getKeypads(AsyncRpcResponse<GetKeypadsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            
            Com.Jalsarix.Util.AsyncRequest _request_ = this.RpcCall(
                "getKeypads",
                _params,
                (_result => {
                    try {
                        GetKeypadsResult _ret_ = new GetKeypadsResult() {
                            _ret_ = new global::System.Collections.Generic.List<Com.Jalsarix.Idl.smartlock.Keypad>(global::System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (_value =>
                            {
                                return Com.Jalsarix.Idl.smartlock.Keypad.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _value, agent));
                            })))
                        };
                        rsp(_ret_);
                    }
                    catch (global::System.Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                }),
                fail,
                rpcCtrl);
            
            return _request_;
        }
        //---------------------------------------------------------
        public class GetKeypadByIdResult {
            /* ctor */
            public GetKeypadByIdResult() {}
            /* fields */
            public Com.Jalsarix.Idl.smartlock.Keypad _ret_;
        }
        /// <summary>
        /// Sends the id under the parameter key "keypadId" and decodes the single reference found
        /// in "_ret_" into a Keypad proxy.
        /// </summary>
        public GetKeypadByIdResult getKeypadById(string keypadId) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["keypadId"] = keypadId;
            LightJson.JsonObject _ret_ = this.RpcCall(
                "getKeypadById",
                _params);
            
            return new GetKeypadByIdResult() {
                _ret_ = Com.Jalsarix.Idl.smartlock.Keypad.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _ret_["_ret_"], agent))
            };
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getKeypadById(string keypadId, AsyncRpcResponse<GetKeypadByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getKeypadById(keypadId, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest getKeypadById(string keypadId, AsyncRpcResponse<GetKeypadByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["keypadId"] = keypadId;
            }
            catch (global::System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            Com.Jalsarix.Util.AsyncRequest _request_ = this.RpcCall(
                "getKeypadById",
                _params,
                (_result => {
                    // Decodes the single reference the same way as the blocking form. Exceptions
                    // from decoding or from rsp go to fail when it is set.
                    try {
                        GetKeypadByIdResult _ret_ = new GetKeypadByIdResult() {
                            _ret_ = Com.Jalsarix.Idl.smartlock.Keypad.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _result["_ret_"], agent))
                        };
                        rsp(_ret_);
                    }
                    catch (global::System.Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                }),
                fail,
                rpcCtrl);
            
            return _request_;
        }
        //---------------------------------------------------------
        public class SetKeypadSettingsResult {
            /* ctor */
            public SetKeypadSettingsResult() {}
            /* fields */
            public int _ret_;
        }
        /// <summary>
        /// Encode is called on setting before any request is sent, so a null setting throws here
        /// and nothing reaches the device. The integer reply is read from "_ret_" by an explicit
        /// cast and returned unchanged.
        /// </summary>
        public SetKeypadSettingsResult setKeypadSettings(string position, KeypadSettings setting) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["position"] = position;
            _params["setting"] = setting.Encode();
            LightJson.JsonObject _ret_ = this.RpcCall(
                "setKeypadSettings",
                _params);
            
            return new SetKeypadSettingsResult() {
                _ret_ = (int) _ret_["_ret_"]
            };
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setKeypadSettings(string position, KeypadSettings setting, AsyncRpcResponse<SetKeypadSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setKeypadSettings(position, setting, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest setKeypadSettings(string position, KeypadSettings setting, AsyncRpcResponse<SetKeypadSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["position"] = position;
                _params["setting"] = setting.Encode();
            }
            catch (global::System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            Com.Jalsarix.Util.AsyncRequest _request_ = this.RpcCall(
                "setKeypadSettings",
                _params,
                (_result => {
                    // The "_ret_" value is cast to int inside the try, so a missing or non-numeric
                    // reply reaches fail instead of escaping the callback.
                    try {
                        SetKeypadSettingsResult _ret_ = new SetKeypadSettingsResult() {
                            _ret_ = (int) _result["_ret_"]
                        };
                        rsp(_ret_);
                    }
                    catch (global::System.Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                }),
                fail,
                rpcCtrl);
            
            return _request_;
        }
        //---------------------------------------------------------
        public class GetAllKeypadSettingsResult {
            /* ctor */
            public GetAllKeypadSettingsResult() {}
            /* fields */
            public global::System.Collections.Generic.IDictionary<string, KeypadSettings> _ret_;
        }
        /// <summary>
        /// The reply encodes the map as a JSON array of {"key", "value"} objects rather than as a
        /// JSON object. Each entry becomes a pair of the string key and the settings decoded by
        /// KeypadSettings.Decode, and DictionaryHelper.Create builds the dictionary from those
        /// pairs. For example, [{"key":"1","value":{"name":"Front","description":""}}] gives a
        /// dictionary mapping "1" to settings named "Front" with an empty description.
        /// </summary>
        public GetAllKeypadSettingsResult getAllKeypadSettings() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = this.RpcCall(
                "getAllKeypadSettings",
                _params);
            
            GetAllKeypadSettingsResult _result_ = new GetAllKeypadSettingsResult() {
                _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create(global::System.Linq.Enumerable.Select(_ret_["_ret_"].AsJsonArray, (_value =>
                {
                    return new global::System.Collections.Generic.KeyValuePair<string, KeypadSettings>(
                        (string)_value["key"],
                        KeypadSettings.Decode((LightJson.JsonObject) _value["value"], agent));
                })))
            };

            return _result_;
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getAllKeypadSettings(AsyncRpcResponse<GetAllKeypadSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getAllKeypadSettings(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest getAllKeypadSettings(AsyncRpcResponse<GetAllKeypadSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            
            Com.Jalsarix.Util.AsyncRequest _request_ = this.RpcCall(
                "getAllKeypadSettings",
                _params,
                (_result => {
                    // Builds the same key/value dictionary as the blocking form. Exceptions from
                    // decoding or from rsp are passed to fail when it is set.
                    try {
                        GetAllKeypadSettingsResult _ret_ = new GetAllKeypadSettingsResult() {
                            _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create(global::System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (_value =>
                            {
                                return new global::System.Collections.Generic.KeyValuePair<string, KeypadSettings>(
                                    (string)_value["key"],
                                    KeypadSettings.Decode((LightJson.JsonObject) _value["value"], agent));
                            })))
                        };
                        rsp(_ret_);
                    }
                    catch (global::System.Exception e) {
                        if (fail != null) {
                            fail(e);
                        }
                    }
                }),
                fail,
                rpcCtrl);
            
            return _request_;
        }
        /// <summary>
        /// The root type info for this interface has a null parent. The two-argument constructor
        /// reads it, so it must stay static and readonly for every proxy to share one descriptor.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("smartlock.KeypadManager:1.0.0", null);
    }
}
