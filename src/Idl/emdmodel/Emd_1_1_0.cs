/*
 * Gives client code a typed proxy for a remote object reached over JSON-RPC, plus the two data
 * records it exchanges. Each remote operation comes in three forms. A blocking call sends the
 * method name and parameters through the base RpcCall and decodes the "_ret_" member of the reply.
 * A two-handler async overload only adds RpcCtrl.Default. A full async overload decodes the same
 * member inside a callback and passes the typed result to a success handler. Results that are
 * remote objects arrive as generic proxies and are rewrapped with the matching StaticCast, while
 * the static typeInfo names the remote type for proxies built without an explicit TypeInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.emdmodel
{
    /// <summary>
    /// Keeps no state of its own: the agent, resource id and type info are held by the ObjectProxy
    /// base, and every remote operation below goes through the base's RpcCall with a fixed
    /// method-name string.
    /// </summary>
    public class Emd_1_1_0 : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        public const int ERR_INVALID_PARAMS = 1;
        /// <summary>
        /// Record returned by getMetaData. Encode and Decode use the same five key strings, so a
        /// key changed in one must be changed in the other or an encode-then-decode round trip
        /// stops matching.
        /// </summary>
        public class MetaData : System.ICloneable
        {
            public MetaData()
            {
            }

            /// <summary>
            /// Encode calls nameplate.Encode() with no null check, so this field starts as a new
            /// Nameplate and must not be set to null before encoding; the string fields likewise
            /// start empty rather than null.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.Nameplate nameplate = new Com.Jalsarix.Idl.pdumodel.Nameplate();
            public string ctrlBoardSerial = "";
            public string hwRevision = "";
            public string fwRevision = "";
            public string macAddress = "";
            /// <summary>
            /// Copies each field by plain assignment. The nameplate is assigned as it is rather
            /// than through a clone of its own, so whether the copy shares it with the source
            /// depends on the Nameplate type.
            /// </summary>
            public object Clone()
            {
                object _cloned = new MetaData()
                {
                    nameplate = nameplate,
                    ctrlBoardSerial = ctrlBoardSerial,
                    hwRevision = hwRevision,
                    fwRevision = fwRevision,
                    macAddress = macAddress
                };
                return _cloned;
            }

            /// <summary>
            /// Builds a LightJson object with one entry per field; the nested nameplate is turned
            /// into a JSON object by its own Encode.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["nameplate"] = nameplate.Encode(),
                    ["ctrlBoardSerial"] = ctrlBoardSerial,
                    ["hwRevision"] = hwRevision,
                    ["fwRevision"] = fwRevision,
                    ["macAddress"] = macAddress
                };
            }

            /// <summary>
            /// Reads "nameplate" as a JSON object and decodes it with the same agent, then takes
            /// each string field by an explicit cast from its JSON value, so what a missing or
            /// non-string key yields is left to LightJson's conversion rules.
            /// </summary>
            public static MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new MetaData
                {
                    nameplate = Com.Jalsarix.Idl.pdumodel.Nameplate.Decode(json["nameplate"].AsJsonObject, agent),
                    ctrlBoardSerial = (string)json["ctrlBoardSerial"],
                    hwRevision = (string)json["hwRevision"],
                    fwRevision = (string)json["fwRevision"],
                    macAddress = (string)json["macAddress"]
                };
            }
        }

        /// <summary>
        /// Record sent by setSettings and returned by getSettings, carried on the wire as a single
        /// "name" key.
        /// </summary>
        public class Settings : System.ICloneable
        {
            public Settings()
            {
            }

            public string name = "";
            public object Clone()
            {
                object _cloned = new Settings()
                {
                    name = name
                };
                return _cloned;
            }

            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["name"] = name
                };
            }

            /// <summary>
            /// Reads back the key written by Encode, so {"name":"x"} decodes to a Settings whose
            /// name is "x".
            /// </summary>
            public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                return new Settings
                {
                    name = (string)json["name"]
                };
            }
        }

        /// <summary>
        /// Takes an explicit TypeInfo so that StaticCast can keep the static type info of the proxy
        /// it converts from.
        /// </summary>
        public Emd_1_1_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses the class's own typeInfo when the caller supplies none.
        /// </summary>
        public Emd_1_1_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Returns null for null input. Otherwise it builds a new proxy over the same agent, rid
        /// and StaticTypeInfo, with no check here that the remote object really has this type.
        /// </summary>
        public static Emd_1_1_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Each result wrapper starts with _ret_ unset, and the matching call method fills it from
        /// the reply's "_ret_" member.
        /// </summary>
        public class GetMetaDataResult
        {
            public GetMetaDataResult()
            {
            }

            public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.MetaData _ret_;
        }

        /// <summary>
        /// Sends no parameters, since _params stays null. Any exception from RpcCall or from
        /// decoding the reply reaches the caller directly, with no handler involved.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult getMetaData()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getMetaData", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult();
            _result._ret_ = Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.MetaData.Decode(_ret["_ret_"].AsJsonObject, agent);
            return _result;
        }

        /// <summary>
        /// Behaves exactly like the three-argument overload called with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            // Decoding and the rsp call share one try block, so an exception thrown by either is
            // passed to fail, and when fail is null it is dropped. fail is also handed to RpcCall
            // itself.
            return RpcCall("getMetaData", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetMetaDataResult();
                    _decodedResult._ret_ = Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.MetaData.Decode(_result["_ret_"].AsJsonObject, agent);


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public class GetExternalSensorManagerResult
        {
            public GetExternalSensorManagerResult()
            {
            }

            public Com.Jalsarix.Idl.sensors.ExternalSensorManager _ret_;
        }

        /// <summary>
        /// Like getMetaData, but the reply holds a reference to another remote object instead of
        /// plain data.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult getExternalSensorManager()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getExternalSensorManager", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult();
            // ObjectProxy.Decode turns the reply object into a generic proxy on the same agent,
            // and StaticCast rewraps it as an ExternalSensorManager. A null proxy from Decode
            // stays null.
            _result._ret_ = Com.Jalsarix.Idl.sensors.ExternalSensorManager.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_ret["_ret_"].AsJsonObject, agent));
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getExternalSensorManager(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getExternalSensorManager(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getExternalSensorManager(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getExternalSensorManager", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetExternalSensorManagerResult();
                    // Same two-step decode as the blocking variant. A failure in either step goes
                    // to fail and skips rsp.
                    _decodedResult._ret_ = Com.Jalsarix.Idl.sensors.ExternalSensorManager.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_result["_ret_"].AsJsonObject, agent));


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public class GetSettingsResult
        {
            public GetSettingsResult()
            {
            }

            public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings _ret_;
        }

        /// <summary>
        /// Sends no parameters and decodes the reply into a Settings through Settings.Decode.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult getSettings()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getSettings", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult();
            _result._ret_ = Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings.Decode(_ret["_ret_"].AsJsonObject, agent);
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getSettings", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSettingsResult();
                    // A reply whose "_ret_" is not a decodable settings object raises an exception
                    // inside the try, so fail is called and rsp is not.
                    _decodedResult._ret_ = Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings.Decode(_result["_ret_"].AsJsonObject, agent);


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public enum Events
        {
            EVT_KEY_SETTINGS_CHANGED
        }

        public class SetSettingsResult
        {
            public SetSettingsResult()
            {
            }

            public int _ret_;
        }

        /// <summary>
        /// Wraps the encoded settings under the "settings" key. A null settings argument throws
        /// NullReferenceException here, before any request is sent.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult setSettings(Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings settings)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            LightJson.JsonObject _ret = RpcCall("setSettings", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult();
            // The reply's "_ret_" is converted to int by an explicit cast. This method does no
            // check on its value.
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest setSettings(Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the other async calls, this one can fail before any request exists, because the
        /// argument has to be encoded first.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setSettings(Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Encoding happens before RpcCall in its own try, so an error here, such as a null
            // settings, is reported through fail and no request is made.
            try
            {
                _params["settings"] = settings.Encode();
            }
            catch (Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                // Callers get null instead of an AsyncRequest when encoding fails, so code holding
                // the return value to cancel or track the request must allow for null.
                return null;
            }
            return RpcCall("setSettings", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.SetSettingsResult();
                    // Same int conversion as the blocking variant. A non-numeric "_ret_" throws
                    // inside the try and is routed to fail.
                    _decodedResult._ret_ = (int)_result["_ret_"];


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public class GetFeaturePortsResult
        {
            public GetFeaturePortsResult()
            {
            }

            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_0> _ret_;
        }

        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult getFeaturePorts()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getFeaturePorts", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult();
            // Wrapping the query in a List walks the array at once and decodes every element here.
            // An element that is not a JSON object makes the cast throw. For example, a reply of
            // {"_ret_":[p1,p2]} gives a list of two Port_2_0_0 proxies in array order, and an
            // empty array gives an empty list.
            _result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.portsmodel.Port_2_0_0>(from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent)));
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getFeaturePorts(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getFeaturePorts(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getFeaturePorts(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getFeaturePorts", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetFeaturePortsResult();
                    // Because the list is built eagerly inside the try, a failure on any element
                    // is passed to fail and rsp gets no partial list.
                    _decodedResult._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.portsmodel.Port_2_0_0>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent)));


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public class GetAuxiliaryPortsResult
        {
            public GetAuxiliaryPortsResult()
            {
            }

            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_0> _ret_;
        }

        /// <summary>
        /// Decodes the reply the same way as getFeaturePorts; only the remote method name differs.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult getAuxiliaryPorts()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getAuxiliaryPorts", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult();
            // Each array element becomes a generic proxy through ObjectProxy.Decode and is then
            // rewrapped by Port_2_0_0.StaticCast, all on this proxy's agent.
            _result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.portsmodel.Port_2_0_0>(from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent)));
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getAuxiliaryPorts(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getAuxiliaryPorts(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getAuxiliaryPorts", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetAuxiliaryPortsResult();
                    // Errors while building the list, including a non-object element, are routed
                    // to fail and rsp is not called.
                    _decodedResult._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.portsmodel.Port_2_0_0>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent)));


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        public class GetSensorLoggerResult
        {
            public GetSensorLoggerResult()
            {
            }

            public Com.Jalsarix.Idl.pdumodel.SensorLogger _ret_;
        }

        /// <summary>
        /// Sends no parameters and returns the remote sensor logger as a typed proxy.
        /// </summary>
        public Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult getSensorLogger()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getSensorLogger", _params);
            Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult _result = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult();
            // Follows the same Decode-then-StaticCast path as getExternalSensorManager, but with
            // SensorLogger as the target type.
            _result._ret_ = Com.Jalsarix.Idl.pdumodel.SensorLogger.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_ret["_ret_"].AsJsonObject, agent));
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getSensorLogger(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSensorLogger(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getSensorLogger(AsyncRpcResponse<Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getSensorLogger", _params, delegate(LightJson.JsonObject _result)
            {
                try
                {
                    Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult _decodedResult = new Com.Jalsarix.Idl.emdmodel.Emd_1_1_0.GetSensorLoggerResult();
                    // A missing or malformed "_ret_" throws inside the try, so fail receives the
                    // exception.
                    _decodedResult._ret_ = Com.Jalsarix.Idl.pdumodel.SensorLogger.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_result["_ret_"].AsJsonObject, agent));


                    rsp(_decodedResult);
                }
                catch (Exception ex)
                {
                    if (fail != null)
                    {
                        fail(ex);
                    }
                }

            }
            , fail, rpcCtrl);
        }

        /// <summary>
        /// Names the remote type with its version in one string and passes null as the second
        /// argument. The two-argument constructor reads this field, and since it is static readonly
        /// it is set once for the class and shared by every proxy that uses that constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("emdmodel.Emd:1.1.0", null);

    }

}
