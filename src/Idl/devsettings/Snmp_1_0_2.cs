namespace Com.Jalsarix.Idl.devsettings
{
#pragma warning disable 108
    /// <summary>
    /// This interface provides functions to retrieve and change SNMP settings.
    /// </summary>
    public class Snmp_1_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        /// <summary>
        /// TypeInfo for this interface definition.
        /// </summary>
        public readonly static Com.Jalsarix.JsonRpc.TypeInfo
            typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("devsettings.Snmp:1.0.2", null);

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Snmp_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
        {
            return;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Snmp_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
            return;
        }

        /// <summary>
        ///Static cast method
        /// </summary>
        public static Snmp_1_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new Snmp_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// <para>ERR_INVALID_PARAMS: Invalid configuration parameters.</para>
        /// </summary>
        public const int ERR_INVALID_PARAMS = 1;
        /// <summary>
        /// <para>Structure representing the SNMP configuration.</para>
        /// </summary>
        public class Configuration : System.ICloneable
        {
            /// <summary>
            /// Clone for this structure.
            /// </summary>
            public object Clone()
            {
                return new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration()
                {
                    v2enable = v2enable,
                    v3enable = v3enable,
                    readComm = readComm,
                    writeComm = writeComm,
                    sysContact = sysContact,
                    sysName = sysName,
                    sysLocation = sysLocation
                };
            }

            /// <summary>
            /// Encode this structure to JSON value.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject()
                {
                    ["v2enable"] = v2enable,
                    ["v3enable"] = v3enable,
                    ["readComm"] = readComm,
                    ["writeComm"] = writeComm,
                    ["sysContact"] = sysContact,
                    ["sysName"] = sysName,
                    ["sysLocation"] = sysLocation
                };
            }

            /// <summary>
            /// Decode JSON value as this structure type.
            /// </summary>
            public static Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration()
                {
                    v2enable = (bool)json["v2enable"],
                    v3enable = (bool)json["v3enable"],
                    readComm = (string)json["readComm"],
                    writeComm = (string)json["writeComm"],
                    sysContact = (string)json["sysContact"],
                    sysName = (string)json["sysName"],
                    sysLocation = (string)json["sysLocation"]
                };
            }

            /// <summary>
            /// <para>true to enable SNMP v2c.</para>
            /// </summary>
            public bool v2enable = false;
            /// <summary>
            /// <para>true to enable SNMP v3.</para>
            /// </summary>
            public bool v3enable = false;
            /// <summary>
            /// <para>Read-only community string.</para>
            /// </summary>
            public string readComm = "";
            /// <summary>
            /// <para>Read-write community string.</para>
            /// </summary>
            public string writeComm = "";
            /// <summary>
            /// <para>System contact. A free form string value to indicate a contact.</para>
            /// </summary>
            public string sysContact = "";
            /// <summary>
            /// <para>System name. A free form string value to indicate a system name.</para>
            /// </summary>
            public string sysName = "";
            /// <summary>
            /// <para>System location. A free form string value to indicate a system location.</para>
            /// </summary>
            public string sysLocation = "";
        }

        /// <summary>
        /// <para>This event is issued whenever SNMP configuration is changed.</para>
        /// </summary>
        public class ConfigurationChangedEvent : Com.Jalsarix.Idl.idl.Event
        {
            /// <summary>
            /// TypeInfo for this structure type.
            /// </summary>
            public readonly new static Com.Jalsarix.JsonRpc.TypeInfo typeInfo = 
                new Com.Jalsarix.JsonRpc.TypeInfo("devsettings.Snmp_1_0_2.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

            /// <summary>
            /// <para>The name of the user who has changed the configuration.</para>
            /// </summary>
            public string userName = "";
            /// <summary>
            /// <para>The ip address of the user who has changed the configuration.</para>
            /// </summary>
            public string ipAddr = "";
            /// <summary>
            /// <para>The old snmp configuration.</para>
            /// </summary>
            public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration oldConfig = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration();
            /// <summary>
            /// <para>The new snmp configuration.</para>
            /// </summary>
            public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration newConfig = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration();
        }

        /// <summary>
        /// <para>Returns the current SNMP configuration.</para>
        /// </summary>
        public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult getConfiguration()
        {
            
            LightJson.JsonObject _req_json = null;
            LightJson.JsonObject _ret_ = RpcCall("getConfiguration", _req_json);
            
            return new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult()
            {
                _ret_ = Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }

        /// <summary>
        /// <para>Returned data structure of getConfiguration</para>
        /// </summary>
        public class GetConfigurationResult
        {
            /// <summary>
            /// <para>Current SNMP configuration.</para>
            /// </summary>
            public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration _ret_;
        }

        /// <summary>
        /// <para>Returns the current SNMP configuration.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getConfiguration(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail)
        {

            return getConfiguration(rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }

        /// <summary>
        /// <para>Returns the current SNMP configuration.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getConfiguration(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail,
            Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _req_json = null;
            Com.Jalsarix.Util.AsyncRequest _asyncReq = RpcCall("getConfiguration", _req_json, 
                delegate (LightJson.JsonObject _result)
                {
                    
                    Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult _result_out_ = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetConfigurationResult();
                    try
                    {
                        
                        _result_out_._ret_ = Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration.Decode((LightJson.JsonObject)_result["_ret_"], agent);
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

        /// <summary>
        /// <para>Returned data structure of setConfiguration</para>
        /// </summary>
        public class SetConfigurationResult
        {
            /// <summary>
            /// <para>0: success; ERR_INVALID_PARAMS (1): Invalid configurations.</para>
            /// </summary>
            public int _ret_;
        }

        /// <summary>
        /// <para>Sets new SNMP configuration value.</para>
        /// </summary>
        public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult setConfiguration(
            Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration cfg)
        {
            
            LightJson.JsonObject _req_json = new LightJson.JsonObject();
            _req_json["cfg"] = cfg.Encode();
            
            LightJson.JsonObject _ret_ = RpcCall("setConfiguration", _req_json);
            
            return new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult()
            {
                _ret_ = (int)_ret_["_ret_"]
            };
        }

        /// <summary>
        /// <para>Sets new SNMP configuration value.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setConfiguration(
            Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration cfg, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail)
        {

            return setConfiguration(cfg, rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }

        /// <summary>
        /// <para>Sets new SNMP configuration value.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setConfiguration(
            Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration cfg, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail,
            Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _req_json = new LightJson.JsonObject();
            try
            {
                _req_json["cfg"] = cfg.Encode();
            }
            catch (System.Exception e)
            {
                if (fail != null)
                {
                    fail(e);
                }
                return null;
            }
            Com.Jalsarix.Util.AsyncRequest _asyncReq = RpcCall("setConfiguration", _req_json, 
                delegate (LightJson.JsonObject _result)
                {
                    
                    Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult _result_out_ = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.SetConfigurationResult();
                    try
                    {
                        
                        _result_out_._ret_ = (int)_result["_ret_"];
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

        /// <summary>
        /// <para>Returned data structure of getV3EngineId</para>
        /// </summary>
        public class GetV3EngineIdResult
        {
            /// <summary>
            /// <para>SNMP v3 engine ID.</para>
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// <para>Returns SNMP v3 engine ID.</para>
        /// </summary>
        public Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult getV3EngineId()
        {
            
            LightJson.JsonObject _req_json = null;
            LightJson.JsonObject _ret_ = RpcCall("getV3EngineId", _req_json);
            
            return new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult()
            {
                _ret_ = (string)_ret_["_ret_"]
            };
        }

        /// <summary>
        /// <para>Returns SNMP v3 engine ID.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getV3EngineId(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail)
        {

            return getV3EngineId(rsp, fail, Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }

        /// <summary>
        /// <para>Returns SNMP v3 engine ID.</para>
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getV3EngineId(
            Com.Jalsarix.JsonRpc.AsyncRpcResponse<Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult>.SuccessHandler rsp, 
            Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler fail,
            Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl)
        {

            LightJson.JsonObject _req_json = null;
            Com.Jalsarix.Util.AsyncRequest _asyncReq = RpcCall("getV3EngineId", _req_json, 
                delegate (LightJson.JsonObject _result)
                {
                    
                    Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult _result_out_ = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.GetV3EngineIdResult();
                    try
                    {
                        
                        _result_out_._ret_ = (string)_result["_ret_"];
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
