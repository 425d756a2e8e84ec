//
// THIS FILE IS MACHINE-GENERATED. YOU MIGHT LOSE YOUR CHANGES IF YOU MODIFY IT.
//

using System;
using System.Collections.Generic;
using System.Linq;
using JsonRpc = Com.Jalsarix.XerusKvm.JsonRpc;
using Agent = Com.Jalsarix.XerusKvm.JsonRpc.Agent;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.fitness {
    /// <summary>
    /// Fitness information.
    /// </summary>
    public class Fitness : ObjectProxy {
        /// <summary>
        /// Value is currently not available or invalid
        /// </summary>
        public const int FLAG_VALUE_INVALID = 1;

        /// <summary>
        /// Value is not updated on a periodic basis
        /// </summary>
        public const int FLAG_VALUE_OLD = 2;

        /// <summary>
        /// The value has been degraded from a level that might represent a critical failure or self preservation issue. Defective media should be replaced as soon as possible.
        /// </summary>
        public const int FLAG_ENTRY_CRITICAL = 4;

        /// <summary>
        /// This structure represents a self monitoring analysis and report technology (SMART) 
        /// data entry.
        /// </summary>
        public class DataEntry : System.ICloneable {

            /// <summary>
            /// Identifies the SMART property, e.g. temperature
            /// </summary>
            public string id = "";

            /// <summary>
            /// Current value of the property, e.g. 65
            /// </summary>
            public int value = 0;

            /// <summary>
            /// Maximum value of the property since boot
            /// </summary>
            public int maxValue = 0;

            /// <summary>
            /// The lowest value of the property since the disk was first used
            /// </summary>
            public int worstValue = 0;

            /// <summary>
            /// The value at which device life is predicted to fail
            /// </summary>
            public int thresholdValue = 0;

            /// <summary>
            /// Raw value of the property, e.g. 65
            /// </summary>
            public long rawValue = (long)0;

            /// <summary>
            /// Flags specifying general warnings of the given value
            /// </summary>
            public int flags = 0;

        public DataEntry() {
        }

        /// <summary>
        /// Returns a field-by-field copy. The string id is shared by reference, which is harmless
        /// because .NET strings are immutable. Every other field is a value type, so changing the
        /// copy never changes the original.
        /// </summary>
        public object Clone() {
            object other = new DataEntry() {
                id = id, 
                value = this.value, 
                maxValue = this.maxValue, 
                worstValue = this.worstValue, 
                thresholdValue = this.thresholdValue, 
                rawValue = this.rawValue, 
                flags = this.flags, 
            };
            return other;
        }

        /// <summary>
        /// Builds the JSON object for this entry. The key names here must match the ones Decode
        /// reads. Every numeric field is written as a double.
        /// </summary>
        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json[@"id"] = this.id;
            json[@"value"] = (double)this.value;
            json[@"maxValue"] = (double)this.maxValue;
            json[@"worstValue"] = (double)this.worstValue;
            json[@"thresholdValue"] = (double)this.thresholdValue;
            json[@"rawValue"] = (double)this.rawValue;
            json[@"flags"] = (double)this.flags;
            return json;
        }

        /// <summary>
        /// Reverses Encode. It reads each key and converts the JSON value back to the field's type
        /// with an explicit conversion. The agent parameter keeps the same decode signature as the
        /// other structures in this namespace.
        /// </summary>
        public static DataEntry Decode(LightJson.JsonObject json, Agent agent) {
            DataEntry obj = new DataEntry();
            obj.id = (string)json[@"id"];
            obj.value = (int)json[@"value"];
            obj.maxValue = (int)json[@"maxValue"];
            obj.worstValue = (int)json[@"worstValue"];
            obj.thresholdValue = (int)json[@"thresholdValue"];
            obj.rawValue = (long)json[@"rawValue"];
            // The flags are distinct powers of two, so they combine. For example, 5 means
            // FLAG_VALUE_INVALID (1) and FLAG_ENTRY_CRITICAL (4) are both set. Test a single flag
            // with (flags & FLAG_ENTRY_CRITICAL) != 0.
            obj.flags = (int)json[@"flags"];
            return obj;
        }

        }

        /// <summary>
        /// This structure represents an error log entry
        /// </summary>
        public class ErrorLogEntry : System.ICloneable {

            /// <summary>
            /// Identifies the SMART property, e.g. temperature
            /// </summary>
            public string id = "";

            /// <summary>
            /// Current value of the property, e.g. 65
            /// </summary>
            public int value = 0;

            /// <summary>
            /// The value at which device life is predicted to fail
            /// </summary>
            public int thresholdValue = 0;

            /// <summary>
            /// Raw value of the property, e.g. 65
            /// </summary>
            public long rawValue = (long)0;

            /// <summary>
            /// Power on hours at which this error happened.
            /// </summary>
            public int powerOnHours = 0;

            /// <summary>
            /// UTC time stamp of this error. Might be incorrect if system time of the device has not yet been reloaded from RTC
            /// </summary>
            public System.DateTime timeStampUTC = new System.DateTime(0);

        public ErrorLogEntry() {
        }

        /// <summary>
        /// The copy is shallow. The id string is shared, and timeStampUTC is a DateTime struct, so
        /// the copy keeps both its instant and its Kind.
        /// </summary>
        public object Clone() {
            object other = new ErrorLogEntry() {
                id = id, 
                value = this.value, 
                thresholdValue = this.thresholdValue, 
                rawValue = this.rawValue, 
                powerOnHours = this.powerOnHours, 
                timeStampUTC = this.timeStampUTC, 
            };
            return other;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json[@"id"] = this.id;
            json[@"value"] = (double)this.value;
            json[@"thresholdValue"] = (double)this.thresholdValue;
            json[@"rawValue"] = (double)this.rawValue;
            json[@"powerOnHours"] = (double)this.powerOnHours;
            // Converts the time to whole seconds since 1970-01-01 UTC. ToUniversalTime first
            // normalises a local value, then the epoch's tick count is subtracted. Integer
            // division by 10,000,000 ticks per second drops any fraction, so 12:00:00.9 UTC on
            // 1970-01-01 becomes 43200.
            json[@"timeStampUTC"] = (double)((this.timeStampUTC.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond);
            return json;
        }

        public static ErrorLogEntry Decode(LightJson.JsonObject json, Agent agent) {
            ErrorLogEntry obj = new ErrorLogEntry();
            obj.id = (string)json[@"id"];
            obj.value = (int)json[@"value"];
            obj.thresholdValue = (int)json[@"thresholdValue"];
            obj.rawValue = (long)json[@"rawValue"];
            obj.powerOnHours = (int)json[@"powerOnHours"];
            // Reverses the encoding. Seconds times 10,000,000 gives ticks, and 621355968000000000
            // is the tick count of 1970-01-01 UTC, the same epoch Encode subtracts. For example,
            // 3600 gives 01:00 UTC. ToLocalTime then shifts that into the machine's time zone, so
            // the field ends up holding a local-kind DateTime.
            obj.timeStampUTC = new DateTime(((long)json[@"timeStampUTC"]) * TimeSpan.TicksPerSecond + DateTime.UnixEpoch.Ticks, DateTimeKind.Utc).ToLocalTime();
            return obj;
        }

        }

        /// <summary>
        /// Holds the decoded reply of getDataEntries. _ret_ mirrors the reply key of the same name.
        /// It is filled with a List, so callers can enumerate it more than once without decoding
        /// again.
        /// </summary>
        public class GetDataEntriesResult {

            public IEnumerable<DataEntry> _ret_;
        }

        /// <summary>
        /// Reply of getErrorLogIndexRange, filled from the reply keys firstIndex and entryCount.
        /// </summary>
        public class GetErrorLogIndexRangeResult {

            public int firstIndex;

            public int entryCount;
        }

        /// <summary>
        /// Holds the decoded reply of getErrorLogEntries. Each ErrorLogEntry in it has already been
        /// through ErrorLogEntry.Decode.
        /// </summary>
        public class GetErrorLogEntriesResult {

            public IEnumerable<ErrorLogEntry> _ret_;
        }

        /// <summary>
        /// Type descriptor for this interface. It combines name and version in one string and
        /// declares no base type. The two-argument constructor passes it on to ObjectProxy.
        /// </summary>
        public readonly static TypeInfo typeInfo = new TypeInfo("fitness.Fitness:1.0.0", null);


        /// <summary>
        /// Full constructor, for when a type descriptor other than typeInfo must be kept, as
        /// StaticCast does.
        /// </summary>
        public Fitness(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public Fitness(JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Wraps an existing proxy as a Fitness that uses the same agent and resource id and keeps
        /// the source's StaticTypeInfo. A null proxy gives null. No interface type check is made
        /// here.
        /// </summary>
        public static new Fitness StaticCast(JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new Fitness(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Blocking call. It sends getDataEntries with no parameters, hence the null object, then
        /// decodes the _ret_ array of the reply.
        /// </summary>
        public GetDataEntriesResult getDataEntries() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(@"getDataEntries", _params);
            GetDataEntriesResult _result_ = new GetDataEntriesResult();
            // The List constructor enumerates the LINQ query at once. So every element is decoded
            // before the method returns, and a malformed element throws here rather than later in
            // the caller.
            _result_._ret_ = new System.Collections.Generic.List<DataEntry>(
                from _value in _ret_[@"_ret_"].AsJsonArray
                select
                        DataEntry.Decode((LightJson.JsonObject)_value, agent));
            return _result_;
        }

        /// <summary>
        /// Asynchronous form with default call control. It forwards RpcCtrl.Default to the overload
        /// below.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDataEntries(AsyncRpcResponse<GetDataEntriesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDataEntries(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDataEntries(AsyncRpcResponse<GetDataEntriesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            // This handler runs with the reply object. Decoding and the rsp callback share one try
            // block, so a decode error and an exception thrown by rsp itself both go to fail. When
            // fail is null, either one is silently dropped.
            return RpcCall(@"getDataEntries", _params, (LightJson.JsonObject _result) => {
                try {
                    GetDataEntriesResult _decResult_ = new GetDataEntriesResult();
                    _decResult_._ret_ = new System.Collections.Generic.List<DataEntry>(
                        from _value in _result[@"_ret_"].AsJsonArray
                        select DataEntry.Decode((LightJson.JsonObject)_value, agent));
                    rsp(_decResult_);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking call with no parameters. It reads the two integers from the reply, and the
        /// object initializer sets both before the result is returned.
        /// </summary>
        public GetErrorLogIndexRangeResult getErrorLogIndexRange() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(@"getErrorLogIndexRange", _params);
            return new GetErrorLogIndexRangeResult() {
                firstIndex = (int)_ret_[@"firstIndex"], 
                entryCount = (int)_ret_[@"entryCount"], 
            };
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getErrorLogIndexRange(AsyncRpcResponse<GetErrorLogIndexRangeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards RpcCtrl.Default to the full asynchronous overload.
            return getErrorLogIndexRange(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getErrorLogIndexRange(AsyncRpcResponse<GetErrorLogIndexRangeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            // Same decoding as the blocking form, but inside the reply handler, so a conversion
            // error reaches fail instead of propagating out of the call.
            return RpcCall(@"getErrorLogIndexRange", _params, (LightJson.JsonObject _result) => {
                try {
                    GetErrorLogIndexRangeResult _decResult_ = new GetErrorLogIndexRangeResult();
                    _decResult_.firstIndex = (int)_result[@"firstIndex"];
                    _decResult_.entryCount = (int)_result[@"entryCount"];
                    rsp(_decResult_);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Sends startIndex and count in a parameter object. Each int is written as a double, which
        /// holds every int value exactly.
        /// </summary>
        public GetErrorLogEntriesResult getErrorLogEntries(int startIndex, int count) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params[@"startIndex"] = (double)startIndex;
            _params[@"count"] = (double)count;
            LightJson.JsonObject _ret_ = RpcCall(@"getErrorLogEntries", _params);
            GetErrorLogEntriesResult _result_ = new GetErrorLogEntriesResult();
            // Each returned entry is decoded eagerly through ErrorLogEntry.Decode, so the
            // timestamps in the result are already local times.
            _result_._ret_ = new System.Collections.Generic.List<ErrorLogEntry>(
                from _value in _ret_[@"_ret_"].AsJsonArray
                select
                        ErrorLogEntry.Decode((LightJson.JsonObject)_value, agent));
            return _result_;
        }

        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getErrorLogEntries(int startIndex, int count, AsyncRpcResponse<GetErrorLogEntriesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards RpcCtrl.Default to the full asynchronous overload.
            return getErrorLogEntries(startIndex, count, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getErrorLogEntries(int startIndex, int count, AsyncRpcResponse<GetErrorLogEntriesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // An exception raised while filling the parameters is handed to fail when a handler is
            // given.
            try {
                _params[@"startIndex"] = (double)startIndex;
                _params[@"count"] = (double)count;
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            // The reply handler mirrors the blocking form. As in the other asynchronous calls,
            // exceptions from decoding and from rsp are both caught and routed to fail.
            return RpcCall(@"getErrorLogEntries", _params, (LightJson.JsonObject _result) => {
                try {
                    GetErrorLogEntriesResult _decResult_ = new GetErrorLogEntriesResult();
                    _decResult_._ret_ = new System.Collections.Generic.List<ErrorLogEntry>(
                        from _value in _result[@"_ret_"].AsJsonArray
                        select ErrorLogEntry.Decode((LightJson.JsonObject)_value, agent));
                    rsp(_decResult_);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
