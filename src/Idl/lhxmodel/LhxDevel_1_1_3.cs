/*
 * Client proxy for the remote "lhxmodel.LhxDevel:1.1.3" interface, adding one remote call,
 * dumpParameter, on top of Lhx_3_2_5. The blocking overload sends the call with no arguments and
 * decodes the reply's "_ret_" array into ParameterData objects. The callback overloads do the same
 * decoding inside a callback and pass any exception to the failure handler. ParameterData holds a
 * value, a raw integer value and metadata, and converts to and from JSON objects.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using System.Linq;

namespace Com.Jalsarix.Idl.lhxmodel {
    public class LhxDevel_1_1_3 : Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5 {
        public LhxDevel_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        public LhxDevel_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, LhxDevel_1_1_3.typeInfo) {}

        /// <summary>
        /// Returns null for a null proxy. Otherwise it wraps the same agent and rid in a new proxy
        /// of this class, keeping the source proxy's StaticTypeInfo rather than this class's
        /// typeInfo.
        /// </summary>
        public static new Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// The call takes no arguments, so null is sent. Building a List from the Select decodes
        /// every array element before returning, so a malformed element throws here and not later
        /// when the caller enumerates _ret_.
        /// </summary>
        public DumpParameterResult dumpParameter() {
            JsonObject _args = null;
            JsonObject _result = RpcCall("dumpParameter", _args);
            return new DumpParameterResult() {
            _ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData>(_result["_ret_"].AsJsonArray.Select (_value => Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData.Decode((JsonObject)_value, agent)))
            };
        }

        /// <summary>
        /// Identical to the three-argument overload, with RpcCtrl.Default filled in.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest dumpParameter(AsyncRpcResponse<DumpParameterResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.dumpParameter(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest dumpParameter(AsyncRpcResponse<DumpParameterResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            // The callback catches exceptions from decoding and from rsp itself. It passes them to
            // fail when one is given and drops them when fail is null.
            return RpcCall("dumpParameter", _args, (JsonObject _result) => {
                try {
                    DumpParameterResult _ret = new DumpParameterResult();
                    _ret._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData>(_result["_ret_"].AsJsonArray.Select (_value => Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData.Decode((JsonObject)_value, agent)));
                    rsp(_ret);
                }
                catch (Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }

        // proxy type info. shadow the base class defintion.
        public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.LhxDevel:1.1.3",
            null
        );
        // result structures.
        public class DumpParameterResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData> _ret_;
        };

        // value object types.
        public class ParameterData : ICloneable {
            public double value = 0;
            public int rawValue = 0;
            public Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaData metadata = new Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaData();
            public ParameterData() {
            }
            /// <summary>
            /// Copies the three fields; metadata is assigned, not cloned.
            /// </summary>
            public object Clone() {
                return new ParameterData() {
            value = this.value,
            rawValue = this.rawValue,
            metadata = this.metadata
                };
            }
            public JsonObject Encode() {
                return new JsonObject() {
                    ["value"] = value,
                    ["rawValue"] = rawValue,
                    ["metadata"] = metadata.Encode()
                };
            }
            /// <summary>
            /// Reads the keys value, rawValue and metadata, the same keys Encode writes; the agent
            /// is only passed on to MetaData.Decode.
            /// </summary>
            public static Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData Decode(JsonObject json, Agent agent) {
                return new Com.Jalsarix.Idl.lhxmodel.LhxDevel_1_1_3.ParameterData() {
                    value = (double)json["value"],
                    rawValue = (int)json["rawValue"],
                    metadata = Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaData.Decode((JsonObject)json["metadata"], agent)
                };
            }
        };

    }
}
