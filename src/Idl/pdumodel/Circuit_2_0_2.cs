/*
 * Client-side proxy for a remote circuit object, reached over JSON-RPC through an Agent and
 * addressed by a resource id. The nested data classes Config, Sensors, PoleSettings and Settings
 * each copy themselves with Clone and convert to and from LightJson objects with Encode and
 * Decode. The proxy methods call RpcCall with a method name and optional parameters, then decode
 * the reply's "_ret_" member into a small result wrapper. Each remote method has a blocking form
 * and two callback forms, and the shorter callback form forwards RpcCtrl.Default to the longer
 * one. In the callback forms, an exception from decoding or from the success handler goes to the
 * failure handler when one is given.
 */
using System.Linq;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.pdumodel  {
    /// <summary>
    /// The base ObjectProxy keeps the agent and resource id given to the constructors, and each
    /// public method turns into one RpcCall on that pair.
    /// </summary>
    public class Circuit_2_0_2: Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Holds the circuit's position and its wiring Type, as returned by getConfig.
        /// </summary>
        public class Config: System.ICloneable {
            public int position = 0;
            public Circuit_2_0_2.Type type = Type.ONE_PHASE_LN;
    
            public Config() {
            }
    
            #region ICloneable
    
            /// <summary>
            /// Both fields are value types, so the clone shares no state with the original.
            /// </summary>
            public object Clone() {
                var result = new Circuit_2_0_2.Config();
                result.position = this.position;
                result.type = this.type;
                return result;
            }
    
            #endregion
    
            #region JSON encoding/decoding
    
            /// <summary>
            /// The enum goes on the wire as its integer, so THREE_PHASE is written as 3 and
            /// ONE_PHASE_LN as 0.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["position"] = this.position;
                json["type"] = (int)this.type;;
                return json;
            }
    
            /// <summary>
            /// The integer under "type" is cast straight to Type with no range check, so a reply
            /// carrying 7 yields a Type value that matches none of the named members.
            /// </summary>
            public static Circuit_2_0_2.Config Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Circuit_2_0_2.Config result = new Circuit_2_0_2.Config();
                result.position = (int)json["position"];;
                result.type = (Circuit_2_0_2.Type)((int)json["type"]);
                return result;
            }
    
            #endregion
    
        }
    
        /// <summary>
        /// Wraps the decoded reply of getConfig; the field name _ret_ matches the reply member it
        /// is read from.
        /// </summary>
        public class GetConfigResult {
            public Circuit_2_0_2.Config _ret_;
        }
    
        /// <summary>
        /// Groups references to remote numeric sensors of one circuit; any field may be null, and
        /// each non-null field is a proxy object rather than a measured value.
        /// </summary>
        public class Sensors: System.ICloneable {
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 unbalancedCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7 activePowerDemand = null;
    
            public Sensors() {
            }
    
            #region ICloneable
    
            /// <summary>
            /// Only the references are copied, so the clone is a new container whose fields point
            /// at the same sensor proxy objects as the original.
            /// </summary>
            public object Clone() {
                var result = new Circuit_2_0_2.Sensors();
                result.current = this.current;
                result.activePower = this.activePower;
                result.reactivePower = this.reactivePower;
                result.apparentPower = this.apparentPower;
                result.powerFactor = this.powerFactor;
                result.phaseAngle = this.phaseAngle;
                result.displacementPowerFactor = this.displacementPowerFactor;
                result.activeEnergy = this.activeEnergy;
                result.unbalancedCurrent = this.unbalancedCurrent;
                result.crestFactor = this.crestFactor;
                result.activePowerDemand = this.activePowerDemand;
                return result;
            }
    
            #endregion
    
            #region JSON encoding/decoding
    
            /// <summary>
            /// A null field is written as JSON null instead of being left out, so every one of the
            /// eleven keys is present in the encoded object.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["current"] = this.current == null ? LightJson.JsonValue.Null : this.current.Encode();
                json["activePower"] = this.activePower == null ? LightJson.JsonValue.Null : this.activePower.Encode();
                json["reactivePower"] = this.reactivePower == null ? LightJson.JsonValue.Null : this.reactivePower.Encode();
                json["apparentPower"] = this.apparentPower == null ? LightJson.JsonValue.Null : this.apparentPower.Encode();
                json["powerFactor"] = this.powerFactor == null ? LightJson.JsonValue.Null : this.powerFactor.Encode();
                json["phaseAngle"] = this.phaseAngle == null ? LightJson.JsonValue.Null : this.phaseAngle.Encode();
                json["displacementPowerFactor"] = this.displacementPowerFactor == null ? LightJson.JsonValue.Null : this.displacementPowerFactor.Encode();
                json["activeEnergy"] = this.activeEnergy == null ? LightJson.JsonValue.Null : this.activeEnergy.Encode();
                json["unbalancedCurrent"] = this.unbalancedCurrent == null ? LightJson.JsonValue.Null : this.unbalancedCurrent.Encode();
                json["crestFactor"] = this.crestFactor == null ? LightJson.JsonValue.Null : this.crestFactor.Encode();
                json["activePowerDemand"] = this.activePowerDemand == null ? LightJson.JsonValue.Null : this.activePowerDemand.Encode();
                return json;
            }
    
            /// <summary>
            /// Each key is cast to a JsonObject and handed to ObjectProxy.Decode together with the
            /// agent, then NumericSensor_4_0_7.StaticCast turns the generic proxy into the typed
            /// sensor proxy, so later calls on the sensor go through the same agent as this
            /// circuit.
            /// </summary>
            public static Circuit_2_0_2.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Circuit_2_0_2.Sensors result = new Circuit_2_0_2.Sensors();
                result.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["current"], agent));;
                result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activePower"], agent));;
                result.reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["reactivePower"], agent));;
                result.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["apparentPower"], agent));;
                result.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["powerFactor"], agent));;
                result.phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["phaseAngle"], agent));;
                result.displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["displacementPowerFactor"], agent));;
                result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activeEnergy"], agent));;
                result.unbalancedCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["unbalancedCurrent"], agent));;
                result.crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["crestFactor"], agent));;
                result.activePowerDemand = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["activePowerDemand"], agent));;
                return result;
            }
    
            #endregion
    
        }
    
        /// <summary>
        /// Wraps the decoded reply of getSensors.
        /// </summary>
        public class GetSensorsResult {
            public Circuit_2_0_2.Sensors _ret_;
        }
    
        /// <summary>
        /// Wraps the pole list returned by getPoles; the list is built eagerly during decoding.
        /// </summary>
        public class GetPolesResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> _ret_;
        }
    
        /// <summary>
        /// Assigns one pole to a power line and a meter channel; used only as elements of
        /// Settings.poleSettings.
        /// </summary>
        public class PoleSettings: System.ICloneable {
            /// <summary>
            /// L1 is the default until the caller or a decoded reply sets another line.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0 line = Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0.L1;
            public int meterChannel = 0;
    
            public PoleSettings() {
            }
    
            #region ICloneable
    
            /// <summary>
            /// Both fields are value types, so the copy is fully independent of the original.
            /// </summary>
            public object Clone() {
                var result = new Circuit_2_0_2.PoleSettings();
                result.line = this.line;
                result.meterChannel = this.meterChannel;
                return result;
            }
    
            #endregion
    
            #region JSON encoding/decoding
    
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                // The line is sent as its enum integer, matching the cast used in Decode below.
                json["line"] = (int)this.line;;
                json["meterChannel"] = this.meterChannel;
                return json;
            }
    
            public static Circuit_2_0_2.PoleSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Circuit_2_0_2.PoleSettings result = new Circuit_2_0_2.PoleSettings();
                // As with Config.type, the integer is cast to PowerLine_3_0_0 without a check that
                // it names a defined member.
                result.line = (Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0)((int)json["line"]);
                result.meterChannel = (int)json["meterChannel"];;
                return result;
            }
    
            #endregion
    
        }
    
        /// <summary>
        /// Editable circuit settings: name, two integer ratings and one PoleSettings entry per
        /// pole. getSettings returns it, setSettings sends it, and SettingsChangedEvent carries two
        /// of them.
        /// </summary>
        public class Settings: System.ICloneable {
            public string name = "";
            public int rating = 0;
            public int ctRating = 0;
            /// <summary>
            /// Starting with an empty list lets Encode run on a fresh Settings; the LINQ projection
            /// in Encode throws if this field is set to null.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Circuit_2_0_2.PoleSettings> poleSettings = new System.Collections.Generic.List<Circuit_2_0_2.PoleSettings>();
    
            public Settings() {
            }
    
            #region ICloneable
    
            /// <summary>
            /// poleSettings is copied by reference, so the clone and the original share one list
            /// and the same PoleSettings objects; to change pole entries in only one of them, build
            /// a new list of cloned elements.
            /// </summary>
            public object Clone() {
                var result = new Circuit_2_0_2.Settings();
                result.name = this.name;
                result.rating = this.rating;
                result.ctRating = this.ctRating;
                result.poleSettings = this.poleSettings;
                return result;
            }
    
            #endregion
    
            #region JSON encoding/decoding
    
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["name"] = this.name;
                json["rating"] = this.rating;
                json["ctRating"] = this.ctRating;
                // Each PoleSettings is encoded in enumeration order, so a list of two poles
                // becomes a JSON array of two objects; a null element makes its Encode call throw.
                json["poleSettings"] = new LightJson.JsonArray(from _value in this.poleSettings select (LightJson.JsonValue)_value.Encode());
                return json;
            }
    
            public static Circuit_2_0_2.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Circuit_2_0_2.Settings result = new Circuit_2_0_2.Settings();
                result.name = (string)json["name"];;
                result.rating = (int)json["rating"];;
                result.ctRating = (int)json["ctRating"];;
                // The List constructor runs the query at once, so a malformed array element fails
                // here inside Decode rather than later when the list is read.
                result.poleSettings = new System.Collections.Generic.List<Circuit_2_0_2.PoleSettings>(from _value in json["poleSettings"].AsJsonArray select Circuit_2_0_2.PoleSettings.Decode((LightJson.JsonObject)_value, agent));
                return result;
            }
    
            #endregion
    
        }
    
        /// <summary>
        /// Event type carrying the settings before and after a change; it derives from UserEvent,
        /// and its typeInfo names UserEvent's type info as its parent.
        /// </summary>
        public class SettingsChangedEvent: Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// The new modifier hides the inherited typeInfo, so code that reads the static field
            /// through this class gets the event's own type name.
            /// </summary>
            public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Circuit_2_0_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Both fields start as fresh Settings, so a newly built event never holds null here
            /// until a caller assigns it.
            /// </summary>
            public Circuit_2_0_2.Settings oldSettings = new Circuit_2_0_2.Settings();
            public Circuit_2_0_2.Settings newSettings = new Circuit_2_0_2.Settings();
        }
    
        public class GetSettingsResult {
            public Circuit_2_0_2.Settings _ret_;
        }

        /// <summary>
        /// Holds the integer read from the reply's "_ret_" member of setSettings, unchanged.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }
    
        public const int ERR_INVALID_PARAM = 1;

        public const int ERR_METER_CHANNEL_BUSY = 2;

        /// <summary>
        /// Type information for this proxy, with no parent; the two-argument constructor uses it,
        /// and the new modifier hides the base class field of the same name.
        /// </summary>
        public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Circuit:2.0.2", null);
    
        /// <summary>
        /// Lets a caller pass explicit type information, which StaticCast does with the source
        /// proxy's StaticTypeInfo.
        /// </summary>
        public Circuit_2_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {}
        public Circuit_2_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
    
        /// <summary>
        /// No remote call and no type check take place: a null proxy gives null, and any other
        /// proxy is rewrapped with its agent, rid and static type info, so the result refers to the
        /// same remote object.
        /// </summary>
        public static new Circuit_2_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Circuit_2_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        /// <summary>
        /// Blocking call with no parameters, so null is passed as the params object; RpcCall
        /// returns the reply object, and only its "_ret_" member is decoded.
        /// </summary>
        public Circuit_2_0_2.GetConfigResult getConfig() {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            LightJson.JsonObject _result = RpcCall("getConfig", _params);
            Circuit_2_0_2.GetConfigResult _retObject = new Circuit_2_0_2.GetConfigResult();
            _retObject._ret_ = Circuit_2_0_2.Config.Decode((LightJson.JsonObject)_result["_ret_"], agent);
            return _retObject;
        }
        /// <summary>
        /// Same as the overload below, with the default RpcCtrl.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getConfig(AsyncRpcResponse<GetConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getConfig(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The lambda decodes "_ret_" only after the reply arrives; if decoding or rsp throws, the
        /// exception goes to fail, and when fail is null it is discarded. The return value is
        /// whatever AsyncRequest RpcCall gives back.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getConfig(AsyncRpcResponse<GetConfigResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _localRsp = (_result) => {
                 try {
                     Circuit_2_0_2.GetConfigResult _retObject = new Circuit_2_0_2.GetConfigResult();
                     _retObject._ret_ = Circuit_2_0_2.Config.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                     rsp(_retObject);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            };
            return RpcCall("getConfig", _params, _localRsp, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking call; the reply's "_ret_" object is decoded into Sensors, which turns each
        /// sensor entry into a proxy bound to this agent.
        /// </summary>
        public Circuit_2_0_2.GetSensorsResult getSensors() {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            LightJson.JsonObject _result = RpcCall("getSensors", _params);
            Circuit_2_0_2.GetSensorsResult _retObject = new Circuit_2_0_2.GetSensorsResult();
            _retObject._ret_ = Circuit_2_0_2.Sensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
            return _retObject;
        }
        /// <summary>
        /// Uses RpcCtrl.Default and otherwise behaves as the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same callback pattern as getConfig: the sensor decoding and the call to rsp share one
        /// try block, so an exception thrown inside rsp also reaches fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _localRsp = (_result) => {
                 try {
                     Circuit_2_0_2.GetSensorsResult _retObject = new Circuit_2_0_2.GetSensorsResult();
                     _retObject._ret_ = Circuit_2_0_2.Sensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                     rsp(_retObject);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            };
            return RpcCall("getSensors", _params, _localRsp, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking call; "_ret_" must be a JSON array, and each element is decoded with
        /// Pole_2_0_0.Decode in array order.
        /// </summary>
        public Circuit_2_0_2.GetPolesResult getPoles() {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            LightJson.JsonObject _result = RpcCall("getPoles", _params);
            Circuit_2_0_2.GetPolesResult _retObject = new Circuit_2_0_2.GetPolesResult();
            _retObject._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent));
            return _retObject;
        }
        /// <summary>
        /// Uses RpcCtrl.Default and otherwise behaves as the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The pole list is built inside the callback, so a malformed element is reported through
        /// fail rather than thrown to the caller of this method.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _localRsp = (_result) => {
                 try {
                     Circuit_2_0_2.GetPolesResult _retObject = new Circuit_2_0_2.GetPolesResult();
                     _retObject._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent));
                     rsp(_retObject);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            };
            return RpcCall("getPoles", _params, _localRsp, fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking call returning the decoded Settings, including a freshly built pole settings
        /// list.
        /// </summary>
        public Circuit_2_0_2.GetSettingsResult getSettings() {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            LightJson.JsonObject _result = RpcCall("getSettings", _params);
            Circuit_2_0_2.GetSettingsResult _retObject = new Circuit_2_0_2.GetSettingsResult();
            _retObject._ret_ = Circuit_2_0_2.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
            return _retObject;
        }
        /// <summary>
        /// Uses RpcCtrl.Default and otherwise behaves as the three-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Decoding and rsp run inside the reply callback; an exception from either goes to fail
        /// when it is not null.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Prepare request parameters
            LightJson.JsonObject _params = null;
            // Perform RPC call
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _localRsp = (_result) => {
                 try {
                     Circuit_2_0_2.GetSettingsResult _retObject = new Circuit_2_0_2.GetSettingsResult();
                     _retObject._ret_ = Circuit_2_0_2.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                     rsp(_retObject);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            };
            return RpcCall("getSettings", _params, _localRsp, fail, rpcCtrl);
        }

        /// <summary>
        /// The settings are encoded before any call is made, so a null argument or a null pole
        /// entry throws here and nothing is sent.
        /// </summary>
        public Circuit_2_0_2.SetSettingsResult setSettings(Circuit_2_0_2.Settings settings) {
            // Prepare request parameters
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            // Perform RPC call
            LightJson.JsonObject _result = RpcCall("setSettings", _params);
            Circuit_2_0_2.SetSettingsResult _retObject = new Circuit_2_0_2.SetSettingsResult();
            // The reply's "_ret_" is read as a plain integer, not decoded into an object.
            _retObject._ret_ = (int)_result["_ret_"];
            return _retObject;
        }
        /// <summary>
        /// Uses RpcCtrl.Default and otherwise behaves as the four-argument overload.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setSettings(Circuit_2_0_2.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the other callback methods, this one encodes a parameter before the call, so it
        /// also catches encoding errors as well as reply errors.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setSettings(Circuit_2_0_2.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Prepare request parameters
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try {
                // An exception from Encode, such as one caused by a null settings argument, is
                // caught here instead of reaching the caller.
                _params["settings"] = settings.Encode();
            } catch (System.Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                // On an encoding failure no request is sent and the caller gets null instead of an
                // AsyncRequest, so code that cancels or tracks the request has to check for null.
                return null;
            }
            // Perform RPC call
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _localRsp = (_result) => {
                 try {
                     Circuit_2_0_2.SetSettingsResult _retObject = new Circuit_2_0_2.SetSettingsResult();
                     // The cast runs inside the try block, so a reply whose "_ret_" is not a
                     // number reaches fail instead of rsp.
                     _retObject._ret_ = (int)_result["_ret_"];
                     rsp(_retObject);
                } catch (System.Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            };
            return RpcCall("setSettings", _params, _localRsp, fail, rpcCtrl);
        }

        /// <summary>
        /// Config.Encode and Config.Decode carry these values as their integers, so the number
        /// assigned to each member must stay as it is for both sides to agree.
        /// </summary>
        public enum Type {
            // Each pole has a single live wire and a single N (neutral) wire
            ONE_PHASE_LN = 0,
            // Each pole has two live wires
            ONE_PHASE_LL = 1,
            // Some poles have two live wires and some poles have a single live wire and a single N (neutral) wire
            ONE_PHASE_LLN = 2,
            THREE_PHASE = 3
        }

    }
}
