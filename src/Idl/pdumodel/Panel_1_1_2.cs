/*
 * Wraps a remote panel object as a proxy whose methods turn each operation into a named remote
 * call. Parameters are encoded into a JsonObject and passed to the inherited RpcCall, and the
 * reply's "_ret_" field (plus "circuit" for creation) is decoded into a small result class. Each
 * operation comes in three forms: a blocking one, one taking success and failure callbacks, and
 * one that also takes an RpcCtrl; the two-callback form forwards RpcCtrl.Default to the third.
 * PanelSettings carries the layout values both ways through Encode and Decode, and the event
 * classes hold the data that panel and circuit changes report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;
namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// Proxy for a panel that adds settings and circuit operations on top of everything inherited
    /// from PowerMeter_1_1_2.
    /// </summary>
    public class Panel_1_1_2 : PowerMeter_1_1_2
    {
        /// <summary>
        /// Plain value holder for the panel layout, sent by setPanelSettings and returned by
        /// getPanelSettings.
        /// </summary>
        public class PanelSettings : ICloneable
        {
            /// <summary>
            /// All fields default to zero and SEQUENTIAL, so a freshly built instance encodes as
            /// all zeros.
            /// </summary>
            public int meterCount = 0;
            public int panelSize = 0;
            public int columns = 0;
            public Panel_1_1_2.LabelingScheme labelingScheme = Panel_1_1_2.LabelingScheme.SEQUENTIAL;
            public PanelSettings()
            {
            }
            /// <summary>
            /// Every field is an int or an enum, so this member-by-member copy shares no state with
            /// the original.
            /// </summary>
            public Object Clone()
            {
                return new Panel_1_1_2.PanelSettings()
                {
                    meterCount = meterCount,
                    panelSize = panelSize,
                    columns = columns,
                    labelingScheme = labelingScheme
                };
            }
            /// <summary>
            /// The enum goes over the wire as its ordinal, so ODD_EVEN encodes as 1 and SEQUENTIAL
            /// as 0.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject()
                {
                    ["meterCount"] = meterCount, ["panelSize"] = panelSize, ["columns"] = columns, ["labelingScheme"] = (int)labelingScheme
                };
            }
            /// <summary>
            /// Reverses Encode field by field; the agent argument is not used here. The enum cast
            /// does no range check, so a number such as 5 becomes an undefined LabelingScheme value
            /// rather than an error.
            /// </summary>
            public static Panel_1_1_2.PanelSettings Decode(JsonObject json, Agent agent)
            {
                return new Panel_1_1_2.PanelSettings()
                {
                    meterCount = (int)json["meterCount"], panelSize = (int)json["panelSize"], columns = (int)json["columns"], labelingScheme = (Panel_1_1_2.LabelingScheme)(int)json["labelingScheme"]
                };
            }
        }
        /// <summary>
        /// Change event that carries the panel layout as it was before and after the change, both
        /// starting as default PanelSettings.
        /// </summary>
        public class PanelSettingsChangedEvent : Idl._event.UserEvent
        {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_2.PanelSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Panel_1_1_2.PanelSettings oldSettings = new Panel_1_1_2.PanelSettings();
            public Panel_1_1_2.PanelSettings newSettings = new Panel_1_1_2.PanelSettings();
            public PanelSettingsChangedEvent()
            {
            }
        }
        /// <summary>
        /// Declaration order fixes the ordinals used on the wire: SEQUENTIAL is 0 and ODD_EVEN is
        /// 1.
        /// </summary>
        public enum LabelingScheme
        {
            SEQUENTIAL,
            ODD_EVEN,
        }
        public class GetPanelSettingsResult
        {
            public Panel_1_1_2.PanelSettings _ret_;
            public GetPanelSettingsResult()
            {
            }
        }
        public class SetPanelSettingsResult
        {
            /// <summary>
            /// Integer read from the reply's "_ret_" field; none of the methods here check its
            /// value.
            /// </summary>
            public int _ret_;
            public SetPanelSettingsResult()
            {
            }
        }
        public class GetCircuitsResult
        {
            /// <summary>
            /// Circuit proxies keyed by the integer "key" of each entry in the reply array.
            /// </summary>
            public IDictionary<int, Circuit_1_0_1> _ret_;
            public GetCircuitsResult()
            {
            }
        }
        /// <summary>
        /// Circuit is null unless set, while config and settings start as default objects.
        /// </summary>
        public class CircuitCreatedEvent : Idl._event.UserEvent
        {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_2.CircuitCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Circuit_1_0_1 circuit = null;
            public Circuit_1_0_1.Config config = new Circuit_1_0_1.Config();
            public Circuit_1_0_1.Settings settings = new Circuit_1_0_1.Settings();
            public CircuitCreatedEvent()
            {
            }
        }
        public class CircuitDeletedEvent : Idl._event.UserEvent
        {
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_2.CircuitDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Only the config and settings are kept here, with no circuit proxy.
            /// </summary>
            public Circuit_1_0_1.Config config = new Circuit_1_0_1.Config();
            public Circuit_1_0_1.Settings settings = new Circuit_1_0_1.Settings();
            public CircuitDeletedEvent()
            {
            }
        }
        public class CreateCircuitResult
        {
            public int _ret_;
            /// <summary>
            /// Proxy for the new circuit, decoded from the reply's "circuit" field.
            /// </summary>
            public Circuit_1_0_1 circuit;
            public CreateCircuitResult()
            {
            }
        }
        public class DeleteCircuitResult
        {
            public int _ret_;
            public DeleteCircuitResult()
            {
            }
        }
        /// <summary>
        /// Names this interface and links it to PowerMeter_1_1_2's type info as its base.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:1.1.2", PowerMeter_1_1_2.typeInfo);
        public Panel_1_1_2(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Uses this class's own typeInfo, for when the caller knows the object's exact type.
        /// </summary>
        public Panel_1_1_2(Agent agent, String rid)
            : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Reuses the proxy's agent, rid and static type info, so the new Panel_1_1_2 addresses the
        /// same remote object; null yields null.
        /// </summary>
        public static Panel_1_1_2 StaticCast(ObjectProxy proxy)
        {
            return (proxy == null) ? null : new Panel_1_1_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public Panel_1_1_2.GetPanelSettingsResult getPanelSettings()
        {
            
            // This call takes no parameters, so null is passed in place of a parameter object.
            JsonObject _params = null;
            JsonObject _result = RpcCall("getPanelSettings", _params);
            return new Panel_1_1_2.GetPanelSettingsResult()
            {
                _ret_ = Panel_1_1_2.PanelSettings.Decode(((JsonObject)_result["_ret_"]), this.agent)
            };
        }
        /// <summary>
        /// Uses RpcCtrl.Default; the overload below does the work.
        /// </summary>
        public AsyncRequest getPanelSettings(AsyncRpcResponse<Panel_1_1_2.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getPanelSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The returned AsyncRequest comes straight from RpcCall, and the result arrives later
        /// through rsp.
        /// </summary>
        public AsyncRequest getPanelSettings(AsyncRpcResponse<Panel_1_1_2.GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getPanelSettings", _params, delegate(JsonObject _result)
            {
                // The success handler also runs inside this try, so an exception thrown by rsp is
                // reported to fail as well.
                try
                {
                    Panel_1_1_2.GetPanelSettingsResult _rspValue = new Panel_1_1_2.GetPanelSettingsResult();
                    _rspValue._ret_ = Panel_1_1_2.PanelSettings.Decode(((JsonObject)_result["_ret_"]), this.agent);
                    rsp(_rspValue);
                }
                catch(Exception e)
                {
                    // With no failure callback, a decoding error is swallowed and rsp is never
                    // called.
                    if(fail != null) {
                        fail(e);
                        }
                }
            }, fail, rpcCtrl);
        }

        
        public Panel_1_1_2.SetPanelSettingsResult setPanelSettings(Panel_1_1_2.PanelSettings settings)
        {
            
            JsonObject _params = new JsonObject();
            // A null settings argument throws NullReferenceException here, before any remote call
            // is made.
            _params["settings"] = settings.Encode();
            JsonObject _result = RpcCall("setPanelSettings", _params);
            return new Panel_1_1_2.SetPanelSettingsResult()
            {
                _ret_ = (int)_result["_ret_"]
            };
        }
        public AsyncRequest setPanelSettings(Panel_1_1_2.PanelSettings settings, AsyncRpcResponse<Panel_1_1_2.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setPanelSettings(Panel_1_1_2.PanelSettings settings, AsyncRpcResponse<Panel_1_1_2.SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // An encoding error is passed to fail, if given, and execution then goes on to RpcCall
            // below.
            try
            {
                _params["settings"] = settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null) {
                       fail(e);
                }
                return null;
            }
            return RpcCall("setPanelSettings", _params, delegate(JsonObject _result)
            {
                try
                {
                    Panel_1_1_2.SetPanelSettingsResult _rspValue = new Panel_1_1_2.SetPanelSettingsResult();
                    _rspValue._ret_ = (int)_result["_ret_"];
                    rsp(_rspValue);
                }
                catch(Exception e)
                {
                    if(fail != null) {
                        fail(e);
                        }
                }
            }, fail, rpcCtrl);
        }
        
        public Panel_1_1_2.GetCircuitsResult getCircuits()
        {
            
            JsonObject _params = null;
            JsonObject _result = RpcCall("getCircuits", _params);
            // "_ret_" is an array of key/value objects. For example, an entry
            // {"key":3,"value":{...}} becomes a map entry from 3 to the decoded object proxy,
            // which is cast to Circuit_1_0_1.
            return new Panel_1_1_2.GetCircuitsResult()
            {
                _ret_ = Com.Jalsarix.Util.DictionaryHelper.Create((from _value in _result["_ret_"].AsJsonArray select new KeyValuePair<int, Circuit_1_0_1>((int)_value["key"], Circuit_1_0_1.StaticCast(ObjectProxy.Decode(((JsonObject)_value["value"]), this.agent))) ))
            };
        }
        public AsyncRequest getCircuits(AsyncRpcResponse<Panel_1_1_2.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getCircuits(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getCircuits(AsyncRpcResponse<Panel_1_1_2.GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getCircuits", _params, delegate(JsonObject _result)
            {
                try
                {
                    Panel_1_1_2.GetCircuitsResult _rspValue = new Panel_1_1_2.GetCircuitsResult();
                    // Same decoding as the blocking getCircuits, done inside the callback so that
                    // failures reach fail.
                    _rspValue._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create((from _value in _result["_ret_"].AsJsonArray select new KeyValuePair<int, Circuit_1_0_1>((int)_value["key"], Circuit_1_0_1.StaticCast(ObjectProxy.Decode(((JsonObject)_value["value"]), this.agent))) ));
                    rsp(_rspValue);
                }
                catch(Exception e)
                {
                    if(fail != null) {
                        fail(e);
                        }
                }
            }, fail, rpcCtrl);
        }

        public Panel_1_1_2.CreateCircuitResult createCircuit(Circuit_1_0_1.Config config, Circuit_1_0_1.Settings settings)
        {
            JsonObject _params = new JsonObject();
            // Both arguments are encoded by Circuit_1_0_1's own Encode, so neither may be null.
            _params["config"] = config.Encode();
            _params["settings"] = settings.Encode();
            JsonObject _result = RpcCall("createCircuit", _params);
            // The reply carries an integer "_ret_" and the new circuit as an object proxy, which
            // StaticCast turns into a Circuit_1_0_1.
            return new Panel_1_1_2.CreateCircuitResult()
            {
                _ret_ = (int)_result["_ret_"], circuit = Circuit_1_0_1.StaticCast(ObjectProxy.Decode(((JsonObject)_result["circuit"]), this.agent))
            };
        }

        public AsyncRequest createCircuit(Circuit_1_0_1.Config config, Circuit_1_0_1.Settings settings, AsyncRpcResponse<Panel_1_1_2.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest createCircuit(Circuit_1_0_1.Config config, Circuit_1_0_1.Settings settings, AsyncRpcResponse<Panel_1_1_2.CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
                _params["config"] = config.Encode();
                _params["settings"] = settings.Encode();
            }
            catch (Exception e)
            {
                if (fail != null) {
                       fail(e);
                }
                return null;
            }
            return RpcCall("createCircuit", _params, delegate(JsonObject _result)
            {
                try
                {
                    Panel_1_1_2.CreateCircuitResult _rspValue = new Panel_1_1_2.CreateCircuitResult();
                    _rspValue._ret_ = (int)_result["_ret_"];
                    // Decoded after "_ret_", so a bad "_ret_" value stops decoding before the
                    // circuit is read.
                    _rspValue.circuit = Circuit_1_0_1.StaticCast(ObjectProxy.Decode(((JsonObject)_result["circuit"]), this.agent));
                    rsp(_rspValue);
                }
                catch(Exception e)
                {
                    if(fail != null) {
                        fail(e);
                        }
                }
            }, fail, rpcCtrl);
        }
        public Panel_1_1_2.DeleteCircuitResult deleteCircuit(int position)
        {
            JsonObject _params = new JsonObject();
            // The circuit is chosen by its integer position, the same key that getCircuits uses in
            // its map.
            _params["position"] = position;
            JsonObject _result = RpcCall("deleteCircuit", _params);
            return new Panel_1_1_2.DeleteCircuitResult()
            {
                _ret_ = (int)_result["_ret_"]
            };
        }
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Panel_1_1_2.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<Panel_1_1_2.DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try
            {
                // Assigning an int cannot fail here, so this try only keeps the same shape as the
                // other callback methods.
                _params["position"] = position;
            }
            catch (Exception e)
            {
                if (fail != null) {
                       fail(e);
                }
                return null;
            }
            return RpcCall("deleteCircuit", _params, delegate(JsonObject _result)
            {
                try
                {
                    Panel_1_1_2.DeleteCircuitResult _rspValue = new Panel_1_1_2.DeleteCircuitResult();
                    _rspValue._ret_ = (int)_result["_ret_"];
                    rsp(_rspValue);
                }
                catch(Exception e)
                {
                    if(fail != null) {
                        fail(e);
                        }
                }
            }, fail, rpcCtrl);
        }
    }
}
