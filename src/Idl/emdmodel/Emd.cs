namespace Com.Jalsarix.Idl.emdmodel {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    
    
    using Com.Jalsarix.JsonRpc;
    
    using Com.Jalsarix.Util;
    
    /// <summary>
    /// The Enclosure Management Device (EMD).
    /// 
    /// This unit represents the root of the remote tree and includes
    /// all sensors, actuators and (logging) streams.
    /// 
    /// Note that the methods of this unit are influenced by the used
    /// firmware type.
    /// </summary>
    public class Emd : Jalsarix.JsonRpc.ObjectProxy {
        
        public const int ERR_INVALID_PARAMS = 1;
        
        public static readonly TypeInfo typeInfo = new TypeInfo("emdmodel.Emd:1.0.0", null);
        
        public Emd(Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        
        public Emd(Agent agent, string rid) : 
                this(agent, rid, typeInfo) {
        }
        
        public static Emd StaticCast(ObjectProxy proxy) {
            return (proxy == null ? null : new Emd(proxy.Agent, proxy.Rid, 
                    proxy.StaticTypeInfo));
        }

        public enum Events {
            
            EVT_KEY_SETTINGS_CHANGED,
        }

        /// <summary>
        /// Metadata is some EMD device specific information.
        /// Which part of the metadata is updateable is described in the individual fields.
        /// </summary>
        public class MetaData : ICloneable {
            
            /// <summary>
            /// Metadata of the enclosure
            /// </summary>
            public Jalsarix.Idl.pdumodel.Nameplate nameplate = new Jalsarix.Idl.pdumodel.Nameplate();
            
            public string ctrlBoardSerial = "";
            
            public string hwRevision = "";
            
            public string fwRevision = "";
            
            public string macAddress = "";
            
            public MetaData() {
            }
            
            public object Clone() {
                MetaData other = new MetaData();
                other.nameplate = this.nameplate;
                other.ctrlBoardSerial = this.ctrlBoardSerial;
                other.hwRevision = this.hwRevision;
                other.fwRevision = this.fwRevision;
                other.macAddress = this.macAddress;
                return other;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["nameplate"] = this.nameplate.Encode();
                json["ctrlBoardSerial"] = this.ctrlBoardSerial;
                json["hwRevision"] = this.hwRevision;
                json["fwRevision"] = this.fwRevision;
                json["macAddress"] = this.macAddress;
                return json;
            }
            
            public static MetaData Decode(LightJson.JsonObject json, Agent agent) {
                MetaData native = new MetaData();
                native.nameplate = Jalsarix.Idl.pdumodel.Nameplate.Decode(((LightJson.JsonObject)(json["nameplate"])), agent);
                native.ctrlBoardSerial = ((string)(json["ctrlBoardSerial"]));
                native.hwRevision = ((string)(json["hwRevision"]));
                native.fwRevision = ((string)(json["fwRevision"]));
                native.macAddress = ((string)(json["macAddress"]));
                return native;
            }
        }
        
        public class Settings : ICloneable {
            
            /// <summary>
            /// Unit name.
            /// </summary>
            public string name = "";
            
            public Settings() {
            }
            
            public object Clone() {
                Settings other = new Settings();
                other.name = this.name;
                return other;
            }
            
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["name"] = this.name;
                return json;
            }
            
            public static Settings Decode(LightJson.JsonObject json, Agent agent) {
                Settings native = new Settings();
                native.name = ((string)(json["name"]));
                return native;
            }
        }
        
        /// <summary>
        /// Get metadata.
        /// <returns>
        /// Metadata.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetMetaDataResult getMetaData() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getMetaData", _params);
            GetMetaDataResult _ret_native_ = new GetMetaDataResult();
            _ret_native_._ret_ = MetaData.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), agent);
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetMetaDataResult {
            
            public MetaData _ret_;
            
            public GetMetaDataResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// Metadata.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getMetaData(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// Metadata.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getMetaData", _params, ((_result) => {
                            try {
                                GetMetaDataResult _ret_native_ = new GetMetaDataResult();
                                _ret_native_._ret_ = MetaData.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent);
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Get ExternalSensorManager object.
        /// 
        /// Not all PDUs support external sensors. On those devices this method returns null objects.
        /// <returns>
        /// The external sensor manager.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetExternalSensorManagerResult getExternalSensorManager() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getExternalSensorManager", _params);
            GetExternalSensorManagerResult _ret_native_ = new GetExternalSensorManagerResult();
            _ret_native_._ret_ = Jalsarix.Idl.sensors.ExternalSensorManager.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), 
                    agent));
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetExternalSensorManagerResult {
            
            public Jalsarix.Idl.sensors.ExternalSensorManager _ret_;
            
            public GetExternalSensorManagerResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// The external sensor manager.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getExternalSensorManager(AsyncRpcResponse<GetExternalSensorManagerResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getExternalSensorManager(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getExternalSensorManager(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// The external sensor manager.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getExternalSensorManager(AsyncRpcResponse<GetExternalSensorManagerResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getExternalSensorManager", _params, ((_result) => {
                            try {
                                GetExternalSensorManagerResult _ret_native_ = new GetExternalSensorManagerResult();
                                _ret_native_._ret_ = Jalsarix.Idl.sensors.ExternalSensorManager.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), 
                                        agent));
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Get general settings.
        /// <returns>
        /// The general settings.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetSettingsResult getSettings() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getSettings", _params);
            GetSettingsResult _ret_native_ = new GetSettingsResult();
            _ret_native_._ret_ = Settings.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), agent);
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetSettingsResult {
            
            public Settings _ret_;
            
            public GetSettingsResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// The general settings.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getSettings(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// The general settings.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getSettings", _params, ((_result) => {
                            try {
                                GetSettingsResult _ret_native_ = new GetSettingsResult();
                                _ret_native_._ret_ = Settings.Decode(((LightJson.JsonObject)(_result["_ret_"])), agent);
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Set general settings.
        /// <param name="settings">
        /// The general settings.
        /// </param>
        /// <returns>
        /// 
        /// The following error codes might be returned:
        /// 
        /// - 0 on success
        /// - 1 invalid arguments
        /// 
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public SetSettingsResult setSettings(Settings settings) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            LightJson.JsonObject _ret_ = RpcCall("setSettings", _params);
            SetSettingsResult _ret_native_ = new SetSettingsResult();
            _ret_native_._ret_ = ((int)(_ret_["_ret_"]));
            return _ret_native_;
        }
        
        public class SetSettingsResult {
            
            public int _ret_;
            
            public SetSettingsResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <param name="settings">
        /// The general settings.
        /// </param>
        /// <returns>
        /// 
        /// The following error codes might be returned:
        /// 
        /// - 0 on success
        /// - 1 invalid arguments
        /// 
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as setSettings(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <param name="settings">
        /// The general settings.
        /// </param>
        /// <returns>
        /// 
        /// The following error codes might be returned:
        /// 
        /// - 0 on success
        /// - 1 invalid arguments
        /// 
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["settings"] = settings.Encode();
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setSettings", _params, ((_result) => {
                            try {
                                SetSettingsResult _ret_native_ = new SetSettingsResult();
                                _ret_native_._ret_ = ((int)(_result["_ret_"]));
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Returns a list of all primary ports that are available on the system.
        /// 
        /// The list the primary ports that build the "feature path". I.e.: Video
        /// feature path, KVM feature path, etc...
        /// <returns>
        /// All primary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetFeaturePortsResult getFeaturePorts() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getFeaturePorts", _params);
            GetFeaturePortsResult _ret_native_ = new GetFeaturePortsResult();
            _ret_native_._ret_ = new List<Jalsarix.Idl.portsmodel.Port>(
                    (from _obj in _ret_["_ret_"].AsJsonArray select Jalsarix.Idl.portsmodel.Port.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_obj)), 
                                agent))));
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetFeaturePortsResult {
            
            public IEnumerable<Jalsarix.Idl.portsmodel.Port> _ret_;
            
            public GetFeaturePortsResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// All primary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getFeaturePorts(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getFeaturePorts(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// All primary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getFeaturePorts", _params, ((_result) => {
                            try {
                                GetFeaturePortsResult _ret_native_ = new GetFeaturePortsResult();
                                _ret_native_._ret_ = new List<Jalsarix.Idl.portsmodel.Port>(
                                        (from _obj in _result["_ret_"].AsJsonArray select Jalsarix.Idl.portsmodel.Port.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_obj)), 
                                                    agent))));
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Returns a list of all auxiliary ports that are available on the system.
        /// <returns>
        /// All auxiliary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetAuxiliaryPortsResult getAuxiliaryPorts() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getAuxiliaryPorts", _params);
            GetAuxiliaryPortsResult _ret_native_ = new GetAuxiliaryPortsResult();
            _ret_native_._ret_ = new List<Jalsarix.Idl.portsmodel.Port>(
                    (from _obj in _ret_["_ret_"].AsJsonArray select Jalsarix.Idl.portsmodel.Port.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_obj)), 
                                agent))));
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetAuxiliaryPortsResult {
            
            public IEnumerable<Jalsarix.Idl.portsmodel.Port> _ret_;
            
            public GetAuxiliaryPortsResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// All auxiliary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<GetAuxiliaryPortsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getAuxiliaryPorts(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getAuxiliaryPorts(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// All auxiliary ports that are available on the system.
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<GetAuxiliaryPortsResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getAuxiliaryPorts", _params, ((_result) => {
                            try {
                                GetAuxiliaryPortsResult _ret_native_ = new GetAuxiliaryPortsResult();
                                _ret_native_._ret_ = new List<Jalsarix.Idl.portsmodel.Port>(
                                        (from _obj in _result["_ret_"].AsJsonArray select Jalsarix.Idl.portsmodel.Port.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_obj)), 
                                                    agent))));
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }

        /// <summary>
        /// Get Sensor Logging. This method is only defined on devices
        /// that have sensor logging "activated".
        /// <returns>
        /// A SensorLogger object if the Enclosure Management Device supports sensor
        ///           logging. Otherwise it returns an invalid object (=null).
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a JSON-RPC specific error occurs.
        /// </exception>
        public GetSensorLoggerResult getSensorLogger() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getSensorLogger", _params);
            GetSensorLoggerResult _ret_native_ = new GetSensorLoggerResult();
            _ret_native_._ret_ = Jalsarix.Idl.pdumodel.SensorLogger.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), 
                    agent));
            return _ret_native_;
        }

        /// <summary>
        /// Classes for each return value of the corresponding method of this interface.
        ///  There are classes defined for both asynchronous response handlers as well as 
        /// synchronous method returns.
        /// </summary>
        public class GetSensorLoggerResult {
            
            public Jalsarix.Idl.pdumodel.SensorLogger _ret_;
            
            public GetSensorLoggerResult() {
            }
        }
        
        /// <summary>
        /// Returns a valid request that can be used to cancel the RPC call while it is in progress.
        /// <returns>
        /// A SensorLogger object if the Enclosure Management Device supports sensor
        ///           logging. Otherwise it returns an invalid object (=null).
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail) {
            return getSensorLogger(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same as getSensorLogger(), except it attempts to pass "args" as control arguments in the JSON-RPC request.
        /// <returns>
        /// A SensorLogger object if the Enclosure Management Device supports sensor
        ///           logging. Otherwise it returns an invalid object (=null).
        /// </returns>
        /// </summary>
        /// <exception cref="JsonRpc.JsonRpcException">
        /// Thrown when a synchronous JSON-RPC specific error occurs.
        /// </exception>
        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, 
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getSensorLogger", _params, ((_result) => {
                            try {
                                GetSensorLoggerResult _ret_native_ = new GetSensorLoggerResult();
                                _ret_native_._ret_ = Jalsarix.Idl.pdumodel.SensorLogger.StaticCast(ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), 
                                        agent));
                                rsp(_ret_native_);
                            }
                            catch (Exception e) {
                                if (fail != null) {
                                    fail(e);
                                }
                            }
                        }), fail, rpcCtrl);
        }
    }
}
