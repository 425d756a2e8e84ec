/*
 * Client-side proxy for a remote over-current-protector trip sensor reached over JSON-RPC, built
 * on the state-sensor proxy it extends. Each of the three queries (trip cause, trip event
 * information, trip waveform) has a blocking form and two callback forms. Each form sends the
 * method name with null parameters through RpcCall, then decodes the reply's "_ret_" member into a
 * small result holder class. Outlet references travel as encoded object proxies that are decoded
 * with this proxy's agent. TripEventInformation converts its timestamp to and from whole seconds
 * since the Unix epoch.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    public class OverCurrentProtectorTripSensor_1_1_14 : Com.Jalsarix.Idl.sensors.StateSensor_4_0_8
    {
        public OverCurrentProtectorTripSensor_1_1_14(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// The static typeInfo field is already initialised before any instance constructor runs,
        /// so this overload can pass this class's TypeInfo to the three-argument constructor.
        /// </summary>
        public OverCurrentProtectorTripSensor_1_1_14(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Chained to the base sensor's TypeInfo as its parent, so this interface is described as a
        /// refinement of the state sensor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtectorTripSensor:1.1.14",
                             Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.typeInfo);

        /// <summary>
        /// Only builds a new proxy over the same agent and resource id, with no remote call. It
        /// keeps the proxy's own StaticTypeInfo rather than substituting this class's typeInfo. A
        /// null proxy gives null.
        /// </summary>
        public static OverCurrentProtectorTripSensor_1_1_14 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new OverCurrentProtectorTripSensor_1_1_14(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }


        public class TripEventInformation : System.ICloneable {
            public object Clone() {
                // The copy is shallow: both copies share the same Outlet proxy in cause, while
                // timestamp and current are value types and are copied outright.
                TripEventInformation other = new TripEventInformation();
                other.cause = cause;
                other.timestamp = timestamp;
                other.current = current;
                return other;
            }
    
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                // A missing outlet is written as JSON null rather than omitted.
                json["cause"] = cause != null ? cause.Encode() : LightJson.JsonValue.Null;
                // Converts to UTC, subtracts the epoch's ticks and integer-divides by
                // TicksPerSecond before the double cast, so fractions of a second are dropped. For
                // example, 1970-01-01 00:00:01.9 UTC is 19,000,000 ticks, and 19,000,000 /
                // 10,000,000 gives 1.0.
                json["timestamp"] = (double)((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / System.TimeSpan.TicksPerSecond);
                json["current"] = current;
                return json;
            }
    
            public static TripEventInformation Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                TripEventInformation result = new TripEventInformation();
                // StaticCast turns a null decoded proxy into a null cause.
                result.cause = Outlet_3_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["cause"], agent));
                // Reverses the encoding. The seconds times TicksPerSecond plus the epoch ticks
                // give a UTC time, which is then converted to local time. A value of 1 becomes
                // 1970-01-01 00:00:01 UTC shown in local time, so a round trip keeps whole seconds
                // only and always yields a Local kind.
                result.timestamp = new System.DateTime((long)json["timestamp"]
                                                          * System.TimeSpan.TicksPerSecond
                                                          + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks,
                                                       System.DateTimeKind.Utc).ToLocalTime();
                result.current = (double)json["current"];
                return result;
            }
    
            public Outlet_3_0_4 cause = null;
            /// <summary>
            /// Defaults to tick 0, the DateTime minimum, until Decode or a caller sets it.
            /// </summary>
            public System.DateTime timestamp = new System.DateTime(0);
            public double current = 0;
        }

        public class TripStateChangedEvent : Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent
         {
            /// <summary>
            /// Chained to the base StateChangedEvent TypeInfo, so this event is a state change
            /// carrying extra trip data.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtectorTripSensor_1_1_14.TripStateChangedEvent:1.0.0",
                                 Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent.typeInfo);


            public Outlet_3_0_4 tripCause = null;
            /// <summary>
            /// Starts as a fresh default instance rather than null, so reading its fields needs no
            /// null check.
            /// </summary>
            public TripEventInformation tripInformation = new TripEventInformation();
        }

        public class GetTripCauseResult {
            public Outlet_3_0_4 _ret_;
        }

        /// <summary>
        /// Blocks on RpcCall and casts the reply's "_ret_" member to a JSON object before decoding
        /// it into an outlet proxy bound to this proxy's agent.
        /// </summary>
        public OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult getTripCause(){
            LightJson.JsonObject _params_ = null;
            LightJson.JsonObject _result_ = RpcCall("getTripCause", _params_);
            OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult();
            _ret_._ret_ = Outlet_3_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result_["_ret_"], agent));
            return _ret_;
        }

        /// <summary>
        /// Uses RpcCtrl.Default as the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getTripCause(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        )
        {
            return getTripCause(
                rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getTripCause(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        )
        {
            LightJson.JsonObject _params_ = null;
            // The success handler decodes the result and calls rsp inside one try block. An
            // exception from decoding or from rsp itself is passed to fail, and is dropped if fail
            // is null. fail is also handed to RpcCall itself.
            return RpcCall(
                "getTripCause",
                _params_,
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((LightJson.JsonObject _result) => { try {
                    OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripCauseResult();
                    _ret_._ret_ = Outlet_3_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result["_ret_"], agent));
                    rsp(_ret_);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }}),
                fail,
                rpcCtrl
            );
        }

        public class GetTripEventInformationResult {
            public TripEventInformation _ret_;
        }

        public OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult getTripEventInformation(){
            LightJson.JsonObject _params_ = null;
            LightJson.JsonObject _result_ = RpcCall("getTripEventInformation", _params_);
            OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult();
            // The whole trip record is decoded through TripEventInformation.Decode, so its
            // timestamp arrives as local time truncated to whole seconds.
            _ret_._ret_ = OverCurrentProtectorTripSensor_1_1_14.TripEventInformation.Decode((LightJson.JsonObject)_result_["_ret_"], agent);
            return _ret_;
        }

        public Com.Jalsarix.Util.AsyncRequest getTripEventInformation(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        )
        {
            // Uses RpcCtrl.Default as the call control.
            return getTripEventInformation(
                rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getTripEventInformation(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        )
        {
            LightJson.JsonObject _params_ = null;
            // As with getTripCause, errors from decoding and from rsp both go to fail, or are
            // dropped if fail is null.
            return RpcCall(
                "getTripEventInformation",
                _params_,
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((LightJson.JsonObject _result) => { try {
                    OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripEventInformationResult();
                    _ret_._ret_ = OverCurrentProtectorTripSensor_1_1_14.TripEventInformation.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }}),
                fail,
                rpcCtrl
            );
        }

        public class GetTripWaveformResult {
            public Waveform _ret_;
        }

        public OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult getTripWaveform(){
            LightJson.JsonObject _params_ = null;
            LightJson.JsonObject _result_ = RpcCall("getTripWaveform", _params_);
            OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult();
            // Waveform.Decode receives the agent along with the "_ret_" object.
            _ret_._ret_ = Waveform.Decode((LightJson.JsonObject)_result_["_ret_"], agent);
            return _ret_;
        }

        public Com.Jalsarix.Util.AsyncRequest getTripWaveform(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        )
        {
            // Uses RpcCtrl.Default as the call control.
            return getTripWaveform(
                rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getTripWaveform(
            AsyncRpcResponse<OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        )
        {
            LightJson.JsonObject _params_ = null;
            // Decoding and the rsp call share one try block, so a throwing rsp is reported through
            // fail like a decoding error.
            return RpcCall(
                "getTripWaveform",
                _params_,
                new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((LightJson.JsonObject _result) => { try {
                    OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult _ret_ = new OverCurrentProtectorTripSensor_1_1_14.GetTripWaveformResult();
                    _ret_._ret_ = Waveform.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }}),
                fail,
                rpcCtrl
            );
        }
    }
}
