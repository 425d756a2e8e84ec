/*
 * Gives a client a typed handle on one remote local-port object: each call packs its arguments
 * into a JsonObject, sends them by method name through the inherited RpcCall, and unpacks the
 * "_ret_" member of the reply into a small result class. Every remote method comes in three forms:
 * a blocking one that returns the result, an asynchronous one that takes success and failure
 * handlers, and a fuller asynchronous one that also takes an RpcCtrl. The shorter asynchronous
 * form forwards RpcCtrl.Default to the fuller one. Settings is the value object that getSettings
 * and setSettings carry across the link through its Decode and Encode, and SettingsChangedEvent
 * holds an old and a new Settings.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.radm { 
    ///                                                    
    /// Proxy for interface LocalPort_2_0_0.
    ///                                                    
    public class LocalPort_2_0_0 : ObjectProxy {
        /// <summary>
        /// Interface name and version for this proxy, with no parent type info; the two-argument
        /// constructor passes it, so proxies built that way always carry "radm.LocalPort:2.0.0".
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.LocalPort:2.0.0", null);

        ///
        /// Constant for error ERR_INVALID_ARGUMENT.
        ///
        public const int ERR_INVALID_ARGUMENT = 1;
        ///
        /// Constant for error ERR_ACCESS_DENIED.
        ///
        public const int ERR_ACCESS_DENIED = 2;
        ///
        /// Constant for error ERR_AUTOSCAN_CONFLICT.
        ///
        public const int ERR_AUTOSCAN_CONFLICT = 3;
    

        /// <summary>
        /// Full constructor; agent, rid and type info go straight to ObjectProxy, which owns them
        /// and supplies RpcCall, Decode and the agent field used below.
        /// </summary>
        public LocalPort_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Convenience constructor that fixes the type info to this class's static typeInfo.
        /// </summary>
        public LocalPort_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        ///                                                    
        /// Static cast.
        ///
        /// <param name="proxy">the object proxy</param>
        ///                                                    
        public static LocalPort_2_0_0 StaticCast(ObjectProxy proxy)
        {
            // Re-wraps an existing proxy without a remote round trip: the new object shares the
            // source's Agent and Rid and keeps the source's StaticTypeInfo rather than this
            // class's typeInfo, and no type check is made here; a null proxy gives null.
            return proxy == null ? null : new LocalPort_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    

        /// <summary>
        /// HotKey, ConnectKey, LocalUserAuthMode and TieringMode travel as plain ints taken from
        /// member position (here DOUBLE_SCROLL_LOCK is 0 and DOUBLE_LEFT_CTRL_KEY is 5), so
        /// reordering or inserting members changes what is sent and how replies are read.
        /// </summary>
        public enum HotKey {
	        DOUBLE_SCROLL_LOCK,        
	        DOUBLE_NUM_LOCK,        
	        DOUBLE_CAPS_LOCK,        
	        DOUBLE_LEFT_ALT_KEY,        
	        DOUBLE_LEFT_SHIFT_KEY,        
	        DOUBLE_LEFT_CTRL_KEY,        
        }
        public enum ConnectKey {
	        DISABLED,        
	        LEFT_ALT_KEY,        
	        LEFT_SHIFT_KEY,        
	        LEFT_CTRL_KEY,        
        }
        public enum LocalUserAuthMode {
	        COMMON,        
	        NONE,        
        }
        public enum TieringMode {
	        NO_TIERING,        
	        AS_BASE,        
	        AS_TIER,        
        }
        /// <summary>
        /// Plain value object with public fields; a new instance holds the defaults set below, and
        /// Encode and Decode must list the same eight keys for a round trip to keep every field.
        /// </summary>
        public class Settings: ICloneable {
            public Settings() {}  

            ///
            /// Port enabled?
            ///
            public bool enabled = false;
            public KeyboardLayout keyboardLayout = KeyboardLayout.US;
            public HotKey hotkey = HotKey.DOUBLE_SCROLL_LOCK;
            public ConnectKey connectkey = ConnectKey.DISABLED;

            ///
            /// KVM port authentication method
            ///
            public LocalUserAuthMode authMode = LocalUserAuthMode.COMMON;
            /// <summary>
            /// Sent as a bool under the key "ignoreCCManagedMode"; its meaning is decided by the
            /// remote side.
            /// </summary>
            public bool ignoreCCManagedMode = false;
            /// <summary>
            /// With the default NO_TIERING, Encode sends tieringMode as 0.
            /// </summary>
            public TieringMode tieringMode = TieringMode.NO_TIERING;
            /// <summary>
            /// Encoded as a JSON string beside the other fields.
            /// </summary>
            public string tieringSecret = "";

            /// <summary>
            /// Copies each field by assignment; tieringSecret is an immutable string, so the clone
            /// and the source share it without either seeing a change made to the other.
            /// </summary>
            public object Clone()
            {
                return new Settings
                {
                    enabled = enabled,
                    keyboardLayout = keyboardLayout,
                    hotkey = hotkey,
                    connectkey = connectkey,
                    authMode = authMode,
                    ignoreCCManagedMode = ignoreCCManagedMode,
                    tieringMode = tieringMode,
                    tieringSecret = tieringSecret
                };
            }
            /// <summary>
            /// Turns each enum into its int with an explicit cast, so for example hotkey
            /// DOUBLE_CAPS_LOCK and connectkey LEFT_SHIFT_KEY both go out as 2, while the bools and
            /// the string go out as JSON values of their own type.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject{
                    {"enabled", enabled},
                    {"keyboardLayout", (int)keyboardLayout},
                    {"hotkey", (int)hotkey},
                    {"connectkey", (int)connectkey},
                    {"authMode", (int)authMode},
                    {"ignoreCCManagedMode", ignoreCCManagedMode},
                    {"tieringMode", (int)tieringMode},
                    {"tieringSecret", tieringSecret}
                };
            }
            /// <summary>
            /// Reads the eight keys back and casts each int to its enum; a C# enum cast does no
            /// range check, so an int such as 9 for hotkey yields a HotKey value with no named
            /// member. The agent argument is not used by this method.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent) {
                return new Settings {
                    enabled = (bool)json["enabled"],
                    keyboardLayout = (KeyboardLayout)(int)json["keyboardLayout"],
                    hotkey = (HotKey)(int)json["hotkey"],
                    connectkey = (ConnectKey)(int)json["connectkey"],
                    authMode = (LocalUserAuthMode)(int)json["authMode"],
                    ignoreCCManagedMode = (bool)json["ignoreCCManagedMode"],
                    tieringMode = (TieringMode)(int)json["tieringMode"],
                    tieringSecret = (string)json["tieringSecret"]
                };
            }
        }
        /// <summary>
        /// Result holder for getMonitor; _ret_ is the decoded monitor proxy.
        /// </summary>
        public class GetMonitorResult {
            public LocalMonitor _ret_;
        }
        ///
        /// Get the local monitor.
        ///
        public GetMonitorResult getMonitor() {
            // getMonitor takes no parameters, so null is sent as the argument object.
            JsonObject _args = null;
            JsonObject _ret = RpcCall("getMonitor", _args);
            return new GetMonitorResult{
                _ret_ = LocalMonitor.StaticCast(Decode((JsonObject)_ret["_ret_"], this.agent))
            };
        }
        ///
        /// Get the local monitor.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest getMonitor(AsyncRpcResponse<GetMonitorResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Same call as the overload below, with RpcCtrl.Default as the control settings.
            return getMonitor(rsp, fail, RpcCtrl.Default);
        }

        ///
        /// Get the local monitor.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest getMonitor(AsyncRpcResponse<GetMonitorResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            // Returns the AsyncRequest as soon as the request is queued; the delegate runs when
            // the reply arrives and does the same decode as the blocking form.
            return RpcCall("getMonitor", _args, delegate (JsonObject _result)
            {
                try {
                    GetMonitorResult _decodedResult = new GetMonitorResult();
                    _decodedResult._ret_ = LocalMonitor.StaticCast(Decode((JsonObject)_result["_ret_"], this.agent));
                    // Because rsp is called inside the try, an exception thrown by the caller's
                    // own handler is also passed to fail; when fail is null such exceptions and
                    // decoding errors are dropped.
                    rsp(_decodedResult);
                } catch(Exception _ex) {
                    if(fail != null) fail(_ex);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Result holder for getSettings; _ret_ is a fresh Settings built by Settings.Decode.
        /// </summary>
        public class GetSettingsResult {
            public Settings _ret_;
        }
        ///
        /// Get the current Settings.
        ///
        public GetSettingsResult getSettings() {
            JsonObject _args = null;
            JsonObject _ret = RpcCall("getSettings", _args);
            return new GetSettingsResult{
                _ret_ = Settings.Decode((JsonObject)_ret["_ret_"], this.agent)
            };
        }
        ///
        /// Get the current Settings.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards with RpcCtrl.Default.
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        ///
        /// Get the current Settings.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            return RpcCall("getSettings", _args, delegate (JsonObject _result)
            {
                try {
                    GetSettingsResult _decodedResult = new GetSettingsResult();
                    // Decoding errors here and exceptions from rsp go to fail, or are dropped when
                    // fail is null.
                    _decodedResult._ret_ = Settings.Decode((JsonObject)_result["_ret_"], this.agent);
                    rsp(_decodedResult);
                } catch(Exception _ex) {
                    if(fail != null) fail(_ex);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Result holder for setSettings; _ret_ is the int status returned by the remote call.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }
        ///
        /// Sets the settings.
        ///
        /// <param name="settings">the settings.</param>
        public SetSettingsResult setSettings(Settings settings) {
            // settings must be non-null, because Encode is called on it before anything is sent.
            JsonObject _args = new JsonObject { 
                {"settings", settings.Encode()}
            };
            JsonObject _ret = RpcCall("setSettings", _args);
            return new SetSettingsResult{
                _ret_ = (int)_ret["_ret_"]
            };
        }
        ///
        /// Sets the settings.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards with RpcCtrl.Default.
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        ///
        /// Sets the settings.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Arguments are built before the request is sent; an exception from settings.Encode,
            // including the one thrown for a null settings, is passed to fail instead of thrown to
            // the caller.
            JsonObject _args = new JsonObject();
            try {
                _args.Add("settings", settings.Encode());
            } catch(Exception _ex) {
                if(fail != null) fail(_ex);
                return null;
            }
            return RpcCall("setSettings", _args, delegate (JsonObject _result)
            {
                try {
                    SetSettingsResult _decodedResult = new SetSettingsResult();
                    _decodedResult._ret_ = (int)_result["_ret_"];
                    // An exception thrown inside rsp is caught by the same handler and passed to
                    // fail.
                    rsp(_decodedResult);
                } catch(Exception _ex) {
                    if(fail != null) fail(_ex);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Result holder for switchToPort; _ret_ is the int status returned by the remote call.
        /// </summary>
        public class SwitchToPortResult {
            public int _ret_;
        }
        ///
        /// Switches to port.
        ///
        /// <param name="sessionId">the session id.</param>
        /// <param name="port">the port.</param>
        public SwitchToPortResult switchToPort(int sessionId, KvmPort_2_0_0 port) {
            // The session id goes as an int; a null port is sent as JSON null, so only a non-null
            // port is encoded through its own Encode.
            JsonObject _args = new JsonObject { 
                {"sessionId", sessionId}, 
                {"port", port == null ? JsonValue.Null : port.Encode()}
            };
            JsonObject _ret = RpcCall("switchToPort", _args);
            return new SwitchToPortResult{
                _ret_ = (int)_ret["_ret_"]
            };
        }
        ///
        /// Switches to port.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest switchToPort(int sessionId, KvmPort_2_0_0 port, AsyncRpcResponse<SwitchToPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards with RpcCtrl.Default.
            return switchToPort(sessionId, port, rsp, fail, RpcCtrl.Default);
        }

        ///
        /// Switches to port.
        ///
        /// <exception cref="Exception">Exception</exception>
        /// <exception cref="AsyncException">AsyncException</exception>
        /// <exception cref="RpcException">RpcException</exception>
        /// <exception cref="ServerRequestFilterException">ServerRequestFilterException</exception>
        /// <exception cref="ServerNotConnectedException">ServerNotConnectedException</exception>
        /// <exception cref="ObjectDeadException">ObjectDeadException</exception>
        /// <exception cref="ObjectServerDeadException">ObjectServerDeadException</exception>
        public AsyncRequest switchToPort(int sessionId, KvmPort_2_0_0 port, AsyncRpcResponse<SwitchToPortResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Both arguments are added one at a time inside the try, so an exception from
            // port.Encode goes to fail.
            JsonObject _args = new JsonObject();
            try {
                _args.Add("sessionId", sessionId);
                _args.Add("port", port == null ? JsonValue.Null : port.Encode());
            } catch(Exception _ex) {
                if(fail != null) fail(_ex);
                return null;
            }
            return RpcCall("switchToPort", _args, delegate (JsonObject _result)
            {
                try {
                    SwitchToPortResult _decodedResult = new SwitchToPortResult();
                    _decodedResult._ret_ = (int)_result["_ret_"];
                    // As in the other asynchronous calls, an exception raised inside rsp is caught
                    // and passed to fail.
                    rsp(_decodedResult);
                } catch(Exception _ex) {
                    if(fail != null) fail(_ex);
                }
            }, fail, rpcCtrl);
        }


        ///                                                    
        /// Settings have been changed.
        ///                                                    
        public class SettingsChangedEvent: Com.Jalsarix.XerusKvm.Idl._event.UserEvent { 
            /// <summary>
            /// Event type name and version, chained to UserEvent.typeInfo as its parent type info.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.LocalPort_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Both fields start as default Settings, so they are never null unless a caller
            /// assigns null.
            /// </summary>
            public LocalPort_2_0_0.Settings oldSettings = new LocalPort_2_0_0.Settings();
            public LocalPort_2_0_0.Settings newSettings = new LocalPort_2_0_0.Settings();
        }
    }
}
