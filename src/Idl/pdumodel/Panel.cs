/*
 * Client-side proxy for a remote panel. It extends PowerMeter with calls to read and write panel
 * settings and to list, create and delete circuits. Each call encodes its arguments into a
 * JsonObject, sends them through the inherited RpcCall, and decodes the reply into one of the
 * nested result classes; every call has a blocking form, a handler-based form and a
 * default-control asynchronous form. PanelSettings is the one nested structure with its own
 * Encode, Decode and Clone, and it is shared by the get and set calls and by
 * PanelSettingsChangedEvent. Circuits come back as references that become Circuit proxies bound to
 * the same agent.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// Inherits the PowerMeter operations; only the panel-specific calls are defined here.
    /// </summary>
    public class Panel : PowerMeter { 

        public Panel(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti)
        {
        }
        public Panel(Agent agent, string rid)
            : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Declared with new, so it hides an inherited StaticCast. Which static method runs depends
        /// on the type named at the call site, so use Panel.StaticCast to get a Panel. A null proxy
        /// gives null.
        /// </summary>
        public static new Panel StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new Panel(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        // methods
        public GetPanelSettingsResult getPanelSettings()  
        {
            JsonObject _params = null;
            // The whole "_ret_" object is handed to PanelSettings.Decode, which reads the four
            // settings keys from it.
            JsonObject _ret = RpcCall("getPanelSettings", _params);
            return new GetPanelSettingsResult()
            {
                _ret_ = PanelSettings.Decode((JsonObject)_ret["_ret_"], agent)
            };
        }

        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPanelSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Parameterless call. Decoding and rsp share one try, so an exception thrown inside rsp is
        /// also reported to fail.
        /// </summary>
        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall(
                "getPanelSettings",
                _params,
                delegate(JsonObject _result) {
                    try {
                        GetPanelSettingsResult _local_result = new GetPanelSettingsResult();
                        _local_result._ret_ = PanelSettings.Decode((JsonObject)(_result["_ret_"]), agent);
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        public SetPanelSettingsResult setPanelSettings(PanelSettings settings)  
        {       
            // settings.Encode() runs before the call, so a null settings throws here in the
            // blocking form, while the asynchronous form catches the exception and reports it
            // through fail.
            JsonObject _params = new JsonObject
            {
                { "settings", settings.Encode() }
            };
            JsonObject _ret = RpcCall("setPanelSettings", _params);
            return new SetPanelSettingsResult()
            {
                _ret_ = (Int32)_ret["_ret_"]
            };
        }

        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// When encoding fails, fail is called if it is set, and null is returned with no request
        /// sent. A null AsyncRequest therefore means the call never started.
        /// </summary>
        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("settings", settings.Encode());
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "setPanelSettings",
                _params,
                delegate(JsonObject _result) {
                    try {
                        SetPanelSettingsResult _local_result = new SetPanelSettingsResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        public GetCircuitsResult getCircuits()  
        {
            JsonObject _params = null;
            JsonObject _ret = RpcCall("getCircuits", _params);
            // The reply's "_ret_" is an array of {"key", "value"} objects. For example, [{"key":
            // 2, "value": <circuit ref>}] gives a dictionary that maps 2 to a Circuit proxy on
            // this agent.
            return new GetCircuitsResult()
            {
                _ret_ = DictionaryHelper.Create(_ret["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, Circuit>((Int32)(_value["key"]), Circuit.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)))))
            };
        }

        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getCircuits(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall(
                "getCircuits",
                _params,
                delegate(JsonObject _result) {
                    try {
                        GetCircuitsResult _local_result = new GetCircuitsResult();
                        _local_result._ret_ = DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<int, Circuit>((Int32)(_value["key"]), Circuit.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)))));
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        /// <summary>
        /// Both config and settings are encoded before the call, so either being null throws in
        /// this blocking form.
        /// </summary>
        public CreateCircuitResult createCircuit(Circuit.Config config, Circuit.Settings settings)  
        {       
            JsonObject _params = new JsonObject
            {
                { "config", config.Encode() }, 
                { "settings", settings.Encode() }
            };
            JsonObject _ret = RpcCall("createCircuit", _params);
            // The reply carries the status in "_ret_" and a reference to the new circuit in
            // "circuit", which is decoded into a proxy on the same agent.
            return new CreateCircuitResult()
            {
                _ret_ = (Int32)_ret["_ret_"], 
                circuit = Circuit.StaticCast(ObjectProxy.Decode((JsonObject)_ret["circuit"], agent))
            };
        }

        public AsyncRequest createCircuit(Circuit.Config config, Circuit.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// config is encoded before settings. If config fails, settings is never encoded and fail
        /// receives that first exception.
        /// </summary>
        public AsyncRequest createCircuit(Circuit.Config config, Circuit.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("config", config.Encode());
                _params.Add("settings", settings.Encode());
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "createCircuit",
                _params,
                delegate(JsonObject _result) {
                    try {
                        CreateCircuitResult _local_result = new CreateCircuitResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        _local_result.circuit = Circuit.StaticCast(ObjectProxy.Decode((JsonObject)(_result["circuit"]), agent));
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        /// <summary>
        /// Deletion is addressed by an integer sent under the key "position"; only a status code is
        /// returned.
        /// </summary>
        public DeleteCircuitResult deleteCircuit(Int32 position)  
        {       
            JsonObject _params = new JsonObject
            {
                { "position", position }
            };
            JsonObject _ret = RpcCall("deleteCircuit", _params);
            return new DeleteCircuitResult()
            {
                _ret_ = (Int32)_ret["_ret_"]
            };
        }

        public AsyncRequest deleteCircuit(Int32 position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest deleteCircuit(Int32 position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {       
            JsonObject _params = new JsonObject();
            try {
                _params.Add("position", position);
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            };
            return RpcCall(
                "deleteCircuit",
                _params,
                delegate(JsonObject _result) {
                    try {
                        DeleteCircuitResult _local_result = new DeleteCircuitResult();
                        _local_result._ret_ = (Int32)(_result["_ret_"]);
                        rsp(_local_result);
                    } catch (Exception e) {
                        if (fail != null)
                            fail(e);
                    };
                },
                fail, rpcCtrl);
        }

        
        // structures
        public class PanelSettings : ICloneable
        {
        
            public PanelSettings()
            {
            }

            /// <summary>
            /// All four fields are value types (three Int32 and an enum), so the copy shares
            /// nothing with the original and can be changed independently.
            /// </summary>
            public object Clone()
            {
                return new PanelSettings()
                { 
                    meterCount = this.meterCount,
                    panelSize = this.panelSize,
                    columns = this.columns,
                    labelingScheme = this.labelingScheme
                };
            }

            /// <summary>
            /// labelingScheme is written as its underlying integer, not its name, so Decode must
            /// cast it back.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject() 
                {
                    {"meterCount", meterCount},
                    {"panelSize", panelSize},
                    {"columns", columns},
                    {"labelingScheme", (Int32)(labelingScheme)}
                };
            }

            /// <summary>
            /// Reads the same four keys that Encode writes. The integer is cast straight to
            /// LabelingScheme, so a value such as 2 is accepted as an unnamed LabelingScheme value.
            /// </summary>
            public static PanelSettings Decode(JsonObject json, Agent agent)
            {
                return new PanelSettings() 
                {
                    meterCount = (Int32)json["meterCount"],
                    panelSize = (Int32)json["panelSize"],
                    columns = (Int32)json["columns"],
                    labelingScheme = (LabelingScheme)(Int32)json["labelingScheme"]
                };
            }

            public System.Int32 meterCount = 0;
            public System.Int32 panelSize = 0;
            public System.Int32 columns = 0;
            /// <summary>
            /// Defaults to SEQUENTIAL, the enum's zero value, so a fresh PanelSettings encodes as
            /// four zeros.
            /// </summary>
            public LabelingScheme labelingScheme = LabelingScheme.SEQUENTIAL;
        }

        public class PanelSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel.PanelSettingsChangedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Both old and new settings start as default PanelSettings instances rather than null.
            /// </summary>
            public PanelSettings oldSettings = new PanelSettings();
            public PanelSettings newSettings = new PanelSettings();
        }      

        public class GetPanelSettingsResult
        {
            public PanelSettings _ret_;
        }

        public class SetPanelSettingsResult
        {
            public Int32 _ret_;
        }
        /// <summary>
        /// Filled from the key/value array described at getCircuits.
        /// </summary>
        public class GetCircuitsResult
        {
            public IDictionary<int, Circuit> _ret_;
        }

        public class CircuitCreatedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel.CircuitCreatedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// circuit starts null, while config and settings start as fresh instances. The deleted
            /// event below carries no circuit reference at all.
            /// </summary>
            public Circuit circuit = null;
            public Circuit.Config config = new Circuit.Config();
            public Circuit.Settings settings = new Circuit.Settings();
        }      

        public class CircuitDeletedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel.CircuitDeletedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
            public Circuit.Config config = new Circuit.Config();
            public Circuit.Settings settings = new Circuit.Settings();
        }      

        public class CreateCircuitResult
        {
            public Int32 _ret_;
            public Circuit circuit;
        }

        public class DeleteCircuitResult
        {
            public Int32 _ret_;
        }
        
        /// <summary>
        /// By C#'s default numbering, SEQUENTIAL is 0 and ODD_EVEN is 1. These are the integers
        /// that Encode writes and Decode reads.
        /// </summary>
        public enum LabelingScheme { 
            SEQUENTIAL, 
            ODD_EVEN, 
        }
        
        /// <summary>
        /// Type descriptor used by the two-argument constructor, naming PowerMeter.typeInfo as its
        /// parent.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:1.0.0", PowerMeter.typeInfo);
    }
    
}
