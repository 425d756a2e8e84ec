/*
 * A client-side proxy for a remote panel object that adds panel-settings and circuit-management
 * calls, over JSON-RPC, to the power-meter proxy it extends. Each remote method has a blocking
 * form. It builds a JsonObject of arguments, calls RpcCall and decodes "_ret_" (plus any out
 * values) into a small result class. Each method also has two asynchronous overloads, and the
 * shorter one forwards RpcCtrl.Default to the longer. Circuits come back as object references,
 * which are decoded through ObjectProxy and narrowed with Circuit_2_0_3.StaticCast. The nested
 * classes hold the settings record, the event payloads and the labeling enum.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using System;
using System.Collections.Generic;
using Com.Jalsarix.Idl._event;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {

    public class Panel_2_0_3 : Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_3 {
        /// <summary>
        /// Passes the caller's type info to the base proxy unchanged, so a proxy built by
        /// StaticCast keeps whatever static type the source proxy had.
        /// </summary>
        public Panel_2_0_3(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        /// <summary>
        /// Uses the static typeInfo declared at the bottom of this class. Static initialisation
        /// runs before any instance constructor, so it is already set here.
        /// </summary>
        public Panel_2_0_3(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Wraps the same agent and resource id in a new Panel_2_0_3 without asking the remote side
        /// whether the object really is a panel. A null proxy yields null instead of throwing.
        /// </summary>
        public static Panel_2_0_3 StaticCast(ObjectProxy proxy) {
            return (proxy == null ? null : new Panel_2_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }

        /// <summary>
        /// Every field is an int or an enum, so the member-wise Clone below gives a fully
        /// independent copy.
        /// </summary>
        public class PanelSettings : System.ICloneable {
            public PanelSettings() {
            }

            public int meterCount = 0;
            public int panelSize = 0;
            public int columns = 0;
            /// <summary>
            /// SEQUENTIAL is the enum's first member, so a fresh instance carries the same value as
            /// numeric 0 on the wire.
            /// </summary>
            public LabelingScheme labelingScheme = LabelingScheme.SEQUENTIAL;

            public object Clone() {
                return new PanelSettings() {
                    meterCount = meterCount,
                    panelSize = panelSize,
                    columns = columns,
                    labelingScheme = labelingScheme,
                };
            }

            /// <summary>
            /// The enum is written as its integer value; for example, ODD_EVEN encodes as 1.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject() {
                    ["meterCount"] = meterCount,
                    ["panelSize"] = panelSize,
                    ["columns"] = columns,
                    ["labelingScheme"] = (int)labelingScheme,
                };
            }

            /// <summary>
            /// Reads back the four keys that Encode writes. The agent argument is not used here.
            /// Casting the integer to LabelingScheme performs no range check, so an unknown number
            /// such as 5 becomes an unnamed enum value instead of failing.
            /// </summary>
            public static PanelSettings Decode(JsonObject json, Agent agent) {
                return new PanelSettings() {
                    meterCount = (int)json["meterCount"], /* int */
                    panelSize = (int)json["panelSize"], /* int */
                    columns = (int)json["columns"], /* int */
                    labelingScheme = (LabelingScheme)(int)json["labelingScheme"], /* pdumodel.Panel.LabelingScheme */
                };
            }
        }

        /// <summary>
        /// The payload fields start as fresh PanelSettings objects, so they are non-null unless
        /// they are overwritten. The 'new' typeInfo hides UserEvent.typeInfo and names UserEvent's
        /// type as its parent.
        /// </summary>
        public class PanelSettingsChangedEvent : UserEvent {
            public PanelSettingsChangedEvent() {
            }

            public static readonly new TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_3.PanelSettingsChangedEvent:1.0.0", UserEvent.typeInfo);
            public PanelSettings oldSettings = new PanelSettings();
            public PanelSettings newSettings = new PanelSettings();
        }

        /// <summary>
        /// Takes no arguments, so the request parameters are sent as null. The returned "_ret_"
        /// must be a JSON object for the cast and Decode to succeed.
        /// </summary>
        public GetPanelSettingsResult getPanelSettings() {
            JsonObject _in = null;
            JsonObject _out = RpcCall("getPanelSettings", _in);
            return new GetPanelSettingsResult() {
                _ret_ = PanelSettings.Decode((JsonObject)(_out["_ret_"]), agent), /* pdumodel.Panel.PanelSettings */
            };
        }

        public class GetPanelSettingsResult {
            public GetPanelSettingsResult() {
            }

            public PanelSettings _ret_;
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPanelSettings(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in = null;
            // The success callback wraps both the decoding and the call to rsp. An exception
            // thrown inside rsp is therefore also routed to fail, and when fail is null it is
            // silently dropped.
            AsyncRequest _req = RpcCall("getPanelSettings", _in, (JsonObject _result) => {
                try {
                    GetPanelSettingsResult _rpcOut = new GetPanelSettingsResult();
                    _rpcOut._ret_ = PanelSettings.Decode((JsonObject)_result["_ret_"], agent); /* pdumodel.Panel.PanelSettings */
                    rsp(_rpcOut);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }

        public class SetPanelSettingsResult {
            public SetPanelSettingsResult() {
            }

            public int _ret_;
        }
        /// <summary>
        /// Encoding happens before any request is sent, so an exception from Encode, for example
        /// when settings is null, reaches the caller directly. The method returns the remote
        /// integer result as-is.
        /// </summary>
        public SetPanelSettingsResult setPanelSettings(PanelSettings settings) {
            JsonObject _in = new JsonObject();
            _in["settings"] = settings.Encode();
            JsonObject _out = RpcCall("setPanelSettings", _in);
            return new SetPanelSettingsResult() {
                _ret_ = ((int)_out["_ret_"]), /* int */
            };
        }

        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in = new JsonObject();
            // Unlike the blocking form, an encoding error is reported through fail. The method
            // then returns null instead of an AsyncRequest, so callers must handle a null return.
            try {
                _in["settings"] = settings.Encode();
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("setPanelSettings", _in, (JsonObject _result) => {
                try {
                    SetPanelSettingsResult _rpcOut = new SetPanelSettingsResult();
                    _rpcOut._ret_ = ((int)_result["_ret_"]); /* int */
                    rsp(_rpcOut);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }

        public class GetCircuitsResult {
            public GetCircuitsResult() {
            }

            /// <summary>
            /// Maps integer keys taken from the response pairs to circuit proxies.
            /// </summary>
            public IDictionary<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3> _ret_;
        }
        /// <summary>
        /// The "_ret_" value is a JSON array of {key, value} pairs, not a JSON object. For example,
        /// [{"key":3,"value":{...}}] becomes one entry: 3 mapped to a circuit proxy decoded from
        /// that reference.
        /// </summary>
        public GetCircuitsResult getCircuits() {
            JsonObject _in = null;
            JsonObject _out = RpcCall("getCircuits", _in);
            return new GetCircuitsResult() {
                _ret_ = DictionaryHelper.Create<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3>(System.Linq.Enumerable.Select(_out["_ret_"].AsJsonArray, _value => new KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3>(((int)_value["key"]), Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3.StaticCast(ObjectProxy.Decode((JsonObject)(_value["value"]), agent))))),
            };
        }

        /// <summary>
        /// circuit starts as null, while config and settings start as fresh objects.
        /// </summary>
        public class CircuitCreatedEvent : UserEvent {
            public CircuitCreatedEvent() {
            }

            public static readonly new TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_3.CircuitCreatedEvent:1.0.0", UserEvent.typeInfo);
            public Circuit_2_0_3 circuit = null;
            public Circuit_2_0_3.Config config = new Circuit_2_0_3.Config();
            public Circuit_2_0_3.Settings settings = new Circuit_2_0_3.Settings();
        }

        /// <summary>
        /// Carries only the deleted circuit's config and settings, with no reference to the circuit
        /// itself.
        /// </summary>
        public class CircuitDeletedEvent : UserEvent {
            public CircuitDeletedEvent() {
            }

            public static readonly new TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_3.CircuitDeletedEvent:1.0.0", UserEvent.typeInfo);
            public Circuit_2_0_3.Config config = new Circuit_2_0_3.Config();
            public Circuit_2_0_3.Settings settings = new Circuit_2_0_3.Settings();
        }

        /// <summary>
        /// Members are sent by their integer position: SEQUENTIAL is 0 and ODD_EVEN is 1.
        /// </summary>
        public enum LabelingScheme {
            SEQUENTIAL,
            ODD_EVEN,
        }

        /// <summary>
        /// Holds the integer return value together with the new circuit, which arrives as a
        /// separate "circuit" key beside "_ret_".
        /// </summary>
        public class CreateCircuitResult {
            public CreateCircuitResult() {
            }

            public int _ret_;
            public Circuit_2_0_3 circuit;
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCircuits(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Decodes the pair array in the same way as the blocking getCircuits. Any malformed entry
        /// raises an exception that goes to fail instead of yielding a partial dictionary.
        /// </summary>
        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in = null;
            AsyncRequest _req = RpcCall("getCircuits", _in, (JsonObject _result) => {
                try {
                    GetCircuitsResult _rpcOut = new GetCircuitsResult();
                    _rpcOut._ret_ = DictionaryHelper.Create<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3>(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, _value => new KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3>(((int)_value["key"]), Com.Jalsarix.Idl.pdumodel.Circuit_2_0_3.StaticCast(ObjectProxy.Decode((JsonObject)(_value["value"]), agent)))));
                    rsp(_rpcOut);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }

        public class DeleteCircuitResult {
            public DeleteCircuitResult() {
            }

            public int _ret_;
        }
        /// <summary>
        /// Both arguments are encoded before the call, so an exception thrown while encoding either
        /// one means no request is sent.
        /// </summary>
        public CreateCircuitResult createCircuit(Circuit_2_0_3.Config config, Circuit_2_0_3.Settings settings) {
            JsonObject _in = new JsonObject();
            _in["config"] = config.Encode();
            _in["settings"] = settings.Encode();
            JsonObject _out = RpcCall("createCircuit", _in);
            return new CreateCircuitResult() {
                _ret_ = ((int)_out["_ret_"]), /* int */
                circuit = Circuit_2_0_3.StaticCast(ObjectProxy.Decode((JsonObject)_out["circuit"], agent)), /* pdumodel.Circuit */
            };
        }

        /// <summary>
        /// Convenience overload that uses RpcCall's default control, RpcCtrl.Default.
        /// </summary>
        public AsyncRequest createCircuit(Circuit_2_0_3.Config config, Circuit_2_0_3.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest createCircuit(Circuit_2_0_3.Config config, Circuit_2_0_3.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in = new JsonObject();
            // If either Encode throws, fail receives the exception and the method returns null
            // without sending anything.
            try {
                _in["config"] = config.Encode();
                _in["settings"] = settings.Encode();
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("createCircuit", _in, (JsonObject _result) => {
                try {
                    CreateCircuitResult _rpcOut = new CreateCircuitResult();
                    _rpcOut._ret_ = ((int)_result["_ret_"]); /* int */
                    // The circuit reference is decoded after "_ret_", so an error while reading
                    // "_ret_" aborts before the circuit is touched. Either error reaches fail.
                    _rpcOut.circuit = Circuit_2_0_3.StaticCast(ObjectProxy.Decode((JsonObject)_result["circuit"], agent)); /* pdumodel.Circuit */
                    rsp(_rpcOut);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }

        /// <summary>
        /// Identifies the circuit by its integer position and returns the remote integer result
        /// unchanged.
        /// </summary>
        public DeleteCircuitResult deleteCircuit(int position) {
            JsonObject _in = new JsonObject();
            _in["position"] = position;
            JsonObject _out = RpcCall("deleteCircuit", _in);
            return new DeleteCircuitResult() {
                _ret_ = ((int)_out["_ret_"]), /* int */
            };
        }

        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Follows the same pattern as the other asynchronous calls: errors go to fail, and a null
        /// return means no request was started.
        /// </summary>
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _in = new JsonObject();
            try {
                _in["position"] = position;
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("deleteCircuit", _in, (JsonObject _result) => {
                try {
                    DeleteCircuitResult _rpcOut = new DeleteCircuitResult();
                    _rpcOut._ret_ = ((int)_result["_ret_"]); /* int */
                    rsp(_rpcOut);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Names the remote interface and links to PowerMeter_2_0_3's type info as its parent.
        /// 'new' hides the base class field, and the two-argument constructor relies on this value.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:2.0.3", Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_3.typeInfo);
    }
}
