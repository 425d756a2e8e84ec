/*
 * Client-side JSON-RPC proxy for a remote local-port object. It can fetch the port's monitor, read
 * and write its settings, and switch a session to a given port. Each remote method has a blocking
 * form that calls RpcCall and decodes the reply's "_ret_" entry, and two callback forms; the
 * shorter callback form passes RpcCtrl.Default to the longer one. Arguments go out as named
 * entries of a JsonObject (null for methods without arguments). Results come back wrapped in small
 * per-method result classes. The nested Settings class converts to and from JSON, with enum fields
 * sent as integers.
 */
using System;
using Com.Jalsarix.Util;

using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    public class LocalPort : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_ACCESS_DENIED = 2;
        /// <summary>
        /// Takes the agent, the remote resource id and the type info the proxy reports; the
        /// two-argument constructor and StaticCast both end up here.
        /// </summary>
        public LocalPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        
        /// <summary>
        /// Supplies this class's own static typeInfo ("radm.LocalPort:1.0.0") when the caller has
        /// none.
        /// </summary>
        public LocalPort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid) : this(agent, rid, LocalPort.typeInfo)
        {}
        
        
        /// <summary>
        /// Builds a new LocalPort over the same agent, rid and static type info as the given proxy,
        /// without checking that type, so both objects address the same remote object; null in
        /// gives null out.
        /// </summary>
        public static Com.Jalsarix.XerusKvm.Idl.radm.LocalPort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        

        /// <summary>
        /// Blocking call: RpcCall returns the reply data, and its "_ret_" object is decoded into a
        /// generic proxy and then re-wrapped as a LocalMonitor through that class's StaticCast.
        /// </summary>
        public LocalPort.GetMonitorResult getMonitor()
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _data = RpcCall("getMonitor", _params);


            // Decode JSON-RPC result
            
            return new LocalPort.GetMonitorResult() { 
                _ret_ = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_data["_ret_"], agent))
            };
        }

        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default for the call options.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMonitor( AsyncRpcResponse<LocalPort.GetMonitorResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail)
        {
            return getMonitor(rsp, fail, RpcCtrl.Default);
        } 

        /// <summary>
        /// There are no arguments, so nothing can fail before sending; the returned AsyncRequest
        /// comes straight from RpcCall.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMonitor( AsyncRpcResponse<LocalPort.GetMonitorResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = null;

            // The delegate runs when a successful reply arrives; the fail handler is also passed
            // on to RpcCall for errors it detects itself.
            Com.Jalsarix.XerusKvm.Util.AsyncRequest _request = RpcCall("getMonitor", _params, 
                delegate (LightJson.JsonObject _result)
                {
                    try 
                    {
                        LocalPort.GetMonitorResult _rsp = new LocalPort.GetMonitorResult();
                        // Same decoding as the blocking form; a missing or non-object "_ret_"
                        // throws and is routed to fail below.
                        _rsp._ret_ = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                        // The success handler runs inside the try, so an exception thrown by rsp
                        // itself is also delivered to fail, and fail is skipped when it is null.
                        rsp(_rsp);
                    } catch (Exception e) {
                        if (fail != null) 
                        {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);

            return _request;
        }

        /// <summary>
        /// Blocking call whose "_ret_" object is turned into a Settings instance by
        /// Settings.Decode.
        /// </summary>
        public LocalPort.GetSettingsResult getSettings()
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _data = RpcCall("getSettings", _params);


            // Decode JSON-RPC result
            
            return new LocalPort.GetSettingsResult() { 
                _ret_ = LocalPort.Settings.Decode((LightJson.JsonObject)_data["_ret_"], agent)
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings( AsyncRpcResponse<LocalPort.GetSettingsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        } 

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings( AsyncRpcResponse<LocalPort.GetSettingsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = null;

            // Success path mirrors getMonitor, with Settings.Decode in place of the proxy cast.
            Com.Jalsarix.XerusKvm.Util.AsyncRequest _request = RpcCall("getSettings", _params, 
                delegate (LightJson.JsonObject _result)
                {
                    try 
                    {
                        LocalPort.GetSettingsResult _rsp = new LocalPort.GetSettingsResult();
                        // Settings.Decode throws if any expected key is missing or has the wrong
                        // JSON type; that exception reaches fail through the catch below.
                        _rsp._ret_ = LocalPort.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_rsp);
                    } catch (Exception e) {
                        if (fail != null) 
                        {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);

            return _request;
        }

        /// <summary>
        /// settings must not be null here: Encode is called on it directly, so a null argument
        /// throws before any request is sent.
        /// </summary>
        public LocalPort.SetSettingsResult setSettings( LocalPort.Settings settings)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            // The reply's "_ret_" is an integer status that is returned to the caller without
            // interpretation.
            LightJson.JsonObject _data = RpcCall("setSettings", _params);


            // Decode JSON-RPC result
            
            return new LocalPort.SetSettingsResult() { 
                _ret_ = (int)_data["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings( LocalPort.Settings settings,  AsyncRpcResponse<LocalPort.SetSettingsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        } 

        /// <summary>
        /// Unlike the blocking form, encoding errors, including a null settings argument, are
        /// caught and reported to fail instead of being thrown.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings( LocalPort.Settings settings,  AsyncRpcResponse<LocalPort.SetSettingsResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try 
            {
                _params["settings"] = settings.Encode();
            }
            catch (Exception e) 
            {
                if (fail != null)
                {
                    fail(e);
                }
                // Returning null tells the caller that no request was started; rsp is never called
                // in that case.
                return null;
            }

            Com.Jalsarix.XerusKvm.Util.AsyncRequest _request = RpcCall("setSettings", _params, 
                delegate (LightJson.JsonObject _result)
                {
                    try 
                    {
                        LocalPort.SetSettingsResult _rsp = new LocalPort.SetSettingsResult();
                        // The status is cast from the JSON number to int; a non-numeric "_ret_"
                        // throws and is handed to fail.
                        _rsp._ret_ = (int)_result["_ret_"];
                        rsp(_rsp);
                    } catch (Exception e) {
                        if (fail != null) 
                        {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);

            return _request;
        }

        /// <summary>
        /// Blocking call that sends the session id and an encoded KvmPort, returning the integer
        /// status from "_ret_".
        /// </summary>
        public LocalPort.SwitchToPortResult switchToPort( int sessionId,  Com.Jalsarix.XerusKvm.Idl.radm.KvmPort port)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // The id is sent as a double because JSON numbers are doubles in LightJson; for
            // example, sessionId 7 goes out as 7.0 and is exact for any int.
            _params["sessionId"] = (double)sessionId;
            // A null port is sent as an explicit JSON null rather than being left out, so the
            // "port" key is always present.
            _params["port"] = port != null ? port.Encode() : LightJson.JsonValue.Null;
            LightJson.JsonObject _data = RpcCall("switchToPort", _params);


            // Decode JSON-RPC result
            
            return new LocalPort.SwitchToPortResult() { 
                _ret_ = (int)_data["_ret_"]
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest switchToPort( int sessionId,  Com.Jalsarix.XerusKvm.Idl.radm.KvmPort port,  AsyncRpcResponse<LocalPort.SwitchToPortResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail)
        {
            return switchToPort(sessionId, port, rsp, fail, RpcCtrl.Default);
        } 

        /// <summary>
        /// Argument encoding is wrapped so that a failure in port.Encode() goes to fail and the
        /// method returns null without sending anything.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest switchToPort( int sessionId,  Com.Jalsarix.XerusKvm.Idl.radm.KvmPort port,  AsyncRpcResponse<LocalPort.SwitchToPortResult>.SuccessHandler rsp,  AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // Our error handling for RPC calls expects all input parameters to
            // be wrapped in a JsonObject.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try 
            {
                _params["sessionId"] = (double)sessionId;
                _params["port"] = port != null ? port.Encode() : LightJson.JsonValue.Null;
            }
            catch (Exception e) 
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }

            Com.Jalsarix.XerusKvm.Util.AsyncRequest _request = RpcCall("switchToPort", _params, 
                delegate (LightJson.JsonObject _result)
                {
                    try 
                    {
                        LocalPort.SwitchToPortResult _rsp = new LocalPort.SwitchToPortResult();
                        _rsp._ret_ = (int)_result["_ret_"];
                        rsp(_rsp);
                    } catch (Exception e) {
                        if (fail != null) 
                        {
                            fail(e);
                        }
                    }
                },
                fail, rpcCtrl);

            return _request;
        }


        

        /// <summary>
        /// Plain value holder for the port's configuration; a new instance starts disabled, with US
        /// layout, double Scroll Lock hotkey, no connect key, COMMON auth mode and
        /// ignoreCCManagedMode off.
        /// </summary>
        public class Settings : ICloneable
        {
            public System.Boolean enabled = false;
            public Com.Jalsarix.XerusKvm.Idl.radm.KeyboardLayout keyboardLayout = Com.Jalsarix.XerusKvm.Idl.radm.KeyboardLayout.US;
            public LocalPort.HotKey hotkey = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.HotKey.DOUBLE_SCROLL_LOCK;
            public LocalPort.ConnectKey connectkey = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.ConnectKey.DISABLED;
            public LocalPort.LocalUserAuthMode authMode = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.LocalUserAuthMode.COMMON;
            public System.Boolean ignoreCCManagedMode = false;

            /// <summary>
            /// Builds a new Settings by assigning each of the six fields from this one.
            /// </summary>
            public object Clone()
            {
                return new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings() { enabled = this.enabled, keyboardLayout = this.keyboardLayout, hotkey = this.hotkey, connectkey = this.connectkey, authMode = this.authMode, ignoreCCManagedMode = this.ignoreCCManagedMode };
            }

            /// <summary>
            /// Produces the object sent as the "settings" argument of setSettings; enum fields
            /// become their integer values, so HotKey.DOUBLE_CAPS_LOCK is sent as 2.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject() {
                    { "enabled", this.enabled},
                    { "keyboardLayout", (int)this.keyboardLayout},
                    { "hotkey", (int)this.hotkey},
                    { "connectkey", (int)this.connectkey},
                    { "authMode", (int)this.authMode},
                    { "ignoreCCManagedMode", this.ignoreCCManagedMode}
                };
            }

            /// <summary>
            /// Reverses Encode: each key is read and cast back to its field type. The agent
            /// parameter is accepted but not read here.
            /// </summary>
            public static LocalPort.Settings Decode( LightJson.JsonObject json,  Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                // Every one of the six keys must be present with the matching JSON type; the enum
                // fields go through int first, so a received 3 for connectkey becomes
                // LEFT_CTRL_KEY.
                return new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings() { enabled = (System.Boolean)json["enabled"], keyboardLayout = (Com.Jalsarix.XerusKvm.Idl.radm.KeyboardLayout)(int)json["keyboardLayout"], hotkey = (Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.HotKey)(int)json["hotkey"], connectkey = (Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.ConnectKey)(int)json["connectkey"], authMode = (Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.LocalUserAuthMode)(int)json["authMode"], ignoreCCManagedMode = (System.Boolean)json["ignoreCCManagedMode"] };
            }
        }

        
        /// <summary>
        /// Holds the LocalMonitor proxy returned by getMonitor, or null when StaticCast received
        /// null.
        /// </summary>
        public class GetMonitorResult 
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor _ret_;
        }

        
        public class GetSettingsResult 
        {
            public LocalPort.Settings _ret_;
        }

        
        /// <summary>
        /// Result holders for setSettings and switchToPort carry the raw integer status from
        /// "_ret_".
        /// </summary>
        public class SetSettingsResult 
        {
            public System.Int32 _ret_;
        }

        
        public class SwitchToPortResult 
        {
            public System.Int32 _ret_;
        }

        
        /// <summary>
        /// Event carrying the settings before and after a change; both fields start as default
        /// Settings instances rather than null.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            public LocalPort.Settings oldSettings = new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings();
            public LocalPort.Settings newSettings = new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings();
            /// <summary>
            /// Registers the event's type name with UserEvent's type info as its parent.
            /// </summary>
            public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.LocalPort.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Member order fixes the integers on the wire (DISABLED is 0, LEFT_CTRL_KEY is 3);
        /// reordering would change what Encode sends and Decode reads.
        /// </summary>
        public enum ConnectKey
        {
            DISABLED,
            LEFT_ALT_KEY,
            LEFT_SHIFT_KEY,
            LEFT_CTRL_KEY
        }

        /// <summary>
        /// Values run from 0 (DOUBLE_SCROLL_LOCK) to 5 (DOUBLE_LEFT_CTRL_KEY) by declaration order,
        /// and these integers are what travel in JSON.
        /// </summary>
        public enum HotKey
        {
            DOUBLE_SCROLL_LOCK,
            DOUBLE_NUM_LOCK,
            DOUBLE_CAPS_LOCK,
            DOUBLE_LEFT_ALT_KEY,
            DOUBLE_LEFT_SHIFT_KEY,
            DOUBLE_LEFT_CTRL_KEY
        }

        /// <summary>
        /// COMMON encodes as 0 and NONE as 1.
        /// </summary>
        public enum LocalUserAuthMode
        {
            COMMON,
            NONE
        }

        /// <summary>
        /// Type info for this proxy, with null as its parent; the two-argument constructor reads
        /// it.
        /// </summary>
        public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.LocalPort:1.0.0", null);
    }
}
