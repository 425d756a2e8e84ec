/*
 * Client-side proxy for a remote numeric sensor over JSON-RPC. Each remote operation comes as a
 * blocking call plus two callback overloads, and all of them pass the operation name and an
 * optional params object to the inherited RpcCall. Replies hold their value under the key "_ret_".
 * That value is decoded into one of the nested data classes (MetaData, Thresholds, Reading,
 * MinMax) and wrapped in a per-operation result object. The data classes convert themselves to and
 * from LightJson objects, sending timestamps as whole Unix seconds. The nested event classes only
 * hold old and new values and a TypeInfo, with no JSON coding of their own.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    /// <summary>
    /// A proxy bound to one remote object, named by the agent and resource id it is built with. It
    /// inherits RpcCall and the agent field from Sensor_4_0_5 and adds the numeric-sensor
    /// operations on top.
    /// </summary>
    public class NumericSensor_4_0_6 : Sensor_4_0_5 {
        public const int THRESHOLD_OUT_OF_RANGE = 1;
        public const int THRESHOLD_INVALID = 2;
        public const int THRESHOLD_NOT_SUPPORTED = 3;
        /// <summary>
        /// Keeps whatever TypeInfo the caller passes, so a proxy made by StaticCast reports the
        /// source proxy's static type rather than this class's typeInfo.
        /// </summary>
        public NumericSensor_4_0_6(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses this class's static typeInfo. Static fields are initialised before any instance
        /// constructor runs, so the field declared further down is already built here.
        /// </summary>
        public NumericSensor_4_0_6(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Rewraps an existing proxy with no remote call and no type check. A null proxy gives
        /// null; otherwise the result is a new proxy for the same agent and rid. Nothing here
        /// confirms that the remote object actually supports the operations of this class.
        /// </summary>
        public static NumericSensor_4_0_6 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor_4_0_6(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Blocking call that passes null as params, not an empty object. The reply's "_ret_"
        /// member is cast to JsonObject and handed to MetaData.Decode, so a reply of another shape
        /// makes this method throw to its caller.
        /// </summary>
        public NumericSensor_4_0_6.GetMetaDataResult getMetaData() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getMetaData", _params);
            return new NumericSensor_4_0_6.GetMetaDataResult {
                _ret_ = NumericSensor_4_0_6.MetaData.Decode((LightJson.JsonObject) _ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Convenience overload that supplies RpcCtrl.Default; the three-argument form does the
        /// work.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<NumericSensor_4_0_6.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Starts the call and returns RpcCall's AsyncRequest at once; the delegate runs later with
        /// the reply object. Decoding and the rsp call share one try block, so an exception thrown
        /// inside the success handler also goes to fail. A null rsp likewise becomes a
        /// NullReferenceException passed to fail. When fail is null, such exceptions are dropped.
        /// fail is also handed to RpcCall itself.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<NumericSensor_4_0_6.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getMetaData", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.GetMetaDataResult _rsp = new NumericSensor_4_0_6.GetMetaDataResult();
                    _rsp._ret_ = NumericSensor_4_0_6.MetaData.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Same pattern as getMetaData, but the reply is decoded as Thresholds. getThresholds uses
        /// the identical decoder and result layout under a different operation name, so keep the
        /// two distinct when editing.
        /// </summary>
        public NumericSensor_4_0_6.GetDefaultThresholdsResult getDefaultThresholds() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getDefaultThresholds", _params);
            return new NumericSensor_4_0_6.GetDefaultThresholdsResult {
                _ret_ = NumericSensor_4_0_6.Thresholds.Decode((LightJson.JsonObject) _ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDefaultThresholds(AsyncRpcResponse<NumericSensor_4_0_6.GetDefaultThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDefaultThresholds(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form. Decode errors and exceptions from rsp both reach fail through the shared
        /// try block.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDefaultThresholds(AsyncRpcResponse<NumericSensor_4_0_6.GetDefaultThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getDefaultThresholds", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.GetDefaultThresholdsResult _rsp = new NumericSensor_4_0_6.GetDefaultThresholdsResult();
                    _rsp._ret_ = NumericSensor_4_0_6.Thresholds.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the thresholds currently in force. The reply object under "_ret_" goes
        /// through Thresholds.Decode, just as for getDefaultThresholds.
        /// </summary>
        public NumericSensor_4_0_6.GetThresholdsResult getThresholds() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getThresholds", _params);
            return new NumericSensor_4_0_6.GetThresholdsResult {
                _ret_ = NumericSensor_4_0_6.Thresholds.Decode((LightJson.JsonObject) _ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getThresholds(AsyncRpcResponse<NumericSensor_4_0_6.GetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getThresholds(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of getThresholds, with the same error routing as the other callback
        /// methods.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getThresholds(AsyncRpcResponse<NumericSensor_4_0_6.GetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getThresholds", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.GetThresholdsResult _rsp = new NumericSensor_4_0_6.GetThresholdsResult();
                    _rsp._ret_ = NumericSensor_4_0_6.Thresholds.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Only operation here that sends parameters: the thresholds go under the key "thresh" in
        /// the form built by Thresholds.Encode. A null thresh throws NullReferenceException before
        /// any call is made. The reply's "_ret_" is read as a plain int instead of being decoded
        /// into an object.
        /// </summary>
        public NumericSensor_4_0_6.SetThresholdsResult setThresholds(NumericSensor_4_0_6.Thresholds thresh) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["thresh"] = thresh.Encode();
            LightJson.JsonObject _ret_ = RpcCall("setThresholds", _params);
            return new NumericSensor_4_0_6.SetThresholdsResult {
                _ret_ = (int) _ret_["_ret_"]
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the four-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setThresholds(NumericSensor_4_0_6.Thresholds thresh, AsyncRpcResponse<NumericSensor_4_0_6.SetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setThresholds(thresh, rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Unlike the other callback methods, this one encodes before calling RpcCall, inside its
        /// own try block. If encoding throws, for example because thresh is null, fail receives the
        /// exception and the method returns null without issuing any request. Callers must
        /// therefore allow for a null AsyncRequest here.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setThresholds(NumericSensor_4_0_6.Thresholds thresh, AsyncRpcResponse<NumericSensor_4_0_6.SetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                _params["thresh"] = thresh.Encode();
            } catch (System.Exception e) {
                if (fail != null)
                    fail(e);
                // Null means no request was issued, so rsp will never be called for this attempt.
                return null;
            }
            return RpcCall("setThresholds", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.SetThresholdsResult _rsp = new NumericSensor_4_0_6.SetThresholdsResult();
                    // The int is copied unchanged from the reply into the result; this class
                    // attaches no meaning to its value.
                    _rsp._ret_ = (int) _result["_ret_"];
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the latest sample. The reply object becomes a Reading, whose timestamp
        /// arrives in local time.
        /// </summary>
        public NumericSensor_4_0_6.GetReadingResult getReading() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getReading", _params);
            return new NumericSensor_4_0_6.GetReadingResult {
                _ret_ = NumericSensor_4_0_6.Reading.Decode((LightJson.JsonObject) _ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getReading(AsyncRpcResponse<NumericSensor_4_0_6.GetReadingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getReading(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of getReading. Decode or handler exceptions go to fail when it is set.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getReading(AsyncRpcResponse<NumericSensor_4_0_6.GetReadingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getReading", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.GetReadingResult _rsp = new NumericSensor_4_0_6.GetReadingResult();
                    _rsp._ret_ = NumericSensor_4_0_6.Reading.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the recorded extremes. All three timestamps in the MinMax are rebuilt
        /// from whole seconds.
        /// </summary>
        public NumericSensor_4_0_6.GetMinMaxResult getMinMax() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getMinMax", _params);
            return new NumericSensor_4_0_6.GetMinMaxResult {
                _ret_ = NumericSensor_4_0_6.MinMax.Decode((LightJson.JsonObject) _ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMinMax(AsyncRpcResponse<NumericSensor_4_0_6.GetMinMaxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMinMax(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Callback form of getMinMax, with the same try-block routing to fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMinMax(AsyncRpcResponse<NumericSensor_4_0_6.GetMinMaxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("getMinMax", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.GetMinMaxResult _rsp = new NumericSensor_4_0_6.GetMinMaxResult();
                    _rsp._ret_ = NumericSensor_4_0_6.MinMax.Decode((LightJson.JsonObject) _result["_ret_"], agent);
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// The reply is fetched but never read. The empty result object only shows that the call
        /// returned without an exception.
        /// </summary>
        public NumericSensor_4_0_6.ResetMinMaxResult resetMinMax() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("resetMinMax", _params);
            return new NumericSensor_4_0_6.ResetMinMaxResult {
            };
        }
        /// <summary>
        /// Supplies RpcCtrl.Default and defers to the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest resetMinMax(AsyncRpcResponse<NumericSensor_4_0_6.ResetMinMaxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return resetMinMax(rsp, fail, global::Com.Jalsarix.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// The callback ignores the reply content and calls rsp with an empty result. The try block
        /// still routes an exception thrown by rsp, or a null rsp, to fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest resetMinMax(AsyncRpcResponse<NumericSensor_4_0_6.ResetMinMaxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, global::Com.Jalsarix.JsonRpc.RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            return RpcCall("resetMinMax", _params, delegate (LightJson.JsonObject _result)
            {
                try {
                    NumericSensor_4_0_6.ResetMinMaxResult _rsp = new NumericSensor_4_0_6.ResetMinMaxResult();
                    rsp(_rsp);
                } catch (System.Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// Interface name and version string for the remote type, with Sensor_4_0_5's TypeInfo as
        /// its parent. The two-argument constructor uses it.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor:4.0.6", Sensor_4_0_5.typeInfo);
        /// <summary>
        /// A pair of bounds sent as two JSON numbers. A fresh instance spans 0 to 0, and nothing
        /// here checks that lower does not exceed upper.
        /// </summary>
        public class Range : System.ICloneable {
            public double lower = 0;
            public double upper = 0;

            public Range() {
            }
            /// <summary>
            /// Full copy, because both fields are plain doubles.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.Range {
                    lower = this.lower, upper = this.upper
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["lower"] = lower, ["upper"] = upper
                };
            }
            /// <summary>
            /// Expects both keys to be present with numeric JSON values, since each is cast
            /// straight to double.
            /// </summary>
            public static NumericSensor_4_0_6.Range Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.Range {
                    lower = (double) json["lower"], upper = (double) json["upper"]
                };
            }
        }
        /// <summary>
        /// Four independent flags, each false in a fresh instance and each sent as a JSON boolean
        /// under its own field name.
        /// </summary>
        public class ThresholdCapabilities : System.ICloneable {
            public bool hasUpperCritical = false;
            public bool hasUpperWarning = false;
            public bool hasLowerWarning = false;
            public bool hasLowerCritical = false;

            public ThresholdCapabilities() {
            }
            /// <summary>
            /// Full copy, because all four fields are bools.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.ThresholdCapabilities {
                    hasUpperCritical = this.hasUpperCritical, hasUpperWarning = this.hasUpperWarning, hasLowerWarning = this.hasLowerWarning, hasLowerCritical = this.hasLowerCritical
                };
            }
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["hasUpperCritical"] = hasUpperCritical, ["hasUpperWarning"] = hasUpperWarning, ["hasLowerWarning"] = hasLowerWarning, ["hasLowerCritical"] = hasLowerCritical
                };
            }
            /// <summary>
            /// Requires all four keys to be present as JSON booleans, since each is cast straight
            /// to bool.
            /// </summary>
            public static NumericSensor_4_0_6.ThresholdCapabilities Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.ThresholdCapabilities {
                    hasUpperCritical = (bool) json["hasUpperCritical"], hasUpperWarning = (bool) json["hasUpperWarning"], hasLowerWarning = (bool) json["hasLowerWarning"], hasLowerCritical = (bool) json["hasLowerCritical"]
                };
            }
        }
        /// <summary>
        /// Nests the base interface's TypeSpec together with a Range and a ThresholdCapabilities.
        /// The precision fields are floats locally but travel as JSON numbers, so Decode narrows
        /// them back to float.
        /// </summary>
        public class MetaData : System.ICloneable {
            public Sensor_4_0_5.TypeSpec type = new Sensor_4_0_5.TypeSpec();
            public int decdigits = 0;
            public float accuracy = 0;
            public float resolution = 0;
            public float tolerance = 0;
            public float noiseThreshold = 0;
            public NumericSensor_4_0_6.Range range = new NumericSensor_4_0_6.Range();
            public NumericSensor_4_0_6.ThresholdCapabilities thresholdCaps = new NumericSensor_4_0_6.ThresholdCapabilities();

            public MetaData() {
            }
            /// <summary>
            /// Shallow copy: type, range and thresholdCaps are shared by reference, so setting
            /// range.lower on the clone also changes the original. Clone those members as well when
            /// an independent copy is needed.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.MetaData {
                    type = this.type, decdigits = this.decdigits, accuracy = this.accuracy, resolution = this.resolution, tolerance = this.tolerance, noiseThreshold = this.noiseThreshold, range = this.range, thresholdCaps = this.thresholdCaps
                };
            }
            /// <summary>
            /// Each nested member is encoded by its own Encode, so a null type, range or
            /// thresholdCaps throws NullReferenceException. The field initialisers prevent this for
            /// fresh instances.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["type"] = type.Encode(), ["decdigits"] = decdigits, ["accuracy"] = accuracy, ["resolution"] = resolution, ["tolerance"] = tolerance, ["noiseThreshold"] = noiseThreshold, ["range"] = range.Encode(), ["thresholdCaps"] = thresholdCaps.Encode()
                };
            }
            /// <summary>
            /// Nested members are decoded by their own Decode methods, with agent passed down. The
            /// keys "type", "range" and "thresholdCaps" must each hold a JSON object, because of
            /// the casts.
            /// </summary>
            public static NumericSensor_4_0_6.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.MetaData {
                    type = Sensor_4_0_5.TypeSpec.Decode((LightJson.JsonObject) json["type"], agent), decdigits = (int) json["decdigits"], accuracy = (float) json["accuracy"], resolution = (float) json["resolution"], tolerance = (float) json["tolerance"], noiseThreshold = (float) json["noiseThreshold"], range = NumericSensor_4_0_6.Range.Decode((LightJson.JsonObject) json["range"], agent), thresholdCaps = NumericSensor_4_0_6.ThresholdCapabilities.Decode((LightJson.JsonObject) json["thresholdCaps"], agent)
                };
            }
        }
        /// <summary>
        /// Four threshold levels, each paired with an Active flag, plus a timeout and a hysteresis.
        /// Encode and Decode carry every value whether or not its flag is set, so an inactive level
        /// still round-trips its number.
        /// </summary>
        public class Thresholds : System.ICloneable {
            public bool upperCriticalActive = false;
            public double upperCritical = 0;
            public bool upperWarningActive = false;
            public double upperWarning = 0;
            public bool lowerWarningActive = false;
            public double lowerWarning = 0;
            public bool lowerCriticalActive = false;
            public double lowerCritical = 0;
            public int assertionTimeout = 0;
            public float deassertionHysteresis = 0;

            public Thresholds() {
            }
            /// <summary>
            /// Full copy, because every field is a value type.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.Thresholds {
                    upperCriticalActive = this.upperCriticalActive, upperCritical = this.upperCritical, upperWarningActive = this.upperWarningActive, upperWarning = this.upperWarning, lowerWarningActive = this.lowerWarningActive, lowerWarning = this.lowerWarning, lowerCriticalActive = this.lowerCriticalActive, lowerCritical = this.lowerCritical, assertionTimeout = this.assertionTimeout, deassertionHysteresis = this.deassertionHysteresis
                };
            }
            /// <summary>
            /// Sends all ten fields under their own names. The float hysteresis widens to a double
            /// in the JSON.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["upperCriticalActive"] = upperCriticalActive, ["upperCritical"] = upperCritical, ["upperWarningActive"] = upperWarningActive, ["upperWarning"] = upperWarning, ["lowerWarningActive"] = lowerWarningActive, ["lowerWarning"] = lowerWarning, ["lowerCriticalActive"] = lowerCriticalActive, ["lowerCritical"] = lowerCritical, ["assertionTimeout"] = assertionTimeout, ["deassertionHysteresis"] = deassertionHysteresis
                };
            }
            /// <summary>
            /// Every key must be present. The (int) and (float) casts narrow the JSON numbers, so a
            /// fractional assertionTimeout would not survive as sent.
            /// </summary>
            public static NumericSensor_4_0_6.Thresholds Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.Thresholds {
                    upperCriticalActive = (bool) json["upperCriticalActive"], upperCritical = (double) json["upperCritical"], upperWarningActive = (bool) json["upperWarningActive"], upperWarning = (double) json["upperWarning"], lowerWarningActive = (bool) json["lowerWarningActive"], lowerWarning = (double) json["lowerWarning"], lowerCriticalActive = (bool) json["lowerCriticalActive"], lowerCritical = (double) json["lowerCritical"], assertionTimeout = (int) json["assertionTimeout"], deassertionHysteresis = (float) json["deassertionHysteresis"]
                };
            }
        }
        /// <summary>
        /// One sample: a timestamp, availability and validity flags, the numeric value, and a
        /// Status of four boolean flags.
        /// </summary>
        public class Reading : System.ICloneable {
            /// <summary>
            /// DateTime(0) is 0001-01-01 with Kind Unspecified, not the Unix epoch. Encoding it
            /// therefore yields a large negative count of seconds.
            /// </summary>
            public System.DateTime timestamp = new System.DateTime(0);
            public bool available = false;
            public NumericSensor_4_0_6.Reading.Status status = new NumericSensor_4_0_6.Reading.Status();
            public bool valid = false;
            public double value = 0;

            public Reading() {
            }
            /// <summary>
            /// Shallow copy: status is shared by reference, so changing a flag on the clone's
            /// status also changes the original's.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.Reading {
                    timestamp = this.timestamp, available = this.available, status = this.status, valid = this.valid, value = this.value
                };
            }
            /// <summary>
            /// The timestamp becomes whole seconds since 1970-01-01 UTC. It is first converted with
            /// ToUniversalTime, which treats an Unspecified Kind as local time. The tick difference
            /// is then divided by 10,000,000 ticks per second in long arithmetic, truncating toward
            /// zero. For example, 1970-01-01 00:00:01.9 UTC gives 19,000,000 ticks, which becomes 1
            /// and is sent as 1.0.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["timestamp"] = (double) ((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["available"] = available, ["status"] = status.Encode(), ["valid"] = valid, ["value"] = value
                };
            }
            /// <summary>
            /// Reverses Encode: seconds times 10,000,000 plus the epoch's ticks builds a UTC
            /// DateTime, which is then converted to local time, so the result has Kind Local. For
            /// example, 60 gives the epoch plus 600,000,000 ticks, that is 00:01:00 UTC shown in
            /// the local zone. A round trip keeps the instant only to the whole second.
            /// </summary>
            public static NumericSensor_4_0_6.Reading Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.Reading {
                    timestamp = new System.DateTime((long) json["timestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), available = (bool) json["available"], status = NumericSensor_4_0_6.Reading.Status.Decode((LightJson.JsonObject) json["status"], agent), valid = (bool) json["valid"], value = (double) json["value"]
                };
            }
            /// <summary>
            /// Four flags sent under their own names, each false in a fresh instance.
            /// </summary>
            public class Status : System.ICloneable {
                public bool aboveUpperCritical = false;
                public bool aboveUpperWarning = false;
                public bool belowLowerWarning = false;
                public bool belowLowerCritical = false;

                public Status() {
                }
                /// <summary>
                /// Full copy, because all four fields are bools.
                /// </summary>
                public object Clone() {
                    return new NumericSensor_4_0_6.Reading.Status {
                        aboveUpperCritical = this.aboveUpperCritical, aboveUpperWarning = this.aboveUpperWarning, belowLowerWarning = this.belowLowerWarning, belowLowerCritical = this.belowLowerCritical
                    };
                }
                public LightJson.JsonObject Encode() {
                    return new LightJson.JsonObject {
                        ["aboveUpperCritical"] = aboveUpperCritical, ["aboveUpperWarning"] = aboveUpperWarning, ["belowLowerWarning"] = belowLowerWarning, ["belowLowerCritical"] = belowLowerCritical
                    };
                }
                /// <summary>
                /// All four keys must be present as JSON booleans.
                /// </summary>
                public static NumericSensor_4_0_6.Reading.Status Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                    return new NumericSensor_4_0_6.Reading.Status {
                        aboveUpperCritical = (bool) json["aboveUpperCritical"], aboveUpperWarning = (bool) json["aboveUpperWarning"], belowLowerWarning = (bool) json["belowLowerWarning"], belowLowerCritical = (bool) json["belowLowerCritical"]
                    };
                }
            }
        }
        /// <summary>
        /// The lowest and highest readings with their timestamps, a validity flag and
        /// observedSince. All three DateTimes use the same whole-second Unix encoding as Reading.
        /// </summary>
        public class MinMax : System.ICloneable {
            public double minReading = 0;
            public System.DateTime minReadingTimestamp = new System.DateTime(0);
            public double maxReading = 0;
            public System.DateTime maxReadingTimestamp = new System.DateTime(0);
            public bool valid = false;
            public System.DateTime observedSince = new System.DateTime(0);

            public MinMax() {
            }
            /// <summary>
            /// Full copy: DateTime is a struct, so no state is shared with the original.
            /// </summary>
            public object Clone() {
                return new NumericSensor_4_0_6.MinMax {
                    minReading = this.minReading, minReadingTimestamp = this.minReadingTimestamp, maxReading = this.maxReading, maxReadingTimestamp = this.maxReadingTimestamp, valid = this.valid, observedSince = this.observedSince
                };
            }
            /// <summary>
            /// Each timestamp is truncated to whole seconds independently. The default DateTime(0)
            /// values go out as large negative numbers.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["minReading"] = minReading, ["minReadingTimestamp"] = (double) ((minReadingTimestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["maxReading"] = maxReading, ["maxReadingTimestamp"] = (double) ((maxReadingTimestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["valid"] = valid, ["observedSince"] = (double) ((observedSince.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L)
                };
            }
            /// <summary>
            /// All three timestamps come back as local-time DateTimes. The (long) casts expect each
            /// seconds value to be an integral JSON number.
            /// </summary>
            public static NumericSensor_4_0_6.MinMax Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new NumericSensor_4_0_6.MinMax {
                    minReading = (double) json["minReading"], minReadingTimestamp = new System.DateTime((long) json["minReadingTimestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), maxReading = (double) json["maxReading"], maxReadingTimestamp = new System.DateTime((long) json["maxReadingTimestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), valid = (bool) json["valid"], observedSince = new System.DateTime((long) json["observedSince"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime()
                };
            }
        }
        /// <summary>
        /// Carries only the new reading. Its TypeInfo name sits under this interface with its own
        /// version 1.0.0, and idl.Event is its parent.
        /// </summary>
        public class ReadingChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_6.Reading newReading = new NumericSensor_4_0_6.Reading();

            public ReadingChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.ReadingChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Holds the reading before and after the change, both non-null in a fresh instance.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_6.Reading oldReading = new NumericSensor_4_0_6.Reading();
            public NumericSensor_4_0_6.Reading newReading = new NumericSensor_4_0_6.Reading();

            public StateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Holds the previous and the current MetaData, each starting as a default instance.
        /// </summary>
        public class MetaDataChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_6.MetaData oldMetaData = new NumericSensor_4_0_6.MetaData();
            public NumericSensor_4_0_6.MetaData newMetaData = new NumericSensor_4_0_6.MetaData();

            public MetaDataChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.MetaDataChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Derives from _event.UserEvent rather than idl.Event, as do ThresholdsChangedEvent and
        /// MinMaxResetEvent. Its TypeInfo is chained to UserEvent's to match.
        /// </summary>
        public class DefaultThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public NumericSensor_4_0_6.Thresholds oldDefaultThresholds = new NumericSensor_4_0_6.Thresholds();
            public NumericSensor_4_0_6.Thresholds newDefaultThresholds = new NumericSensor_4_0_6.Thresholds();

            public DefaultThresholdsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.DefaultThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Holds the previous and the current thresholds, with UserEvent as its base type and its
        /// TypeInfo parent.
        /// </summary>
        public class ThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public NumericSensor_4_0_6.Thresholds oldThresholds = new NumericSensor_4_0_6.Thresholds();
            public NumericSensor_4_0_6.Thresholds newThresholds = new NumericSensor_4_0_6.Thresholds();

            public ThresholdsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.ThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Carries only the new MinMax, with idl.Event as its base.
        /// </summary>
        public class MinMaxChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public NumericSensor_4_0_6.MinMax newMinMax = new NumericSensor_4_0_6.MinMax();

            public MinMaxChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.MinMaxChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Holds the MinMax before and after a reset, with UserEvent as its base type.
        /// </summary>
        public class MinMaxResetEvent : Com.Jalsarix.Idl._event.UserEvent {
            public NumericSensor_4_0_6.MinMax oldMinMax = new NumericSensor_4_0_6.MinMax();
            public NumericSensor_4_0_6.MinMax newMinMax = new NumericSensor_4_0_6.MinMax();

            public MinMaxResetEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.NumericSensor_4_0_6.MinMaxResetEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Reply holder for getMetaData. Both the blocking and the callback forms fill _ret_ from
        /// the decoded reply; a fresh instance leaves it null.
        /// </summary>
        public class GetMetaDataResult {
            public NumericSensor_4_0_6.MetaData _ret_;

            public GetMetaDataResult() {
            }
        }
        /// <summary>
        /// Reply holder for getDefaultThresholds; _ret_ stays null until the decoded reply is
        /// stored in it.
        /// </summary>
        public class GetDefaultThresholdsResult {
            public NumericSensor_4_0_6.Thresholds _ret_;

            public GetDefaultThresholdsResult() {
            }
        }
        /// <summary>
        /// Reply holder for getThresholds, the same layout as GetDefaultThresholdsResult.
        /// </summary>
        public class GetThresholdsResult {
            public NumericSensor_4_0_6.Thresholds _ret_;

            public GetThresholdsResult() {
            }
        }
        /// <summary>
        /// Reply holder for setThresholds; _ret_ is the raw int from the reply and 0 in a fresh
        /// instance.
        /// </summary>
        public class SetThresholdsResult {
            public int _ret_;

            public SetThresholdsResult() {
            }
        }
        /// <summary>
        /// Reply holder for getReading; _ret_ is the decoded Reading.
        /// </summary>
        public class GetReadingResult {
            public NumericSensor_4_0_6.Reading _ret_;

            public GetReadingResult() {
            }
        }
        /// <summary>
        /// Reply holder for getMinMax; _ret_ is the decoded MinMax.
        /// </summary>
        public class GetMinMaxResult {
            public NumericSensor_4_0_6.MinMax _ret_;

            public GetMinMaxResult() {
            }
        }
        /// <summary>
        /// Has no fields, because resetMinMax reads nothing from its reply.
        /// </summary>
        public class ResetMinMaxResult {

            public ResetMinMaxResult() {
            }
        }
    }
}
