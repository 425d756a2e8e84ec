/*
 * Client proxy for the remote "lhxmodel.Sensor:2.0.0" interface, extending the generic
 * sensors.Sensor_2_0_0 proxy with four remote calls: reading metadata, reading and writing numeric
 * thresholds, and fetching the current reading. Each call has a blocking overload that returns a
 * result wrapper and two callback overloads, the shorter of which fills in RpcCtrl.Default.
 * Arguments and replies travel as LightJson objects. The nested MetaData, NumThresholds and
 * Reading types supply Encode and Decode pairs that map each field to a JSON key of the same name.
 * Constants give the interface's state and error codes, and the Events enum names event keys.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.lhxmodel {
    public class Sensor_2_0_0 : Com.Jalsarix.Idl.sensors.Sensor_2_0_0 {
        public Sensor_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        public Sensor_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, Sensor_2_0_0.typeInfo) {}

        /// <summary>
        /// Null in, null out. Otherwise it returns a new proxy of this class over the given proxy's
        /// agent and rid, carrying that proxy's StaticTypeInfo.
        /// </summary>
        public static new Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The reply's "_ret_" member is cast to a JSON object and decoded into MetaData. There is
        /// no try block here, so any cast or decode error propagates to the caller.
        /// </summary>
        public GetMetaDataResult getMetaData() {
            JsonObject _args = null;
            JsonObject _result = RpcCall("getMetaData", _args);
            return new GetMetaDataResult() {
            _ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.MetaData.Decode((JsonObject)_result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getMetaData(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            // Decoding runs inside the callback, so a malformed reply reaches fail instead of the
            // caller. An exception thrown by rsp is caught the same way and is dropped when fail
            // is null.
            return RpcCall("getMetaData", _args, (JsonObject _result) => {
                try {
                    GetMetaDataResult _ret = new GetMetaDataResult();
                    _ret._ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.MetaData.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret);
                }
                catch (Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// setThresholds always writes all nine fields, so reading the current values here first
        /// lets a caller change one threshold without resetting the others.
        /// </summary>
        public GetThresholdsResult getThresholds() {
            JsonObject _args = null;
            JsonObject _result = RpcCall("getThresholds", _args);
            return new GetThresholdsResult() {
            _ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds.Decode((JsonObject)_result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getThresholds(AsyncRpcResponse<GetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getThresholds(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getThresholds(AsyncRpcResponse<GetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            return RpcCall("getThresholds", _args, (JsonObject _result) => {
                try {
                    GetThresholdsResult _ret = new GetThresholdsResult();
                    _ret._ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret);
                }
                catch (Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Sends the whole encoded NumThresholds under the key "thresholds" and returns the reply's
        /// "_ret_" as an int. A null thresholds throws from the Encode call before any request is
        /// made.
        /// </summary>
        public SetThresholdsResult setThresholds(Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds thresholds) {
            JsonObject _args = new JsonObject();
            _args["thresholds"] = thresholds.Encode();
            JsonObject _result = RpcCall("setThresholds", _args);
            return new SetThresholdsResult() {
            _ret_ = (int)_result["_ret_"]
            };
        }

        public Com.Jalsarix.Util.AsyncRequest setThresholds(Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds thresholds, AsyncRpcResponse<SetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setThresholds(thresholds, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Encoding happens before RpcCall and is guarded on its own. If it throws, for example
        /// because thresholds is null, fail receives the exception and the method returns null
        /// without sending a request, so callers must allow a null AsyncRequest.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setThresholds(Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds thresholds, AsyncRpcResponse<SetThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = new JsonObject();
            try { _args["thresholds"] = thresholds.Encode(); }
            catch (Exception ex) { if (fail != null) fail(ex); return null; }
            return RpcCall("setThresholds", _args, (JsonObject _result) => {
                try {
                    SetThresholdsResult _ret = new SetThresholdsResult();
                    _ret._ret_ = (int)_result["_ret_"];
                    rsp(_ret);
                }
                catch (Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Fetches the current reading and decodes it through Reading.Decode, including the
        /// tick-count timestamp.
        /// </summary>
        public GetReadingResult getReading() {
            JsonObject _args = null;
            JsonObject _result = RpcCall("getReading", _args);
            return new GetReadingResult() {
            _ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.Reading.Decode((JsonObject)_result["_ret_"], agent)
            };
        }

        public Com.Jalsarix.Util.AsyncRequest getReading(AsyncRpcResponse<GetReadingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getReading(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getReading(AsyncRpcResponse<GetReadingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            return RpcCall("getReading", _args, (JsonObject _result) => {
                try {
                    GetReadingResult _ret = new GetReadingResult();
                    _ret._ret_ = Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.Reading.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret);
                }
                catch (Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Without explicit values the members number 0, 1 and 2 in declaration order, so
        /// reordering them changes their integer values.
        /// </summary>
        public enum Events {
            EVT_KEY_THRESHOLDS /* = 0 */ ,
            EVT_KEY_STATE /* = 1 */ ,
            EVT_KEY_NUM_READING /* = 2 */ ,
        };


        /// <summary>
        /// Two groups of state codes share values: STATE_CLOSED and STATE_NUM_NORMAL are both 0,
        /// and STATE_OPEN and STATE_NUM_ABOVE_UPPER_CRITICAL are both 1. A raw state value alone
        /// therefore does not show which group it belongs to.
        /// </summary>
        public const int STATE_NOT_AVAILABLE = -1;
        public const int STATE_CLOSED = 0;
        public const int STATE_OPEN = 1;
        public const int STATE_NUM_NORMAL = 0;
        public const int STATE_NUM_ABOVE_UPPER_CRITICAL = 1;
        public const int STATE_NUM_ABOVE_UPPER_WARNING = 2;
        public const int STATE_NUM_BELOW_LOWER_WARNING = 3;
        public const int STATE_NUM_BELOW_LOWER_CRITICAL = 4;
        public const int ERR_INVALID_PARAM = 1;
        public const int ERR_NOT_SUPPORTED = 2;



        // proxy type info. shadow the base class defintion.
        public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.Sensor:2.0.0",
            null
        );
        // result structures.
        public class GetMetaDataResult {
            /// <summary>
            /// Each result wrapper holds the decoded reply in _ret_, which stays at its default
            /// until a call fills it.
            /// </summary>
            public Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.MetaData _ret_;
        };

        public class GetThresholdsResult {
            public Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds _ret_;
        };

        public class SetThresholdsResult {
            /// <summary>
            /// The reply's "_ret_" cast to int, stored without interpretation.
            /// </summary>
            public int _ret_;
        };

        public class GetReadingResult {
            public Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.Reading _ret_;
        };

        // value object types.
        public class MetaData : System.ICloneable {
            /// <summary>
            /// Starts as a fresh TypeSpec, so Encode on an otherwise unfilled MetaData does not
            /// call Encode on a null type.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.Sensor_2_0_0.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_2_0_0.TypeSpec();
            public int numDecDigits = 0;
            public double numRangeMin = 0;
            public double numRangeMax = 0;
            public double numThresholdMin = 0;
            public double numThresholdMax = 0;
            public string label = "";
            public string id = "";
            public MetaData() {
            }
            /// <summary>
            /// A field-by-field copy. type is assigned rather than cloned, and the strings are
            /// shared because they are immutable.
            /// </summary>
            public object Clone() {
                return new MetaData() {
            type = this.type,
            numDecDigits = this.numDecDigits,
            numRangeMin = this.numRangeMin,
            numRangeMax = this.numRangeMax,
            numThresholdMin = this.numThresholdMin,
            numThresholdMax = this.numThresholdMax,
            label = this.label,
            id = this.id
                };
            }
            /// <summary>
            /// Writes all eight fields; the JSON form of type comes from TypeSpec's own Encode.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject() {
                    ["type"] = type.Encode(),
                    ["numDecDigits"] = numDecDigits,
                    ["numRangeMin"] = numRangeMin,
                    ["numRangeMax"] = numRangeMax,
                    ["numThresholdMin"] = numThresholdMin,
                    ["numThresholdMax"] = numThresholdMax,
                    ["label"] = label,
                    ["id"] = id
                };
            }
            /// <summary>
            /// Reads every key that Encode writes, using LightJson's explicit casts; the agent is
            /// passed on only to TypeSpec.Decode.
            /// </summary>
            public static Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.MetaData Decode(JsonObject json, Agent agent) {
                return new Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.MetaData() {
                    type = Com.Jalsarix.Idl.sensors.Sensor_2_0_0.TypeSpec.Decode((JsonObject)json["type"], agent),
                    numDecDigits = (int)json["numDecDigits"],
                    numRangeMin = (double)json["numRangeMin"],
                    numRangeMax = (double)json["numRangeMax"],
                    numThresholdMin = (double)json["numThresholdMin"],
                    numThresholdMax = (double)json["numThresholdMax"],
                    label = (string)json["label"],
                    id = (string)json["id"]
                };
            }
        };

        /// <summary>
        /// Four thresholds, each with its own enable flag, plus one hysteresis value that has no
        /// flag. Nothing here checks that the lower values sit below the upper ones; values are
        /// stored, encoded and decoded exactly as given.
        /// </summary>
        public class NumThresholds : ICloneable {
            public bool lowerCriticalIsEnabled = false;
            public double lowerCritical = 0;
            public bool lowerWarningIsEnabled = false;
            public double lowerWarning = 0;
            public bool upperWarningIsEnabled = false;
            public double upperWarning = 0;
            public bool upperCriticalIsEnabled = false;
            public double upperCritical = 0;
            public double hysteresis = 0;
            public NumThresholds() {
            }
            /// <summary>
            /// All nine fields are bools or doubles, so the clone shares nothing with the original.
            /// </summary>
            public object Clone() {
                return new NumThresholds() {
            lowerCriticalIsEnabled = this.lowerCriticalIsEnabled,
            lowerCritical = this.lowerCritical,
            lowerWarningIsEnabled = this.lowerWarningIsEnabled,
            lowerWarning = this.lowerWarning,
            upperWarningIsEnabled = this.upperWarningIsEnabled,
            upperWarning = this.upperWarning,
            upperCriticalIsEnabled = this.upperCriticalIsEnabled,
            upperCritical = this.upperCritical,
            hysteresis = this.hysteresis
                };
            }
            /// <summary>
            /// Every value is written whether or not its enable flag is set, so a disabled
            /// threshold still sends its stored number.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject() {
                    ["lowerCriticalIsEnabled"] = lowerCriticalIsEnabled,
                    ["lowerCritical"] = lowerCritical,
                    ["lowerWarningIsEnabled"] = lowerWarningIsEnabled,
                    ["lowerWarning"] = lowerWarning,
                    ["upperWarningIsEnabled"] = upperWarningIsEnabled,
                    ["upperWarning"] = upperWarning,
                    ["upperCriticalIsEnabled"] = upperCriticalIsEnabled,
                    ["upperCritical"] = upperCritical,
                    ["hysteresis"] = hysteresis
                };
            }
            /// <summary>
            /// Reads all nine keys, the flags with bool casts and the numbers with double casts,
            /// mirroring Encode.
            /// </summary>
            public static Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds Decode(JsonObject json, Agent agent) {
                return new Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.NumThresholds() {
                    lowerCriticalIsEnabled = (bool)json["lowerCriticalIsEnabled"],
                    lowerCritical = (double)json["lowerCritical"],
                    lowerWarningIsEnabled = (bool)json["lowerWarningIsEnabled"],
                    lowerWarning = (double)json["lowerWarning"],
                    upperWarningIsEnabled = (bool)json["upperWarningIsEnabled"],
                    upperWarning = (double)json["upperWarning"],
                    upperCriticalIsEnabled = (bool)json["upperCriticalIsEnabled"],
                    upperCritical = (double)json["upperCritical"],
                    hysteresis = (double)json["hysteresis"]
                };
            }
        };

        public class Reading : ICloneable {
            /// <summary>
            /// Defaults to DateTime(0), zero ticks, which is the same value a JSON timestamp of 0
            /// decodes to.
            /// </summary>
            public DateTime timestamp = new DateTime(0);
            /// <summary>
            /// Defaults to 0, a value that equals both STATE_CLOSED and STATE_NUM_NORMAL.
            /// </summary>
            public int state = 0;
            public double value = 0;
            public bool isValid = false;
            public Reading() {
            }
            /// <summary>
            /// DateTime is a struct, so all four fields are copied by value.
            /// </summary>
            public object Clone() {
                return new Reading() {
            timestamp = this.timestamp,
            state = this.state,
            value = this.value,
            isValid = this.isValid
                };
            }
            /// <summary>
            /// The timestamp is sent as DateTime.Ticks, a count of 100-nanosecond intervals. One
            /// second after DateTime(0) therefore encodes as 10000000, and the DateTime Kind is not
            /// sent.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject() {
                    ["timestamp"] = timestamp.Ticks,
                    ["state"] = state,
                    ["value"] = value,
                    ["isValid"] = isValid
                };
            }
            /// <summary>
            /// Rebuilds the timestamp with new DateTime(long), which gives Kind Unspecified
            /// whatever Kind the sender's value had.
            /// </summary>
            public static Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.Reading Decode(JsonObject json, Agent agent) {
                return new Com.Jalsarix.Idl.lhxmodel.Sensor_2_0_0.Reading() {
                    timestamp = new DateTime((long)json["timestamp"]),
                    state = (int)json["state"],
                    value = (double)json["value"],
                    isValid = (bool)json["isValid"]
                };
            }
        };

    }
}
