/*
 * Client-side proxy for a remote panel object reached over JSON-RPC through an agent, extending
 * the power-meter proxy. Each of its five remote operations has a blocking form, which calls
 * RpcCall and decodes the reply's "_ret_" field into a small result class. Each also has two
 * asynchronous overloads: the shorter one supplies RpcCtrl.Default and the longer one encodes
 * parameters, sends them and decodes the reply inside a callback. Panel settings travel as a JSON
 * object of four numbers, while circuits come back as object references decoded into proxies and
 * narrowed with Circuit_1_0_4.StaticCast. Nested event classes describe settings changes and
 * circuit creation or deletion, each with its own TypeInfo name.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System.Linq;
    using LightJson;
    using Com.Jalsarix.Util;
    
    /// <summary>
    /// The remote type identity of this proxy is typeInfo below, "pdumodel.Panel:1.1.6", whose
    /// parent is PowerMeter_1_1_6's type info.
    /// </summary>
    public class Panel_1_1_6 : PowerMeter_1_1_6 {
        /// <summary>
        /// Takes the type info explicitly so that StaticCast can keep the static type info of the
        /// proxy it converts.
        /// </summary>
        public Panel_1_1_6(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        
        /// <summary>
        /// Everyday constructor: binds agent and resource id with this class's own typeInfo.
        /// </summary>
        public Panel_1_1_6(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        
        /// <summary>
        /// Hides the base StaticCast. It only wraps the same agent, rid and static type info in a
        /// new Panel_1_1_6, with no remote call made here. A null proxy gives null.
        /// </summary>
        public static new Panel_1_1_6 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return ((proxy == null) ? null : new Panel_1_1_6(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        
        /// <summary>
        /// getPanelSettings takes no arguments, so _params stays null. The reply's "_ret_" must be
        /// a JSON object, because the cast to JsonObject precedes PanelSettings.Decode.
        /// </summary>
        public Panel_1_1_6.GetPanelSettingsResult getPanelSettings() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getPanelSettings", _params);
            return new Panel_1_1_6.GetPanelSettingsResult() {
                _ret_ = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode(((JsonObject)(_ret["_ret_"])), agent)};
        }
        
        /// <summary>
        /// Convenience overload that only fills in RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPanelSettings(AsyncRpcResponse<Panel_1_1_6.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPanelSettings(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Decoding and the rsp call both sit inside the try. An exception from the reply's shape
        /// or from the caller's own rsp handler is therefore routed to fail, or dropped silently
        /// when fail is null. fail is also handed to RpcCall itself.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPanelSettings(AsyncRpcResponse<Panel_1_1_6.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _ret = RpcCall("getPanelSettings", _params, delegate(JsonObject _result) {
                        try {
                            Panel_1_1_6.GetPanelSettingsResult result = new Panel_1_1_6.GetPanelSettingsResult();
                            result._ret_ = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode(((JsonObject)(_result["_ret_"])), agent);
                            rsp(result);
                        }
                        catch (System.Exception _e) {
                            if (fail != null) {
                                fail(_e);
                            }
                        }
                    }
                    , fail, rpcCtrl);
            return _ret;
        }
        
        /// <summary>
        /// There is no null check on settings. A null argument throws NullReferenceException from
        /// Encode to the caller before any call is sent. The integer returned in "_ret_" is passed
        /// back unchanged.
        /// </summary>
        public Panel_1_1_6.SetPanelSettingsResult setPanelSettings(Panel_1_1_6.PanelSettings settings) {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _ret = RpcCall("setPanelSettings", _params);
            return new Panel_1_1_6.SetPanelSettingsResult() {
                _ret_ = ((int)(_ret["_ret_"]))};
        }
        
        public Com.Jalsarix.Util.AsyncRequest setPanelSettings(Panel_1_1_6.PanelSettings settings, AsyncRpcResponse<Panel_1_1_6.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Encoding sits in its own try, ahead of RpcCall. If it throws, fail (when set) receives
        /// the exception and the method returns null instead of an AsyncRequest, so callers must
        /// allow for a null return.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setPanelSettings(Panel_1_1_6.PanelSettings settings, AsyncRpcResponse<Panel_1_1_6.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["settings"] = settings.Encode();
            }
            catch (System.Exception _e) {
                if (fail != null) {
                    fail(_e);
                }
                return null;
            }
            AsyncRequest _ret = RpcCall("setPanelSettings", _params, delegate(JsonObject _result) {
                        try {
                            Panel_1_1_6.SetPanelSettingsResult result = new Panel_1_1_6.SetPanelSettingsResult();
                            result._ret_ = ((int)(_result["_ret_"]));
                            rsp(result);
                        }
                        catch (System.Exception _e) {
                            if (fail != null) {
                                fail(_e);
                            }
                        }
                    }
                    , fail, rpcCtrl);
            return _ret;
        }
        
        /// <summary>
        /// The reply's "_ret_" is an array of {key, value} pairs rather than a JSON map. Each key
        /// is cast to int and each value is decoded as an object reference, then narrowed to a
        /// Circuit_1_0_4 proxy. For example, [{"key":3,"value":{...}}] becomes a dictionary mapping
        /// 3 to that circuit's proxy.
        /// </summary>
        public Panel_1_1_6.GetCircuitsResult getCircuits() {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getCircuits", _params);
            return new Panel_1_1_6.GetCircuitsResult() {
                _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create(_ret["_ret_"].AsJsonArray.Select(
                            _value => new System.Collections.Generic.KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4>(((int)(_value["key"])), Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((JsonObject)(_value["value"])), agent)))))};
        }
        
        public Com.Jalsarix.Util.AsyncRequest getCircuits(AsyncRpcResponse<Panel_1_1_6.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getCircuits(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same pair-array decoding as the blocking getCircuits, but inside the callback, so a
        /// malformed element reaches fail rather than the caller.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getCircuits(AsyncRpcResponse<Panel_1_1_6.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            AsyncRequest _ret = RpcCall("getCircuits", _params, delegate(JsonObject _result) {
                        try {
                            Panel_1_1_6.GetCircuitsResult result = new Panel_1_1_6.GetCircuitsResult();
                            result._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(
                                            _value => new System.Collections.Generic.KeyValuePair<int, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4>(((int)(_value["key"])), Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((JsonObject)(_value["value"])), agent)))));
                            rsp(result);
                        }
                        catch (System.Exception _e) {
                            if (fail != null) {
                                fail(_e);
                            }
                        }
                    }
                    , fail, rpcCtrl);
            return _ret;
        }
        
        /// <summary>
        /// config is encoded before settings, and either being null throws before the call is sent.
        /// The reply carries both an int "_ret_" and a "circuit" reference. That reference is
        /// decoded and narrowed, and StaticCast passes a null proxy through as null.
        /// </summary>
        public Panel_1_1_6.CreateCircuitResult createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings settings) {
            JsonObject _params = new JsonObject();
            _params["config"] = config.Encode();
            _params["settings"] = settings.Encode();
            JsonObject _ret = RpcCall("createCircuit", _params);
            return new Panel_1_1_6.CreateCircuitResult() {
                _ret_ = ((int)(_ret["_ret_"])), circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.StaticCast(
                        Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((JsonObject)(_ret["circuit"])), agent))};
        }
        
        public Com.Jalsarix.Util.AsyncRequest createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings settings, AsyncRpcResponse<Panel_1_1_6.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// If config.Encode throws, settings is never encoded; fail is invoked and null is
        /// returned, so the request is never sent.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest createCircuit(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config config, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings settings, AsyncRpcResponse<Panel_1_1_6.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["config"] = config.Encode();
                _params["settings"] = settings.Encode();
            }
            catch (System.Exception _e) {
                if (fail != null) {
                    fail(_e);
                }
                return null;
            }
            AsyncRequest _ret = RpcCall("createCircuit", _params, delegate(JsonObject _result) {
                        try {
                            Panel_1_1_6.CreateCircuitResult result = new Panel_1_1_6.CreateCircuitResult();
                            result._ret_ = ((int)(_result["_ret_"]));
                            result.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((JsonObject)(_result["circuit"])), agent));
                            rsp(result);
                        }
                        catch (System.Exception _e) {
                            if (fail != null) {
                                fail(_e);
                            }
                        }
                    }
                    , fail, rpcCtrl);
            return _ret;
        }
        
        /// <summary>
        /// position is sent as a JSON number through a double cast. Every int value is exact as a
        /// double, so no position is altered on the wire.
        /// </summary>
        public Panel_1_1_6.DeleteCircuitResult deleteCircuit(int position) {
            JsonObject _params = new JsonObject();
            _params["position"] = ((double)(position));
            JsonObject _ret = RpcCall("deleteCircuit", _params);
            return new Panel_1_1_6.DeleteCircuitResult() {
                _ret_ = ((int)(_ret["_ret_"]))};
        }
        
        public Com.Jalsarix.Util.AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Panel_1_1_6.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Follows the same guard-then-send pattern as the other asynchronous overloads: an
        /// encoding failure goes to fail with a null return, and a reply failure goes to fail from
        /// the callback.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Panel_1_1_6.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["position"] = ((double)(position));
            }
            catch (System.Exception _e) {
                if (fail != null) {
                    fail(_e);
                }
                return null;
            }
            AsyncRequest _ret = RpcCall("deleteCircuit", _params, delegate(JsonObject _result) {
                        try {
                            Panel_1_1_6.DeleteCircuitResult result = new Panel_1_1_6.DeleteCircuitResult();
                            result._ret_ = ((int)(_result["_ret_"]));
                            rsp(result);
                        }
                        catch (System.Exception _e) {
                            if (fail != null) {
                                fail(_e);
                            }
                        }
                    }
                    , fail, rpcCtrl);
            return _ret;
        }
        
        /// <summary>
        /// Declared with new to hide PowerMeter_1_1_6.typeInfo. The parent link records that a
        /// panel is also a power meter.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:1.1.6", PowerMeter_1_1_6.typeInfo);
        
        /// <summary>
        /// Plain value record exchanged by getPanelSettings, setPanelSettings and
        /// PanelSettingsChangedEvent. All four fields are value types, so Clone's field-by-field
        /// copy yields a fully independent instance.
        /// </summary>
        public class PanelSettings : System.ICloneable {
            
            public int meterCount = 0;
            
            public int panelSize = 0;
            
            public int columns = 0;
            
            /// <summary>
            /// Defaults to SEQUENTIAL, numeric value 0, which matches the zero defaults of the
            /// other fields.
            /// </summary>
            public Panel_1_1_6.LabelingScheme labelingScheme = Panel_1_1_6.LabelingScheme.SEQUENTIAL;
            
            public PanelSettings() {
            }
            
            public object Clone() {
                object _result = new Panel_1_1_6.PanelSettings() {
                    meterCount = this.meterCount, panelSize = this.panelSize, columns = this.columns, labelingScheme = this.labelingScheme};
                return _result;
            }
            
            /// <summary>
            /// Every field goes out as a JSON number, including the enum, which is sent as its
            /// underlying int. ODD_EVEN, for example, encodes as 1.0 under "labelingScheme".
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new JsonObject() {
                    ["meterCount"] = ((double)(this.meterCount)), ["panelSize"] = ((double)(this.panelSize)), ["columns"] = ((double)(this.columns)), 
                        ["labelingScheme"] = ((double)(this.labelingScheme))};
            }
            
            /// <summary>
            /// Reverses Encode by casting each number to int and labelingScheme from int to the
            /// enum. A C# enum cast does not reject unknown values, so an incoming 5 becomes an
            /// unnamed LabelingScheme value rather than an error. A missing or non-numeric field
            /// makes the int cast fail.
            /// </summary>
            public static Panel_1_1_6.PanelSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Panel_1_1_6.PanelSettings() {
                    meterCount = ((int)(json["meterCount"])), panelSize = ((int)(json["panelSize"])), columns = ((int)(json["columns"])), labelingScheme = ((Panel_1_1_6.LabelingScheme)(((int)(json["labelingScheme"]))))};
            }
        }
        
        /// <summary>
        /// Event carrying the settings before and after a change. Both fields start as fresh
        /// default instances, so they are not null unless set that way.
        /// </summary>
        public class PanelSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public Panel_1_1_6.PanelSettings oldSettings = new Panel_1_1_6.PanelSettings();
            
            public Panel_1_1_6.PanelSettings newSettings = new Panel_1_1_6.PanelSettings();
            
            public PanelSettingsChangedEvent() {
            }
            
            /// <summary>
            /// Event type name is scoped under Panel_1_1_6 with its own version, and its parent is
            /// UserEvent's type info.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_6.PanelSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        
        /// <summary>
        /// Holder for the decoded settings returned by getPanelSettings.
        /// </summary>
        public class GetPanelSettingsResult {
            
            public Panel_1_1_6.PanelSettings _ret_;
        }
        
        /// <summary>
        /// Holds the integer status from setPanelSettings exactly as the remote side returned it.
        /// </summary>
        public class SetPanelSettingsResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Keys are the integer "key" values from the reply's pair array, and values are circuit
        /// proxies.
        /// </summary>
        public class GetCircuitsResult {
            
            public System.Collections.Generic.IDictionary<int, Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4> _ret_;
        }
        
        /// <summary>
        /// Unlike config and settings, circuit defaults to null rather than a new instance, since a
        /// proxy needs an agent and resource id to exist.
        /// </summary>
        public class CircuitCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4 circuit = null;
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config config = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config();
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings settings = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings();
            
            public CircuitCreatedEvent() {
            }
            
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_6.CircuitCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        
        /// <summary>
        /// Carries no circuit proxy, only the deleted circuit's config and settings, each
        /// defaulting to a new instance.
        /// </summary>
        public class CircuitDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config config = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config();
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings settings = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings();
            
            public CircuitDeletedEvent() {
            }
            
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_6.CircuitDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        
        /// <summary>
        /// Filled from two reply fields: the integer "_ret_" and the decoded "circuit" proxy, which
        /// may be null.
        /// </summary>
        public class CreateCircuitResult {
            
            public int _ret_;
            
            public Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4 circuit;
        }
        
        /// <summary>
        /// Holds the integer status from deleteCircuit as returned.
        /// </summary>
        public class DeleteCircuitResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// These numeric values are what PanelSettings.Encode and Decode put on the wire, so
        /// renumbering them changes what is sent and how replies are read.
        /// </summary>
        public enum LabelingScheme : int {
            
            SEQUENTIAL = 0,
            
            ODD_EVEN = 1,
        }
    }
}
