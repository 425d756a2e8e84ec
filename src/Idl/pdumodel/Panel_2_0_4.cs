/*
 * Acts as a client proxy for a remote panel object and calls it over JSON-RPC through an Agent,
 * with one blocking and two callback forms for each remote operation. The blocking forms build a
 * JsonObject of arguments, pass it to the inherited RpcCall and unpack fields such as "_ret_" into
 * small result classes. The shorter callback overloads forward to the fuller one with
 * RpcCtrl.Default. The fuller one encodes arguments inside a try, so an encoding error reaches
 * fail and null is returned instead of a request, and errors while decoding the reply reach fail
 * too. PanelSettings goes both ways as plain JSON, with LabelingScheme sent as its integer
 * ordinal.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    public class Panel_2_0_4 : PowerMeter_2_0_4 {
        /// <summary>
        /// Names the remote type and chains it to PowerMeter_2_0_4's TypeInfo as parent; the
        /// two-argument constructor hands this to the base.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:2.0.4", PowerMeter_2_0_4.typeInfo);
        /// <summary>
        /// Holds only ints and an enum, all value types, so the member-wise copy in Clone is a
        /// full, independent copy.
        /// </summary>
        public class PanelSettings : System.ICloneable {
            public int meterCount = 0;
            public int panelSize = 0;
            public int columns = 0;
            /// <summary>
            /// SEQUENTIAL is ordinal 0, so a new instance encodes labelingScheme as 0.
            /// </summary>
            public Panel_2_0_4.LabelingScheme labelingScheme = Panel_2_0_4.LabelingScheme.SEQUENTIAL;
            public object Clone() {
                return new PanelSettings {
                    meterCount = meterCount,
                    panelSize = panelSize,
                    columns = columns,
                    labelingScheme = labelingScheme,
                };
            }
            /// <summary>
            /// The enum is written as its ordinal, e.g. ODD_EVEN becomes 1, so reordering
            /// LabelingScheme members changes what is sent.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["meterCount"] = meterCount,
                    ["panelSize"] = panelSize,
                    ["columns"] = columns,
                    ["labelingScheme"] = (int) labelingScheme,
                };
            }
            /// <summary>
            /// The agent parameter is not read here. The enum cast is unchecked, so an integer such
            /// as 5 becomes an unnamed LabelingScheme value rather than an error.
            /// </summary>
            public static Panel_2_0_4.PanelSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PanelSettings {
                    meterCount = (int) json["meterCount"],
                    panelSize = (int) json["panelSize"],
                    columns = (int) json["columns"],
                    labelingScheme = (Panel_2_0_4.LabelingScheme) (int) json["labelingScheme"],
                };
            }
        }
        /// <summary>
        /// The declaration order fixes the wire values: SEQUENTIAL is 0 and ODD_EVEN is 1.
        /// </summary>
        public enum LabelingScheme {
            SEQUENTIAL,
            ODD_EVEN,
        }
        /// <summary>
        /// Carries the settings before and after a change; both fields start as fresh default
        /// instances, so they are non-null unless assigned null.
        /// </summary>
        public class PanelSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_4.PanelSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Panel_2_0_4.PanelSettings oldSettings = new Panel_2_0_4.PanelSettings();
            public Panel_2_0_4.PanelSettings newSettings = new Panel_2_0_4.PanelSettings();
        }
        /// <summary>
        /// Wraps the decoded return value of getPanelSettings.
        /// </summary>
        public class GetPanelSettingsResult {
            public Panel_2_0_4.PanelSettings _ret_;
        }
        public class SetPanelSettingsResult {
            public int _ret_;
        }
        /// <summary>
        /// Maps integer keys to circuit proxies, as decoded by getCircuits.
        /// </summary>
        public class GetCircuitsResult {
            public System.Collections.Generic.IDictionary<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4> _ret_;
        }
        /// <summary>
        /// circuit starts as null, while config and settings start as default-constructed objects.
        /// </summary>
        public class CircuitCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_4.CircuitCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4 circuit = null;
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config config = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config();
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings settings = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings();
        }
        public class CircuitDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_2_0_4.CircuitDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config config = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config();
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings settings = new Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings();
        }
        /// <summary>
        /// Holds both the integer return code and the proxy for the created circuit, read from the
        /// "_ret_" and "circuit" fields of the reply.
        /// </summary>
        public class CreateCircuitResult {
            public int _ret_;
            public Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4 circuit;
        }
        public class DeleteCircuitResult {
            public int _ret_;
        }
        /// <summary>
        /// Takes the TypeInfo explicitly so that StaticCast can keep a proxy's own type
        /// information.
        /// </summary>
        public Panel_2_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti){}
        public Panel_2_0_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Builds a new proxy on the same agent and resource id without any type check here; a null
        /// proxy gives null.
        /// </summary>
        public static Com.Jalsarix.Idl.pdumodel.Panel_2_0_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult getPanelSettings() {
            // The call takes no parameters, so null is passed as the argument object.
            LightJson.JsonObject _args = null;
            LightJson.JsonObject _result = RpcCall("getPanelSettings", _args);
            // The "_ret_" member is cast to JsonObject and decoded with PanelSettings.Decode.
            return new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode((LightJson.JsonObject) _result["_ret_"], agent),
            };
        }
        /// <summary>
        /// Same as the fuller overload with default call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPanelSettings(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPanelSettings(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest getPanelSettings(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _args = null;
            // The lambda runs on the reply; fail is also handed to RpcCall alongside it.
            return RpcCall("getPanelSettings", _args, (LightJson.JsonObject _result) => {
                try {
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult _ret = new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetPanelSettingsResult {
                        _ret_ = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode((LightJson.JsonObject) _result["_ret_"], agent),
                    };
                    // rsp is called inside the try, so an exception thrown by the success handler
                    // itself is also routed to fail.
                    rsp(_ret);
                } catch(System.Exception _e) {
                    // With fail null, any decoding or handler exception is dropped silently.
                    if (fail != null)
                        fail(_e);
                }
            }, fail, rpcCtrl);
        }
        public Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult setPanelSettings(Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings settings) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            // A null settings throws NullReferenceException here to the caller, before anything is
            // sent.
            _args["settings"] = settings.Encode();
            LightJson.JsonObject _result = RpcCall("setPanelSettings", _args);
            return new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult {
                _ret_ = (int) _result["_ret_"],
            };
        }
        public Com.Jalsarix.Util.AsyncRequest setPanelSettings(Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest setPanelSettings(Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            // Encoding runs before RpcCall, so on failure no request is sent, fail is told, and
            // the caller receives null instead of an AsyncRequest.
            try {
                _args["settings"] = settings.Encode();
            } catch(System.Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            // Only the "_ret_" integer is read back from the reply.
            return RpcCall("setPanelSettings", _args, (LightJson.JsonObject _result) => {
                try {
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult _ret = new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.SetPanelSettingsResult {
                        _ret_ = (int) _result["_ret_"],
                    };
                    // Exceptions from rsp are caught below and passed to fail, as in the other
                    // callbacks.
                    rsp(_ret);
                } catch(System.Exception _e) {
                    if (fail != null)
                        fail(_e);
                }
            }, fail, rpcCtrl);
        }
        public Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult getCircuits() {
            LightJson.JsonObject _args = null;
            LightJson.JsonObject _result = RpcCall("getCircuits", _args);
            return new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult {
                _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4>(_result["_ret_"].AsJsonArray.Select((LightJson.JsonValue _value) => new KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4>(
                        (int) _value["key"],
                        Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _value["value"], agent))
                    ))),
            };
        }
        /// <summary>
        /// Same as the fuller overload with default call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getCircuits(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCircuits(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest getCircuits(AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _args = null;
            // Builds the same key-to-proxy dictionary as the blocking form, but inside the reply
            // callback.
            return RpcCall("getCircuits", _args, (LightJson.JsonObject _result) => {
                try {
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult _ret = new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.GetCircuitsResult {
                        _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4>(_result["_ret_"].AsJsonArray.Select((LightJson.JsonValue _value) => new KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4>(
                                (int) _value["key"],
                                Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _value["value"], agent))
                            ))),
                    };
                    // Any failure in building the dictionary or in rsp goes to fail.
                    rsp(_ret);
                } catch(System.Exception _e) {
                    if (fail != null)
                        fail(_e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Both config and settings are encoded before the call, so a null for either throws before
        /// anything is sent.
        /// </summary>
        public Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings settings) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            _args["config"] = config.Encode();
            _args["settings"] = settings.Encode();
            LightJson.JsonObject _result = RpcCall("createCircuit", _args);
            // The new circuit's proxy is decoded from the "circuit" member of the reply, next to
            // the "_ret_" code.
            return new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult {
                _ret_ = (int) _result["_ret_"],
                circuit = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _result["circuit"], agent)),
            };
        }
        /// <summary>
        /// Same as the fuller overload with default call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings settings, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            try {
                // Both encodings share one try, so if config fails, settings is not encoded and no
                // request is made.
                _args["config"] = config.Encode();
                _args["settings"] = settings.Encode();
            } catch(System.Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            // The reply callback decodes "_ret_" and "circuit" exactly as the blocking
            // createCircuit does.
            return RpcCall("createCircuit", _args, (LightJson.JsonObject _result) => {
                try {
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult _ret = new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CreateCircuitResult {
                        _ret_ = (int) _result["_ret_"],
                        circuit = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) _result["circuit"], agent)),
                    };
                    // rsp runs only when both fields decoded without an exception.
                    rsp(_ret);
                } catch(System.Exception _e) {
                    if (fail != null)
                        fail(_e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Sends the circuit's position as a plain integer and returns only the remote return code.
        /// </summary>
        public Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult deleteCircuit(int position) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            _args["position"] = position;
            LightJson.JsonObject _result = RpcCall("deleteCircuit", _args);
            return new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult {
                _ret_ = (int) _result["_ret_"],
            };
        }
        /// <summary>
        /// Same as the fuller overload with default call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.Util.AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            try {
                // Follows the same encode-then-send shape as the other overloads: an exception
                // here would reach fail and return null.
                _args["position"] = position;
            } catch(System.Exception _e) {
                if (fail != null)
                    fail(_e);
                return null;
            }
            // Only "_ret_" is read from the reply.
            return RpcCall("deleteCircuit", _args, (LightJson.JsonObject _result) => {
                try {
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult _ret = new Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.DeleteCircuitResult {
                        _ret_ = (int) _result["_ret_"],
                    };
                    // An exception from rsp is caught below and passed to fail when fail is set.
                    rsp(_ret);
                } catch(System.Exception _e) {
                    if (fail != null)
                        fail(_e);
                }
            }, fail, rpcCtrl);
        }
    }
}
