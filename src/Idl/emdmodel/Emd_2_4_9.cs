/*
 * Client-side proxy for one remote EMD object that is reached over JSON-RPC through the agent that
 * the base ObjectProxy holds. Each remote operation has a blocking form, which calls RpcCall and
 * decodes the "_ret_" member of the response, and two callback forms; the shorter callback form
 * only adds RpcCtrl.Default. The nested MetaData and Settings classes turn fields into JSON
 * objects with fixed keys and back, and every method that sends or receives them goes through that
 * Encode and Decode. Object references in responses are decoded with ObjectProxy.Decode and then
 * wrapped by the target type's StaticCast, so the new proxies use this proxy's agent.
 */
#pragma warning disable 109
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.Idl.emdmodel
{
    ///<summary>
    /// EMD module
    ///</summary>

    public class Emd_2_4_9 : ObjectProxy
    {
        public const int ERR_INVALID_PARAMS = 1;
        /// <summary>
        /// Type identity string for the remote interface; the null second argument means no parent
        /// TypeInfo, unlike the event type below, which chains to UserEvent.typeInfo.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("emdmodel.Emd:2.4.9" , null);


        ///<summary>
        /// Metadata of a device
        ///</summary>
        public class MetaData : System.ICloneable
        {
            ///<summary>
            /// Metadata as encoded in the nameplate EEPROM.
            ///</summary>
            public Com.Jalsarix.Idl.pdumodel.Nameplate nameplate = new Com.Jalsarix.Idl.pdumodel.Nameplate();
            ///<summary>
            /// Serial number of the control board.
            ///</summary>
            public string ctrlBoardSerial = "";
            ///<summary>
            /// Hardware revision of the control board.
            ///</summary>
            public string hwRevision = "";
            ///<summary>
            /// Firmware revision.
            ///</summary>
            public string fwRevision = "";
            ///<summary>
            /// MAC address.
            ///</summary>
            public string macAddress = "";
            public MetaData()
            {
            }

            /// <summary>
            /// Builds a new MetaData by assigning each of the five fields from this instance.
            /// </summary>
            public Object Clone()
            {
                return new MetaData
                {
                    nameplate = nameplate, 
                    ctrlBoardSerial = ctrlBoardSerial, 
                    hwRevision = hwRevision, 
                    fwRevision = fwRevision, 
                    macAddress = macAddress, 
                };
            }

            /// <summary>
            /// The key names here must match the ones Decode reads, or a value encoded by one side
            /// would not decode on the other.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject {
                    { "nameplate", nameplate.Encode() },
                    { "ctrlBoardSerial", ctrlBoardSerial },
                    { "hwRevision", hwRevision },
                    { "fwRevision", fwRevision },
                    { "macAddress", macAddress },
                };
            }

            /// <summary>
            /// Reads all five keys; nameplate is decoded by Nameplate.Decode with the same agent,
            /// and the four strings are taken by explicit casts of the JSON values.
            /// </summary>
            public static MetaData Decode(JsonObject json, Agent agent)
            {
                return new MetaData
                {
                    nameplate = Com.Jalsarix.Idl.pdumodel.Nameplate.Decode((JsonObject)json["nameplate"], agent), 
                    ctrlBoardSerial = (string)json["ctrlBoardSerial"], 
                    hwRevision = (string)json["hwRevision"], 
                    fwRevision = (string)json["fwRevision"], 
                    macAddress = (string)json["macAddress"], 
                };
            }
        }

        ///<summary>
        /// EMD settings.
        ///</summary>
        public class Settings : System.ICloneable
        {
            ///<summary>
            /// EMD name.
            ///</summary>
            public string name = "";
            public Settings()
            {
            }

            /// <summary>
            /// Copies the single name field into a new Settings instance.
            /// </summary>
            public Object Clone()
            {
                return new Settings
                {
                    name = name, 
                };
            }

            /// <summary>
            /// Produces the object that setSettings sends under the "settings" argument key.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject {
                    { "name", name },
                };
            }

            /// <summary>
            /// Reads only the "name" key; any other keys in json are ignored.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent)
            {
                return new Settings
                {
                    name = (string)json["name"], 
                };
            }
        }


        ///<summary>
        /// Emitted when settings have changed.
        ///</summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            /// <summary>
            /// The `new` keyword hides UserEvent.typeInfo, and the second argument makes UserEvent
            /// the parent in the type chain.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("emdmodel.Emd_2_4_9.SettingsChangedEvent:1.0.0" , Com.Jalsarix.Idl._event.UserEvent.typeInfo);

            /// <summary>
            /// Both settings fields start as default instances, each holding an empty name, until
            /// they are filled in.
            /// </summary>
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
            public SettingsChangedEvent()
            {
            }

        }

        // Methods

        public class GetMetaDataResult
        {
            /// <summary>
            /// Holds the decoded value found under the response's "_ret_" key; each result class
            /// below follows this pattern.
            /// </summary>
            public MetaData _ret_;
        }

        /// <summary>
        /// Blocking call: exceptions from RpcCall or from decoding reach the caller directly, with
        /// no failure handler in between.
        /// </summary>
        public Emd_2_4_9.GetMetaDataResult getMetaData()
        {
            GetMetaDataResult _ret_ = new GetMetaDataResult();
            // A null argument object is used for operations that take no parameters.
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getMetaData", _argsObject);
            // The response is a JSON object whose "_ret_" member holds the return value, so it is
            // cast to JsonObject before MetaData.Decode.
            _ret_._ret_ = MetaData.Decode((JsonObject)_resp_["_ret_"], agent);
            return _ret_;
        }

        /// <summary>
        /// Convenience overload that forwards to the three-argument form with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Non-blocking form: rsp runs with the decoded result; fail is handed to RpcCall for its
        /// own failures and is also called here for decoding errors.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getMetaData", _argsObject, (_result) =>
            {
                // The try also covers rsp, so an exception thrown inside the caller's success
                // handler is passed to fail as well.
                try {
                    GetMetaDataResult _ret_ = new GetMetaDataResult();
                    _ret_._ret_ = MetaData.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception e) {
                    // With a null fail, a decoding or handler exception is caught and dropped
                    // without notice.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetPeripheralDeviceManagerResult
        {
            public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0 _ret_;
        }

        /// <summary>
        /// Returns a typed DeviceManager_5_0_0 proxy built from the object reference in the
        /// response.
        /// </summary>
        public Emd_2_4_9.GetPeripheralDeviceManagerResult getPeripheralDeviceManager()
        {
            GetPeripheralDeviceManagerResult _ret_ = new GetPeripheralDeviceManagerResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getPeripheralDeviceManager", _argsObject);
            // ObjectProxy.Decode yields a generic proxy, and StaticCast rewraps it as the concrete
            // type with the same agent and rid.
            _ret_._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_resp_["_ret_"], agent));
            return _ret_;
        }

        public AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPeripheralDeviceManager(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same callback pattern as getMetaData, with the proxy conversion inside the try so that
        /// its exceptions go to fail.
        /// </summary>
        public AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getPeripheralDeviceManager", _argsObject, (_result) =>
            {
                try {
                    GetPeripheralDeviceManagerResult _ret_ = new GetPeripheralDeviceManagerResult();
                    _ret_._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetBeeperResult
        {
            public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1 _ret_;
        }

        /// <summary>
        /// Blocking fetch of a reference to the beeper object, decoded through ObjectProxy and then
        /// cast to InternalBeeper_2_0_1.
        /// </summary>
        public Emd_2_4_9.GetBeeperResult getBeeper()
        {
            GetBeeperResult _ret_ = new GetBeeperResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getBeeper", _argsObject);
            _ret_._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_resp_["_ret_"], agent));
            return _ret_;
        }

        public AsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getBeeper(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form; exceptions from the conversion or from rsp are routed to fail when one is
        /// given.
        /// </summary>
        public AsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getBeeper", _argsObject, (_result) =>
            {
                try {
                    GetBeeperResult _ret_ = new GetBeeperResult();
                    _ret_._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetSettingsResult
        {
            public Settings _ret_;
        }

        /// <summary>
        /// Blocking read of the current settings, decoded by Settings.Decode from the "_ret_"
        /// object.
        /// </summary>
        public Emd_2_4_9.GetSettingsResult getSettings()
        {
            GetSettingsResult _ret_ = new GetSettingsResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getSettings", _argsObject);
            _ret_._ret_ = Settings.Decode((JsonObject)_resp_["_ret_"], agent);
            return _ret_;
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Callback form of getSettings, following the same error routing as the other callback
        /// methods.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getSettings", _argsObject, (_result) =>
            {
                try {
                    GetSettingsResult _ret_ = new GetSettingsResult();
                    _ret_._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetSettingsResult
        {
            /// <summary>
            /// Integer status returned by the remote setSettings, copied as is; the proxy does not
            /// interpret it.
            /// </summary>
            public int _ret_;
        }

        /// <summary>
        /// A null settings argument fails in Encode before any request is sent.
        /// </summary>
        public Emd_2_4_9.SetSettingsResult setSettings(Settings settings)
        {
            SetSettingsResult _ret_ = new SetSettingsResult();
            JsonObject _argsObject = new JsonObject();
            // The argument key "settings" is the parameter name the remote side reads.
            _argsObject["settings"] = settings.Encode();
            JsonObject _resp_ = RpcCall("setSettings", _argsObject);
            // The "_ret_" value is cast straight to int, so a non-numeric value fails here in the
            // caller's thread.
            _ret_._ret_ = (int)_resp_["_ret_"];
            return _ret_;
        }

        /// <summary>
        /// Forwards to the four-argument form with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = new JsonObject();
            // Encoding happens before the call so that a failure, such as a null settings, is
            // reported through fail instead of being thrown.
            try {
                _argsObject["settings"] = settings.Encode();
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                // When encoding fails, no request is sent and the caller receives null instead of
                // an AsyncRequest, so callers must allow for a null return.
                return null;
            }
            return RpcCall("setSettings", _argsObject, (_result) =>
            {
                try {
                    SetSettingsResult _ret_ = new SetSettingsResult();
                    // The int conversion sits inside the try, so a malformed "_ret_" goes to fail
                    // rather than escaping the callback.
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetFeaturePortsResult
        {
            /// <summary>
            /// Filled with a List, so callers receive a fully built collection.
            /// </summary>
            public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_2> _ret_;
        }

        /// <summary>
        /// Decodes a JSON array of object references into Port_2_0_2 proxies, in the order the
        /// array gives them.
        /// </summary>
        public Emd_2_4_9.GetFeaturePortsResult getFeaturePorts()
        {
            GetFeaturePortsResult _ret_ = new GetFeaturePortsResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getFeaturePorts", _argsObject);
            // The List constructor enumerates the query at once, so every element is decoded here
            // and a bad element throws now, not later when the caller enumerates; an empty array
            // gives an empty list.
            _ret_._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _resp_["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent)));
            return _ret_;
        }

        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getFeaturePorts(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getFeaturePorts", _argsObject, (_result) =>
            {
                try {
                    GetFeaturePortsResult _ret_ = new GetFeaturePortsResult();
                    // Because the list is built eagerly inside the try, decoding errors for any
                    // element reach fail, and rsp is not called.
                    _ret_._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent)));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetAuxiliaryPortsResult
        {
            public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_2> _ret_;
        }

        /// <summary>
        /// Same array-of-ports decoding as getFeaturePorts, but for the "getAuxiliaryPorts"
        /// operation.
        /// </summary>
        public Emd_2_4_9.GetAuxiliaryPortsResult getAuxiliaryPorts()
        {
            GetAuxiliaryPortsResult _ret_ = new GetAuxiliaryPortsResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getAuxiliaryPorts", _argsObject);
            _ret_._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _resp_["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent)));
            return _ret_;
        }

        public AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<GetAuxiliaryPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAuxiliaryPorts(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<GetAuxiliaryPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getAuxiliaryPorts", _argsObject, (_result) =>
            {
                try {
                    GetAuxiliaryPortsResult _ret_ = new GetAuxiliaryPortsResult();
                    // Eager List construction again keeps each element's decoding inside the try.
                    _ret_._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent)));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetSensorLoggerResult
        {
            public Com.Jalsarix.Idl.sensors.Logger_2_3_7 _ret_;
        }

        /// <summary>
        /// Blocking fetch of the sensor logger reference, cast to Logger_2_3_7.
        /// </summary>
        public Emd_2_4_9.GetSensorLoggerResult getSensorLogger()
        {
            GetSensorLoggerResult _ret_ = new GetSensorLoggerResult();
            JsonObject _argsObject = null;
            JsonObject _resp_ = RpcCall("getSensorLogger", _argsObject);
            _ret_._ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_7.StaticCast(ObjectProxy.Decode((JsonObject)_resp_["_ret_"], agent));
            return _ret_;
        }

        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSensorLogger(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argsObject = null;
            return RpcCall("getSensorLogger", _argsObject, (_result) =>
            {
                try {
                    GetSensorLoggerResult _ret_ = new GetSensorLoggerResult();
                    // The conversion and the call to rsp share one try, so failures in either are
                    // reported through fail.
                    _ret_._ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_7.StaticCast(ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Accepts an explicit TypeInfo, which StaticCast uses to keep the static type info of the
        /// proxy it wraps.
        /// </summary>
        public Emd_2_4_9(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses this class's own typeInfo when none is given.
        /// </summary>
        public Emd_2_4_9(Agent agent, string rid): this(agent, rid, typeInfo) {}
        public static new Emd_2_4_9 StaticCast(ObjectProxy proxy)
        {
            // Null input gives null; otherwise a new Emd_2_4_9 proxy is created with the source
            // proxy's agent, rid and StaticTypeInfo, and no remote call is made.
            return proxy == null ? null : new Emd_2_4_9(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    }
}
#pragma warning restore 109
