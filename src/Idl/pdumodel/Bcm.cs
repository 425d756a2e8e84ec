using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel
{
	using System.Linq;

    public class Bcm: Com.Jalsarix.JsonRpc.ObjectProxy {
        public Bcm(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {}
        public Bcm(Com.Jalsarix.JsonRpc.Agent agent, string rid): this(agent, rid, typeInfo) {}

        public static Bcm StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Bcm(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Bcm:1.0.0", null);

        public enum LineConfig {
            UNCONNECTED = 0,
            L1_N = 1,
            L2_N = 2,
            L3_N = 3,
        }

        public enum TransformerType {
            VOLTAGE = 0,
            TURNSRATIO = 1,
        }

        public class PhaseConfig: System.ICloneable {
            public PhaseConfig() {}
            public LineConfig lineConfig = LineConfig.UNCONNECTED;
            public TransformerType ctType = TransformerType.VOLTAGE;
            public int fsCurrent = 0;
            public int fsVoltage = 0;
            public int turnsRatio = 0;
            public int burdenResistor = 0;

            public object Clone() {
                return new PhaseConfig()
                        {lineConfig = lineConfig,
                        ctType = ctType,
                        fsCurrent = fsCurrent,
                        fsVoltage = fsVoltage,
                        turnsRatio = turnsRatio,
                        burdenResistor = burdenResistor};
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                        {"lineConfig", (int) lineConfig},
                        {"ctType", (int) ctType},
                        {"fsCurrent", fsCurrent},
                        {"fsVoltage", fsVoltage},
                        {"turnsRatio", turnsRatio},
                        {"burdenResistor", burdenResistor}, };
            }

            public static PhaseConfig Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PhaseConfig()
                        {lineConfig = (LineConfig) (int) json["lineConfig"],
                        ctType = (TransformerType) (int) json["ctType"],
                        fsCurrent = (int) json["fsCurrent"],
                        fsVoltage = (int) json["fsVoltage"],
                        turnsRatio = (int) json["turnsRatio"],
                        burdenResistor = (int) json["burdenResistor"], };
            }
        }

        public class ChannelConfig: System.ICloneable {
            public ChannelConfig() {}
            public int channel = 0;
            public string label = "";
            public bool is3Phase = false;
            public PhaseConfig lineA = new PhaseConfig();
            public PhaseConfig lineB = new PhaseConfig();
            public PhaseConfig lineC = new PhaseConfig();

            public object Clone() {
                return new ChannelConfig()
                        {channel = channel,
                        label = label,
                        is3Phase = is3Phase,
                        lineA = lineA,
                        lineB = lineB,
                        lineC = lineC};
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                        {"channel", channel},
                        {"label", label},
                        {"is3Phase", is3Phase},
                        {"lineA", lineA.Encode()},
                        {"lineB", lineB.Encode()},
                        {"lineC", lineC.Encode()}, };
            }

            public static ChannelConfig Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new ChannelConfig()
                        {channel = (int) json["channel"],
                        label = (string) json["label"],
                        is3Phase = (bool) json["is3Phase"],
                        lineA = PhaseConfig.Decode((LightJson.JsonObject) json["lineA"], agent),
                        lineB = PhaseConfig.Decode((LightJson.JsonObject) json["lineB"], agent),
                        lineC = PhaseConfig.Decode((LightJson.JsonObject) json["lineC"], agent), };
            }
        }

        public class GetChannelCountResult {
            public int _ret_;
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// Retrieves the number of channels the current configuration model represents. Note that the channels
        /// are numbered from 0 to + _ret_ - 1.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        public Com.Jalsarix.Util.AsyncRequest getChannelCount(AsyncRpcResponse<GetChannelCountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getChannelCount(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// Retrieves the number of channels the current configuration model represents. Note that the channels
        /// are numbered from 0 to + _ret_ - 1.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        /// <param name="rpcCtrl">Used to specify settings (e.g. user-timeout) fur RPC.</param>
        public Com.Jalsarix.Util.AsyncRequest getChannelCount(AsyncRpcResponse<GetChannelCountResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getChannelCount", _params, (LightJson.JsonObject _result) => {
                try {
                    var _rsp = new GetChannelCountResult();
                    _rsp._ret_ = (int) _result["_ret_"];
                    rsp(_rsp);
                }
                catch (System.Exception e) { if (fail != null) fail(e); }
            }, fail, rpcCtrl);
        }
        public class GetChannelConfigsResult {
            public System.Collections.Generic.IEnumerable<ChannelConfig> _ret_;
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// Retrieves the configuration for all channels.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        public Com.Jalsarix.Util.AsyncRequest getChannelConfigs(AsyncRpcResponse<GetChannelConfigsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getChannelConfigs(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// Retrieves the configuration for all channels.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        /// <param name="rpcCtrl">Used to specify settings (e.g. user-timeout) fur RPC.</param>
        public Com.Jalsarix.Util.AsyncRequest getChannelConfigs(AsyncRpcResponse<GetChannelConfigsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getChannelConfigs", _params, (LightJson.JsonObject _result) => {
                try {
                    var _rsp = new GetChannelConfigsResult();
                    _rsp._ret_ = new System.Collections.Generic.List<ChannelConfig>(from _value in _result["_ret_"].AsJsonArray select ChannelConfig.Decode((LightJson.JsonObject) _value, agent));
                    rsp(_rsp);
                }
                catch (System.Exception e) { if (fail != null) fail(e); }
            }, fail, rpcCtrl);
        }
        public class SetChannelConfigResult {
            public int _ret_;
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        public Com.Jalsarix.Util.AsyncRequest setChannelConfig(int channel, ChannelConfig config, AsyncRpcResponse<SetChannelConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setChannelConfig(channel, config, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous RPC (non-blocking) - preferred over sync call.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        /// <param name="rsp">Callback to handle the response of this call.</param>
        /// <param name="fail">Callback to handle any error that might have occurred.</param>
        /// <param name="rpcCtrl">Used to specify settings (e.g. user-timeout) fur RPC.</param>
        public Com.Jalsarix.Util.AsyncRequest setChannelConfig(int channel, ChannelConfig config, AsyncRpcResponse<SetChannelConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new LightJson.JsonObject();
            try {
                _params["channel"] = channel;
                _params["config"] = config.Encode();
            }
            catch (System.Exception e) { if (fail != null) fail(e); return null; }
            return RpcCall("setChannelConfig", _params, (LightJson.JsonObject _result) => {
                try {
                    var _rsp = new SetChannelConfigResult();
                    _rsp._ret_ = (int) _result["_ret_"];
                    rsp(_rsp);
                }
                catch (System.Exception e) { if (fail != null) fail(e); }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Synchronous RPC (potentially blocking) - use async RPC where possible!
        /// Retrieves the number of channels the current configuration model represents. Note that the channels
        /// are numbered from 0 to + _ret_ - 1.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        public GetChannelCountResult getChannelCount() {
            LightJson.JsonObject _params = null;
            var _result = RpcCall("getChannelCount", _params);
            var _rsp = new GetChannelCountResult();
            _rsp._ret_ = (int) _result["_ret_"];
            return _rsp;
        }

        /// <summary>
        /// Synchronous RPC (potentially blocking) - use async RPC where possible!
        /// Retrieves the configuration for all channels.
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        public GetChannelConfigsResult getChannelConfigs() {
            LightJson.JsonObject _params = null;
            var _result = RpcCall("getChannelConfigs", _params);
            var _rsp = new GetChannelConfigsResult();
            _rsp._ret_ = new System.Collections.Generic.List<ChannelConfig>(from _value in _result["_ret_"].AsJsonArray select ChannelConfig.Decode((LightJson.JsonObject) _value, agent));
            return _rsp;
        }

        /// <summary>
        /// Synchronous RPC (potentially blocking) - use async RPC where possible!
        /// <para>Possible errors: HTTP_STATUS_UNAUTHORIZED if client doesn't have required roles to perform call.</para>
        /// </summary>
        public SetChannelConfigResult setChannelConfig(int channel, ChannelConfig config) {
            var _params = new LightJson.JsonObject();
            _params["channel"] = channel;
            _params["config"] = config.Encode();
            var _result = RpcCall("setChannelConfig", _params);
            var _rsp = new SetChannelConfigResult();
            _rsp._ret_ = (int) _result["_ret_"];
            return _rsp;
        }
    }
}
