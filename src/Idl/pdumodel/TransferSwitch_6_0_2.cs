using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// Interface for a transfer switch.
    /// 
    /// The transfer switch monitors two power sources and automatically switches from
    /// one to the other in the event of power outages/surges via a power relay.
    /// 
    /// @note Please note that all counters are implemented using signed 32-Bit
    /// variables (int in IDL/Java, Int32 in C#).
    /// </summary>
    public class TransferSwitch_6_0_2 : EDevice_1_0_1
    {
        new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.TransferSwitch:6.0.2", EDevice_1_0_1.typeInfo);
        public TransferSwitch_6_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public TransferSwitch_6_0_2(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        public static TransferSwitch_6_0_2 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new TransferSwitch_6_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Convenience structure holding the return value of the method getMetaData.
        /// </summary>
        public class GetMetaDataResult
        {
            public TransferSwitch_6_0_2.MetaData _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getMetaData", _params
                , (_result) =>
                {
                    try
                    {
                        GetMetaDataResult _rval = new GetMetaDataResult();
                        _rval._ret_ = MetaData.Decode((_result["_ret_"].AsJsonObject), agent);
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetMetaDataResult getMetaData()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getMetaData", _params);

            return new GetMetaDataResult()
            {
                _ret_ = MetaData.Decode((_jsonResult["_ret_"].AsJsonObject), agent),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getSensors.
        /// </summary>
        public class GetSensorsResult
        {
            public TransferSwitch_6_0_2.Sensors _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getSensors", _params
                , (_result) =>
                {
                    try
                    {
                        GetSensorsResult _rval = new GetSensorsResult();
                        _rval._ret_ = Sensors.Decode((_result["_ret_"].AsJsonObject), agent);
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetSensorsResult getSensors()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getSensors", _params);

            return new GetSensorsResult()
            {
                _ret_ = Sensors.Decode((_jsonResult["_ret_"].AsJsonObject), agent),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getPoles.
        /// </summary>
        public class GetPolesResult
        {
            public IEnumerable<ThrowPole_3_0_0> _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getPoles", _params
                , (_result) =>
                {
                    try
                    {
                        GetPolesResult _rval = new GetPolesResult();
                        _rval._ret_ = new List<ThrowPole_3_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => (ThrowPole_3_0_0.Decode((_value.AsJsonObject), agent))));
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetPolesResult getPoles()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getPoles", _params);

            return new GetPolesResult()
            {
                _ret_ = new List<ThrowPole_3_0_0>(_jsonResult["_ret_"].AsJsonArray.Select((_value) => (ThrowPole_3_0_0.Decode((_value.AsJsonObject), agent)))),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getSettings.
        /// </summary>
        public class GetSettingsResult
        {
            public TransferSwitch_6_0_2.Settings _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getSettings", _params
                , (_result) =>
                {
                    try
                    {
                        GetSettingsResult _rval = new GetSettingsResult();
                        _rval._ret_ = Settings.Decode((_result["_ret_"].AsJsonObject), agent);
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetSettingsResult getSettings()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getSettings", _params);

            return new GetSettingsResult()
            {
                _ret_ = Settings.Decode((_jsonResult["_ret_"].AsJsonObject), agent),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method setSettings.
        /// </summary>
        public class SetSettingsResult
        {
            public int _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
                _params["settings"] = settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setSettings", _params
                , (_result) =>
                {
                    try
                    {
                        SetSettingsResult _rval = new SetSettingsResult();
                        _rval._ret_ = (int)_result["_ret_"];
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings)
        {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _jsonResult = RpcCall("setSettings", _params);

            return new SetSettingsResult()
            {
                _ret_ = (int)_jsonResult["_ret_"],
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getStatistics.
        /// </summary>
        public class GetStatisticsResult
        {
            public TransferSwitch_6_0_2.Statistics _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getStatistics(AsyncRpcResponse<GetStatisticsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getStatistics", _params
                , (_result) =>
                {
                    try
                    {
                        GetStatisticsResult _rval = new GetStatisticsResult();
                        _rval._ret_ = Statistics.Decode((_result["_ret_"].AsJsonObject), agent);
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getStatistics(AsyncRpcResponse<GetStatisticsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getStatistics(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetStatisticsResult getStatistics()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getStatistics", _params);

            return new GetStatisticsResult()
            {
                _ret_ = Statistics.Decode((_jsonResult["_ret_"].AsJsonObject), agent),
            };

        }

        public const int ERR_INVALID_PARAM = 1;

        public const int ERR_SWITCH_PREVENTED = 2;

        public const int ERR_SWITCH_FAILED = 3;

        public const int OPERATIONAL_STATE_OFF = 0;

        public const int OPERATIONAL_STATE_NORMAL = 1;

        public const int OPERATIONAL_STATE_STANDBY = 2;

        public const int OPERATIONAL_STATE_NON_REDUNDANT = 3;

        public const int OPERATIONAL_STATE_BYPASSED = 4;

        public const int SWITCH_FAULT_I1_SHORT = 1;

        public const int SWITCH_FAULT_I1_OPEN = 2;

        public const int SWITCH_FAULT_I2_SHORT = 4;

        public const int SWITCH_FAULT_I2_OPEN = 8;

        /// <summary>
        /// Convenience structure holding the return value of the method transferToSource.
        /// </summary>
        public class TransferToSourceResult
        {
            public int _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest transferToSource(int source, bool faultOverride, AsyncRpcResponse<TransferToSourceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
                _params["source"] = (double)source;
                _params["faultOverride"] = faultOverride;
            }
            catch (Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("transferToSource", _params
                , (_result) =>
                {
                    try
                    {
                        TransferToSourceResult _rval = new TransferToSourceResult();
                        _rval._ret_ = (int)_result["_ret_"];
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest transferToSource(int source, bool faultOverride, AsyncRpcResponse<TransferToSourceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return transferToSource(source, faultOverride, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public TransferToSourceResult transferToSource(int source, bool faultOverride)
        {
            JsonObject _params = new JsonObject();
            _params["source"] = (double)source;
            _params["faultOverride"] = faultOverride;
            JsonObject _jsonResult = RpcCall("transferToSource", _params);

            return new TransferToSourceResult()
            {
                _ret_ = (int)_jsonResult["_ret_"],
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getLastTransferReason.
        /// </summary>
        public class GetLastTransferReasonResult
        {
            public TransferSwitch_6_0_2.TransferReason _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getLastTransferReason(AsyncRpcResponse<GetLastTransferReasonResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getLastTransferReason", _params
                , (_result) =>
                {
                    try
                    {
                        GetLastTransferReasonResult _rval = new GetLastTransferReasonResult();
                        _rval._ret_ = (TransferReason)(int)_result["_ret_"];
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getLastTransferReason(AsyncRpcResponse<GetLastTransferReasonResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getLastTransferReason(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetLastTransferReasonResult getLastTransferReason()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getLastTransferReason", _params);

            return new GetLastTransferReasonResult()
            {
                _ret_ = (TransferReason)(int)_jsonResult["_ret_"],
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getLastTransferWaveform.
        /// </summary>
        public class GetLastTransferWaveformResult
        {
            public Waveform _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getLastTransferWaveform(AsyncRpcResponse<GetLastTransferWaveformResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getLastTransferWaveform", _params
                , (_result) =>
                {
                    try
                    {
                        GetLastTransferWaveformResult _rval = new GetLastTransferWaveformResult();
                        _rval._ret_ = Waveform.Decode((_result["_ret_"].AsJsonObject), agent);
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getLastTransferWaveform(AsyncRpcResponse<GetLastTransferWaveformResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getLastTransferWaveform(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetLastTransferWaveformResult getLastTransferWaveform()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getLastTransferWaveform", _params);

            return new GetLastTransferWaveformResult()
            {
                _ret_ = Waveform.Decode((_jsonResult["_ret_"].AsJsonObject), agent),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getTransferLog.
        /// </summary>
        public class GetTransferLogResult
        {
            public IEnumerable<TransferSwitch_6_0_2.TransferLogEntry> _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getTransferLog(AsyncRpcResponse<GetTransferLogResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getTransferLog", _params
                , (_result) =>
                {
                    try
                    {
                        GetTransferLogResult _rval = new GetTransferLogResult();
                        _rval._ret_ = new List<TransferSwitch_6_0_2.TransferLogEntry>(_result["_ret_"].AsJsonArray.Select((_value) => (TransferLogEntry.Decode((_value.AsJsonObject), agent))));
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getTransferLog(AsyncRpcResponse<GetTransferLogResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getTransferLog(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetTransferLogResult getTransferLog()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getTransferLog", _params);

            return new GetTransferLogResult()
            {
                _ret_ = new List<TransferSwitch_6_0_2.TransferLogEntry>(_jsonResult["_ret_"].AsJsonArray.Select((_value) => (TransferLogEntry.Decode((_value.AsJsonObject), agent)))),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method getParameters.
        /// </summary>
        public class GetParametersResult
        {
            public IDictionary<string, int> _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest getParameters(AsyncRpcResponse<GetParametersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getParameters", _params
                , (_result) =>
                {
                    try
                    {
                        GetParametersResult _rval = new GetParametersResult();
                        _rval._ret_ = DictionaryHelper.Create<string, int>(_result["_ret_"].AsJsonArray.Select((_value) => (new KeyValuePair<string, int>((string)_value["key"], (int)_value["value"]))));
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest getParameters(AsyncRpcResponse<GetParametersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getParameters(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public GetParametersResult getParameters()
        {
            JsonObject _params = null;
            JsonObject _jsonResult = RpcCall("getParameters", _params);

            return new GetParametersResult()
            {
                _ret_ = DictionaryHelper.Create<string, int>(_jsonResult["_ret_"].AsJsonArray.Select((_value) => (new KeyValuePair<string, int>((string)_value["key"], (int)_value["value"])))),
            };

        }

        /// <summary>
        /// Convenience structure holding the return value of the method setParameters.
        /// </summary>
        public class SetParametersResult
        {
            public int _ret_;
        }

        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        /// <param name="rpcCtrl">Allows setting RPC timeout for the call.</param>
        public AsyncRequest setParameters(IDictionary<string, int> parameters, AsyncRpcResponse<SetParametersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
                _params["parameters"] = new JsonArray(parameters.Select((_entry) => (JsonValue)(new JsonObject(new List<KeyValuePair<string, JsonValue>>()
                {
                    new KeyValuePair<string, JsonValue>("key", _entry.Key),
                    new KeyValuePair<string, JsonValue>("value", (double)_entry.Value),
                }))));
            }
            catch (Exception e)
            {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("setParameters", _params
                , (_result) =>
                {
                    try
                    {
                        SetParametersResult _rval = new SetParametersResult();
                        _rval._ret_ = (int)_result["_ret_"];
                        rsp(_rval);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value asynchronously.
        /// @return AsyncRequest for cancelling the request.
        /// </summary>
        /// <param name="rsp">Success response handler</param>
        /// <param name="fail">Error response handler</param>
        public AsyncRequest setParameters(IDictionary<string, int> parameters, AsyncRpcResponse<SetParametersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setParameters(parameters, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// RPC call to get the value of the method's return value synchronously.
        /// </summary>
        public SetParametersResult setParameters(IDictionary<string, int> parameters)
        {
            JsonObject _params = new JsonObject();
            _params["parameters"] = new JsonArray(parameters.Select((_entry) => (JsonValue)(new JsonObject(new List<KeyValuePair<string, JsonValue>>()
                {
                    new KeyValuePair<string, JsonValue>("key", _entry.Key),
                    new KeyValuePair<string, JsonValue>("value", (double)_entry.Value),
                }))));
            JsonObject _jsonResult = RpcCall("setParameters", _params);

            return new SetParametersResult()
            {
                _ret_ = (int)_jsonResult["_ret_"],
            };

        }

        public enum Type
        {
            STS=0,
            ATS=1,
            HTS=2,
        }

        public class MetaData : ICloneable
        {
            public string label = "";

            public Nameplate_2_0_0 namePlate = new Nameplate_2_0_0();

            public Rating_2_0_0 rating = new Rating_2_0_0();

            public TransferSwitch_6_0_2.Type type = TransferSwitch_6_0_2.Type.STS;

            public int sourceCount = 0;

            public MetaData() {}
            public object Clone() {
                return this.MemberwiseClone();
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["label"] = this.label;
                _json["namePlate"] = this.namePlate.Encode();
                _json["rating"] = this.rating.Encode();
                _json["type"] = (double)this.type;
                _json["sourceCount"] = (double)this.sourceCount;
                return _json;
            }
            public static MetaData Decode(LightJson.JsonObject _json, Agent agent) {
                MetaData _val = new MetaData();
                _val.label = (string)_json["label"];
                _val.namePlate = Nameplate_2_0_0.Decode(_json["namePlate"].AsJsonObject, agent);
                _val.rating = Rating_2_0_0.Decode(_json["rating"].AsJsonObject, agent);
                _val.type = (TransferSwitch_6_0_2.Type)(int)_json["type"];
                _val.sourceCount = (int)_json["sourceCount"];
                return _val;
            }
        }

        public class Sensors : ICloneable
        {
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 selectedSource = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 operationalState = null;

            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8 sourceVoltagePhaseSyncAngle = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 overloadAlarm = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 phaseSyncAlarm = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 switchFault = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 installFaultAlarm = null;

            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_7 outputStatus = null;

            public TransferSwitchBypassStateSensor_1_0_1 bypassState = null;

            public Sensors() {}
            public object Clone() {
                return this.MemberwiseClone();
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["selectedSource"] = ((selectedSource != null) ? selectedSource.Encode() : JsonValue.Null);
                _json["operationalState"] = ((operationalState != null) ? operationalState.Encode() : JsonValue.Null);
                _json["sourceVoltagePhaseSyncAngle"] = ((sourceVoltagePhaseSyncAngle != null) ? sourceVoltagePhaseSyncAngle.Encode() : JsonValue.Null);
                _json["overloadAlarm"] = ((overloadAlarm != null) ? overloadAlarm.Encode() : JsonValue.Null);
                _json["phaseSyncAlarm"] = ((phaseSyncAlarm != null) ? phaseSyncAlarm.Encode() : JsonValue.Null);
                _json["switchFault"] = ((switchFault != null) ? switchFault.Encode() : JsonValue.Null);
                _json["installFaultAlarm"] = ((installFaultAlarm != null) ? installFaultAlarm.Encode() : JsonValue.Null);
                _json["outputStatus"] = ((outputStatus != null) ? outputStatus.Encode() : JsonValue.Null);
                _json["bypassState"] = ((bypassState != null) ? bypassState.Encode() : JsonValue.Null);
                return _json;
            }
            public static Sensors Decode(LightJson.JsonObject _json, Agent agent) {
                Sensors _val = new Sensors();
                _val.selectedSource = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["selectedSource"].AsJsonObject, agent));
                _val.operationalState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["operationalState"].AsJsonObject, agent));
                _val.sourceVoltagePhaseSyncAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.StaticCast(ObjectProxy.Decode(_json["sourceVoltagePhaseSyncAngle"].AsJsonObject, agent));
                _val.overloadAlarm = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["overloadAlarm"].AsJsonObject, agent));
                _val.phaseSyncAlarm = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["phaseSyncAlarm"].AsJsonObject, agent));
                _val.switchFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["switchFault"].AsJsonObject, agent));
                _val.installFaultAlarm = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["installFaultAlarm"].AsJsonObject, agent));
                _val.outputStatus = Com.Jalsarix.Idl.sensors.StateSensor_4_0_7.StaticCast(ObjectProxy.Decode(_json["outputStatus"].AsJsonObject, agent));
                _val.bypassState = TransferSwitchBypassStateSensor_1_0_1.StaticCast(ObjectProxy.Decode(_json["bypassState"].AsJsonObject, agent));
                return _val;
            }
        }

        public class Settings : ICloneable
        {
            public string name = "";

            public int preferredSource = 0;

            public bool autoRetransfer = false;

            public bool noAutoRetransferIfPhaseFault = false;

            public int autoRetransferWaitTime = 0;

            public bool manualTransferEnabled = false;

            public bool phaseSyncSensorEnabled = false;

            public Settings() {}
            public object Clone() {
                return this.MemberwiseClone();
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["name"] = this.name;
                _json["preferredSource"] = (double)this.preferredSource;
                _json["autoRetransfer"] = this.autoRetransfer;
                _json["noAutoRetransferIfPhaseFault"] = this.noAutoRetransferIfPhaseFault;
                _json["autoRetransferWaitTime"] = (double)this.autoRetransferWaitTime;
                _json["manualTransferEnabled"] = this.manualTransferEnabled;
                _json["phaseSyncSensorEnabled"] = this.phaseSyncSensorEnabled;
                return _json;
            }
            public static Settings Decode(LightJson.JsonObject _json, Agent agent) {
                Settings _val = new Settings();
                _val.name = (string)_json["name"];
                _val.preferredSource = (int)_json["preferredSource"];
                _val.autoRetransfer = (bool)_json["autoRetransfer"];
                _val.noAutoRetransferIfPhaseFault = (bool)_json["noAutoRetransferIfPhaseFault"];
                _val.autoRetransferWaitTime = (int)_json["autoRetransferWaitTime"];
                _val.manualTransferEnabled = (bool)_json["manualTransferEnabled"];
                _val.phaseSyncSensorEnabled = (bool)_json["phaseSyncSensorEnabled"];
                return _val;
            }
        }

        public class Statistics : ICloneable
        {
            public int transferCount = 0;

            public int powerFailDetectTime = 0;

            public int relayOpenTime = 0;

            public int totalTransferTime = 0;

            public int overloadCount = 0;

            public int switchOvercurrentCount = 0;

            public Statistics() {}
            public object Clone() {
                return this.MemberwiseClone();
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["transferCount"] = (double)this.transferCount;
                _json["powerFailDetectTime"] = (double)this.powerFailDetectTime;
                _json["relayOpenTime"] = (double)this.relayOpenTime;
                _json["totalTransferTime"] = (double)this.totalTransferTime;
                _json["overloadCount"] = (double)this.overloadCount;
                _json["switchOvercurrentCount"] = (double)this.switchOvercurrentCount;
                return _json;
            }
            public static Statistics Decode(LightJson.JsonObject _json, Agent agent) {
                Statistics _val = new Statistics();
                _val.transferCount = (int)_json["transferCount"];
                _val.powerFailDetectTime = (int)_json["powerFailDetectTime"];
                _val.relayOpenTime = (int)_json["relayOpenTime"];
                _val.totalTransferTime = (int)_json["totalTransferTime"];
                _val.overloadCount = (int)_json["overloadCount"];
                _val.switchOvercurrentCount = (int)_json["switchOvercurrentCount"];
                return _val;
            }
        }

        /// <summary>
        /// Notification event for change of transfer switch settings.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.TransferSwitch_6_0_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Transfer switch settings before the change.
            /// </summary>
            public TransferSwitch_6_0_2.Settings oldSettings = new TransferSwitch_6_0_2.Settings();

            /// <summary>
            /// Transfer switch settings after the change.
            /// </summary>
            public TransferSwitch_6_0_2.Settings newSettings = new TransferSwitch_6_0_2.Settings();

            public SettingsChangedEvent() {}
        }

        public enum TransferReason
        {
            REASON_UNKNOWN=0,
            REASON_STARTUP=1,
            REASON_MANUAL_TRANSFER=2,
            REASON_AUTO_RETRANSFER=3,
            REASON_POWER_FAILURE=4,
            REASON_POWER_QUALITY=5,
            REASON_OVERLOAD=6,
            REASON_OVERHEAT=7,
            REASON_INTERNAL_FAILURE=8,
            REASON_BYPASS_ACTIVE=9,
        }

        public class TransferLogEntry : ICloneable
        {
            /// <summary>
            /// Time of transfer
            /// </summary>
            public System.DateTime timestamp = new System.DateTime(0L);

            public int oldInlet = 0;

            public int newInlet = 0;

            public TransferSwitch_6_0_2.TransferReason reason = TransferSwitch_6_0_2.TransferReason.REASON_UNKNOWN;

            public Waveform waveform = new Waveform();

            public TransferSwitch_6_0_2.Statistics statistics = new TransferSwitch_6_0_2.Statistics();

            public int switchFault = 0;

            public TransferLogEntry() {}
            public object Clone() {
                return this.MemberwiseClone();
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["timestamp"] = (double)(((this.timestamp.ToUniversalTime().Ticks - new System.DateTime(1970,1,1, 0,0,0,0, System.DateTimeKind.Utc).Ticks) / System.TimeSpan.TicksPerSecond));
                _json["oldInlet"] = (double)this.oldInlet;
                _json["newInlet"] = (double)this.newInlet;
                _json["reason"] = (double)this.reason;
                _json["waveform"] = this.waveform.Encode();
                _json["statistics"] = this.statistics.Encode();
                _json["switchFault"] = (double)this.switchFault;
                return _json;
            }
            public static TransferLogEntry Decode(LightJson.JsonObject _json, Agent agent) {
                TransferLogEntry _val = new TransferLogEntry();
                _val.timestamp = new System.DateTime(((long)_json["timestamp"] * System.TimeSpan.TicksPerSecond + new System.DateTime(1970,1,1, 0,0,0,0, System.DateTimeKind.Utc).Ticks), System.DateTimeKind.Utc).ToLocalTime();
                _val.oldInlet = (int)_json["oldInlet"];
                _val.newInlet = (int)_json["newInlet"];
                _val.reason = (TransferSwitch_6_0_2.TransferReason)(int)_json["reason"];
                _val.waveform = Waveform.Decode(_json["waveform"].AsJsonObject, agent);
                _val.statistics = TransferSwitch_6_0_2.Statistics.Decode(_json["statistics"].AsJsonObject, agent);
                _val.switchFault = (int)_json["switchFault"];
                return _val;
            }
        }
    }
}
