/*
 * Client proxy for a remote Modbus settings interface over JSON-RPC, with plain data classes that
 * convert to and from JSON. Each call takes one of two forms. The blocking form sends the request
 * and decodes the reply's "_ret_" member at once. The callback form returns an AsyncRequest and
 * later decodes the reply inside a delegate, sending any exception to the failure handler.
 * Settings wraps one TcpSettings, so the wire form is nested, for example
 * {"tcp":{"readonly":true}}.
 */
namespace Com.Jalsarix.Idl.devsettings
{
#pragma warning disable 108
    /// <summary>
    /// This interface provides functions to retrieve and change Modbus settings.
    /// </summary>
    public class Modbus : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// TypeInfo for this interface definition.
        /// </summary>
        public readonly static Com.Jalsarix.JsonRpc.TypeInfo
            typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("devsettings.Modbus:1.0.0", null);

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Modbus(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
        {
            return;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Modbus(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
            // Passes the static typeInfo, so a proxy built this way reports itself as
            // "devsettings.Modbus:1.0.0".
            return;
        }

        /// <summary>
        ///Static cast method
        /// </summary>
        public static Modbus StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            // A null proxy yields null. Otherwise a new Modbus proxy is built on the same agent
            // and resource id, and it keeps the source proxy's StaticTypeInfo instead of this
            // class's typeInfo.
            return proxy == null ? null : new Modbus(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Holds the Modbus TCP options. At present this is the single flag, stored under the JSON
        /// key "readonly".
        /// </summary>
        public class TcpSettings : System.ICloneable
        {
            /// <summary>
            /// Clone for this structure.
            /// </summary>
            public object Clone()
            {
                return new Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings()
                {
                    _readonly = _readonly
                };
            }

            /// <summary>
            /// Encode this structure to JSON value.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                // Produces an object with exactly one member. For example, _readonly = true gives
                // {"readonly":true}.
                return new LightJson.JsonObject()
                {
                    ["readonly"] = _readonly
                };
            }

            /// <summary>
            /// Decode JSON value as this structure type.
            /// </summary>
            public static Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                // Reads only the "readonly" member. Any other members in json are ignored, and
                // agent is unused here.
                return new Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings()
                {
                    _readonly = (bool)json["readonly"]
                };
            }

            /// <summary>
            /// Determines whether Modbus TCP access is read-only.
            /// </summary>
            public bool _readonly = false;
        }

        /// <summary>
        /// Top-level Modbus settings object that getSettings returns and setSettings sends. Its
        /// only member is the nested tcp block.
        /// </summary>
        public class Settings : System.ICloneable
        {
            /// <summary>
            /// Clone for this structure.
            /// </summary>
            public object Clone()
            {
                // The clone receives the same TcpSettings reference, not a new copy. Setting
                // clone.tcp._readonly therefore also changes the original's value.
                return new Com.Jalsarix.Idl.devsettings.Modbus.Settings()
                {
                    tcp = tcp
                };
            }

            /// <summary>
            /// Encode this structure to JSON value.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                // Delegates the nested block to TcpSettings.Encode, so tcp must be non-null here
                // or this call throws.
                return new LightJson.JsonObject()
                {
                    ["tcp"] = tcp.Encode()
                };
            }

            /// <summary>
            /// Decode JSON value as this structure type.
            /// </summary>
            public static Com.Jalsarix.Idl.devsettings.Modbus.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                // Expects json["tcp"] to be a JSON object, casts it, and hands it to
                // TcpSettings.Decode together with the agent.
                return new Com.Jalsarix.Idl.devsettings.Modbus.Settings()
                {
                    tcp = Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings.Decode((LightJson.JsonObject)json["tcp"], agent)
                };
            }

            /// <summary>
            /// Modbus TCP Settings
            /// </summary>
            public Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings tcp = new Com.Jalsarix.Idl.devsettings.Modbus.TcpSettings();
        }

        /// <summary>
        /// Returned data structure of getSettings
        /// </summary>
        public class GetSettingsResult
        {
            /// <summary>
            /// Settings of Modbus
            /// </summary>
            public Com.Jalsarix.Idl.devsettings.Modbus.Settings _ret_;
        }

        /// <summary>
        /// Returns Modbus Settings
        /// </summary>
        public Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult getSettings()
        {
            
            // getSettings takes no parameters, so a null request object is sent.
            LightJson.JsonObject _req_json = null;
            LightJson.JsonObject _ret_ = RpcCall("getSettings", _req_json);
            
            // The reply carries the settings under "_ret_", which is decoded into a new Settings
            // wrapped in the result.
            return new Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult()
            {
                _ret_ = Com.Jalsarix.Idl.devsettings.Modbus.Settings.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }

        /// <summary>
        /// Returns Modbus Settings
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSettings(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail)
        {

            // Same as the three-argument overload, using RpcCtrl.Default.
            return getSettings(rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }

        /// <summary>
        /// Returns Modbus Settings
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSettings(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail,
            Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _req_json = null;
            // The delegate runs once the reply arrives. The method itself returns right away with
            // the request handle.
            Com.Jalsarix.Util.AsyncRequest _asyncReq = RpcCall("getSettings", _req_json, 
                delegate (LightJson.JsonObject _result)
                {
                    
                    Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult _result_out_ = new Com.Jalsarix.Idl.devsettings.Modbus.GetSettingsResult();
                    // Decoding and the caller's rsp both sit inside this try. An exception from
                    // either one is sent to fail instead of escaping the callback.
                    try
                    {
                        
                        _result_out_._ret_ = Com.Jalsarix.Idl.devsettings.Modbus.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                        rsp(_result_out_);
                    }
                    catch (System.Exception e)
                    {
                        // With no failure handler the exception is dropped without notice.
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return _asyncReq;
        }

        /// <summary>
        /// Returned data structure of setSettings
        /// </summary>
        public class SetSettingsResult
        {
        }

        /// <summary>
        /// Set Modbus settings
        /// </summary>
        public Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult setSettings(
            Com.Jalsarix.Idl.devsettings.Modbus.Settings settings)
        {
            
            LightJson.JsonObject _req_json = new LightJson.JsonObject();
            // Encodes the caller's settings under the parameter name "settings". Unlike the async
            // overload, an encoding exception here reaches the caller directly.
            _req_json["settings"] = settings.Encode();
            
            // The reply is received but not read. SetSettingsResult has no members, so success
            // only means the call returned without throwing.
            LightJson.JsonObject _ret_ = RpcCall("setSettings", _req_json);
            
            return new Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult();
        }

        /// <summary>
        /// Set Modbus settings
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setSettings(
            Com.Jalsarix.Idl.devsettings.Modbus.Settings settings, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail)
        {

            // Same as the four-argument overload, using RpcCtrl.Default.
            return setSettings(settings, rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }

        /// <summary>
        /// Set Modbus settings
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setSettings(
            Com.Jalsarix.Idl.devsettings.Modbus.Settings settings, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail,
            Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _req_json = new LightJson.JsonObject();
            // Encoding is done before any request is sent. If it fails, the error goes to fail and
            // no RPC takes place.
            try
            {
                _req_json["settings"] = settings.Encode();
            }
            catch (System.Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                // Callers must expect a null handle when encoding failed.
                return null;
            }
            Com.Jalsarix.Util.AsyncRequest _asyncReq = RpcCall("setSettings", _req_json, 
                delegate (LightJson.JsonObject _result)
                {
                    
                    // Nothing is read from _result, since the result type has no fields. Success
                    // is reported by handing an empty result to rsp.
                    Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult _result_out_ = new Com.Jalsarix.Idl.devsettings.Modbus.SetSettingsResult();
                    // An exception thrown by rsp is caught and sent to fail.
                    try
                    {
                        rsp(_result_out_);
                    }
                    catch (System.Exception e)
                    {
                        if (fail != null)
                        {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return _asyncReq;
        }

    }
#pragma warning restore 108
}
