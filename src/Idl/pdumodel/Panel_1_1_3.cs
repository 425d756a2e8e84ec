using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl.pdumodel;
using LightJson;
namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// <para>Measurement capabilities for a panel (multi-meter). Providing access to the individual meters.</para>
    /// <para>The capacity of the individual circuits (named meters) could be obtained via getMeterLimits</para>
    /// </summary>
    public class Panel_1_1_3 : PowerMeter_1_1_3
    { // interface
        public enum LabelingScheme: int
        {
            SEQUENTIAL,
            ODD_EVEN
        }

        /// <summary>
        /// <para>Panel settings</para>
        /// </summary>
        public class PanelSettings : ICloneable
        {
            public Object Clone()
            {
                PanelSettings result = new PanelSettings();
                result.meterCount = meterCount;
                result.panelSize = panelSize;
                result.columns = columns;
                result.labelingScheme = labelingScheme;
                return result;
            }

            /// <summary>
            /// <para>Number of circuits. Allowed values: min and max are queryable via deviceInfo channels "meterCount".</para>
            /// </summary>
            /// <remarks>Channel permissions: @p ro</remarks>
            public int meterCount = 0;
            /// <summary>
            /// <para>Number of circuits to be assigned to a single panel. This value will be used for the layout generation before a change in "meterCount".</para>
            /// </summary>
            /// <remarks>Channel permissions: @p ro</remarks>
            public int panelSize = 0;
            /// <summary>
            /// <para>Number of circuits to be assigned to a single column inside a panel.</para>
            /// </summary>
            /// <remarks>Channel permissions: @p ro</remarks>
            public int columns = 0;
            /// <summary>
            /// <para>Defines how the circuits get labeled.</para>
            /// </summary>
            /// <remarks>Channel permissions: @p ro</remarks>
            public Panel_1_1_3.LabelingScheme labelingScheme = Panel_1_1_3.LabelingScheme.SEQUENTIAL;

            public PanelSettings()
            {
            }

            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["meterCount"] = (double)this.meterCount;
                json["panelSize"] = (double)this.panelSize;
                json["columns"] = (double)this.columns;
                json["labelingScheme"] = (double)(int)this.labelingScheme;
                return json;
            }

            public static PanelSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                PanelSettings settings = new PanelSettings();
                settings.meterCount = (int)json["meterCount"];
                settings.panelSize = (int)json["panelSize"];
                settings.columns = (int)json["columns"];
                settings.labelingScheme = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.LabelingScheme)(int)json["labelingScheme"];
                return settings;
            }
        }

        /// <summary>
        /// <para>The PanelSettingsChangedEvent will be emitted in case the panel settings changed</para>
        /// </summary>
        public class PanelSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        { // structure
            /// <summary>
            /// <para>Old settings.</para>
            /// </summary>
            /// <remarks>Optional.</remarks>
            public PanelSettings oldSettings = new PanelSettings();
            /// <summary>
            /// <para>New settings.</para>
            /// </summary>
            /// <remarks>Optional.</remarks>
            public PanelSettings newSettings = new PanelSettings();

            public PanelSettingsChangedEvent()
            {
            }

            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_3.PanelSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        public class GetPanelSettingsResult
        {
            public PanelSettings _ret_;
            public GetPanelSettingsResult()
            {
            }
        }

        public class SetPanelSettingsResult
        {
            public int _ret_;
            public SetPanelSettingsResult()
            {
            }
        }

        public class GetCircuitsResult
        {
            public IDictionary<int, Circuit_1_0_2> _ret_;
            public GetCircuitsResult()
            {
            }
        }

        /// <summary>
        /// <para>The CircuitCreatedEvent will be emitted after a circuit is created</para>
        /// </summary>
        public class CircuitCreatedEvent : Com.Jalsarix.Idl._event.UserEvent
        { // structure
            /// <summary>
            /// <para>Object proxy to the Circuit component.</para>
            /// </summary>
            public Circuit_1_0_2 circuit = null;
            /// <summary>
            /// <para>Corresponding config.</para>
            /// </summary>
            public Circuit_1_0_2.Config config = new Circuit_1_0_2.Config();
            /// <summary>
            /// <para>Corresponding settings.</para>
            /// </summary>
            public Circuit_1_0_2.Settings settings = new Circuit_1_0_2.Settings();

            public CircuitCreatedEvent()
            {
            }

            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_3.CircuitCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// <para>The CircuitDeletedEvent will be emitted after a circuit is deleted</para>
        /// </summary>
        public class CircuitDeletedEvent : Com.Jalsarix.Idl._event.UserEvent
        { // structure
            /// <summary>
            /// <para>Corresponding config.</para>
            /// </summary>
            public Circuit_1_0_2.Config config = new Circuit_1_0_2.Config();
            /// <summary>
            /// <para>Corresponding settings.</para>
            /// </summary>
            public Circuit_1_0_2.Settings settings = new Circuit_1_0_2.Settings();

            public CircuitDeletedEvent()
            {
            }

            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_3.CircuitDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        public class CreateCircuitResult
        {
            public int _ret_;
            public Circuit_1_0_2 circuit;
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

        /// <summary> For internal use. May change without notice. </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel:1.1.3", Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.typeInfo);

        public Panel_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
        public Panel_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, String rid) : this(agent, rid, typeInfo) {}

        public static new Panel_1_1_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            return (proxy == null) ? null : new Panel_1_1_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// </summary>
        ///
        /// <returns>
        /// The returned panel settings.
        /// </returns>
        /// <remarks>
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public GetPanelSettingsResult getPanelSettings()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getPanelSettings", _params);
            return new GetPanelSettingsResult() {
                _ret_ = PanelSettings.Decode((LightJson.JsonObject)_ret_["_ret_"], agent) };
        }
        /// <summary>
        /// </summary>
        ///
        /// <remarks>
        /// The rsp function can throw the following exceptions:
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPanelSettings(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPanelSettings(AsyncRpcResponse<GetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getPanelSettings", _params,
                delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        GetPanelSettingsResult _ret_ = new GetPanelSettingsResult();
                        _ret_._ret_ = PanelSettings.Decode((LightJson.JsonObject)_result ["_ret_"], agent);
                        rsp(_ret_);
                    }
                    catch (System.Exception ex)
                    {
                        if (fail != null)
                        {
                            fail(ex);
                        }
                    }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// <para>Changing the panel settings will change the number of circuit components.</para>
        /// </summary>
        ///
        /// <param name="settings">
        /// Panel settings.
        /// </param>
        ///
        /// <returns>
        /// The returned value.
        /// </returns>
        /// <remarks>
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public SetPanelSettingsResult setPanelSettings(PanelSettings settings)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["settings"] = settings.Encode();
            LightJson.JsonObject _ret_ = RpcCall("setPanelSettings", _params);
            return new SetPanelSettingsResult() {
                _ret_ = (int)_ret_["_ret_"] };
        }
        /// <summary>
        /// <para>Changing the panel settings will change the number of circuit components.</para>
        /// </summary>
        ///
        /// <param name="settings">
        /// Panel settings.
        /// </param>
        ///
        /// <remarks>
        /// The rsp function can throw the following exceptions:
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setPanelSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setPanelSettings(PanelSettings settings, AsyncRpcResponse<SetPanelSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["settings"] = settings.Encode();
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            return RpcCall("setPanelSettings", _params,
                delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        SetPanelSettingsResult _ret_ = new SetPanelSettingsResult();
                        _ret_._ret_ = (int)_result ["_ret_"];
                        rsp(_ret_);
                    }
                    catch (System.Exception ex)
                    {
                        if (fail != null)
                        {
                            fail(ex);
                        }
                    }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// <para>Get the circuit components.</para>
        /// </summary>
        ///
        /// <returns>
        /// Map of circuit components. [key = position, value = circuit reference]
        /// </returns>
        /// <remarks>
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public GetCircuitsResult getCircuits()
        {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall("getCircuits", _params);
            return new GetCircuitsResult() {
                _ret_ = DictionaryHelper.Create<Int32, Circuit_1_0_2>(_ret_["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<Int32, Circuit_1_0_2>(
                    (int)_value["key"], Circuit_1_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], agent))
                ))) };
        }
        /// <summary>
        /// <para>Get the circuit components.</para>
        /// </summary>
        ///
        /// <remarks>
        /// The rsp function can throw the following exceptions:
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// </remarks>
        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getCircuits(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getCircuits(AsyncRpcResponse<GetCircuitsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            return RpcCall("getCircuits", _params,
                delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        GetCircuitsResult _ret_ = new GetCircuitsResult();
                        _ret_._ret_ = DictionaryHelper.Create<
                        Int32, Circuit_1_0_2>(_result["_ret_"].AsJsonArray.Select(_value => new
                        KeyValuePair<Int32, Circuit_1_0_2>((int)_value["key"],
                        Circuit_1_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value ["value"], agent)))));
                        rsp(_ret_);
                    }
                    catch (System.Exception ex)
                    {
                        if (fail != null)
                        {
                            fail(ex);
                        }
                    }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// <para>Create a circuit. If a circuit already exists, the existing circuit will be returned without changing its settings.</para>
        /// </summary>
        ///
        /// <param name="config">
        /// Circuit configuration.
        /// </param>
        /// <param name="settings">
        /// Circuit settings.
        /// </param>
        ///
        /// <returns>
        /// Circuit interface.
        /// </returns>
        /// <remarks>
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.ERANGE"/> A value of the config or settings is out of
        /// range.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.EINVAL"/> The position is invalid.
        /// <seealso cref="Com.Jalsarix.Idl.check"/> of the returned structure failed.
        /// </remarks>
        public CreateCircuitResult createCircuit(Circuit_1_0_2.Config config, Circuit_1_0_2.Settings settings)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["config"] = config.Encode();
            _params["settings"] = settings.Encode();
            LightJson.JsonObject _ret_ = RpcCall("createCircuit", _params);
            return new CreateCircuitResult() {
                _ret_ = (int)_ret_["_ret_"],
                circuit = Circuit_1_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_ret_["circuit"], agent)) };
        }
        /// <summary>
        /// <para>Create a circuit. If a circuit already exists, the existing circuit will be returned without changing its settings.</para>
        /// </summary>
        ///
        /// <param name="config">
        /// Circuit configuration.
        /// </param>
        /// <param name="settings">
        /// Circuit settings.
        /// </param>
        ///
        /// <remarks>
        /// The rsp function can throw the following exceptions:
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.ERANGE"/> A value of the config or settings is out of
        /// range.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.EINVAL"/> The position is invalid.
        /// <seealso cref="Com.Jalsarix.Idl.check"/> of the returned structure failed.
        /// </remarks>
        public AsyncRequest createCircuit(Circuit_1_0_2.Config config, Circuit_1_0_2.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return createCircuit(config, settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest createCircuit(Circuit_1_0_2.Config config, Circuit_1_0_2.Settings settings, AsyncRpcResponse<CreateCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["config"] = config.Encode();
                _params["settings"] = settings.Encode();
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            return RpcCall("createCircuit", _params,
                delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        CreateCircuitResult _ret_ = new CreateCircuitResult();
                        _ret_._ret_ = (int)_result ["_ret_"];
                        _ret_.circuit = Circuit_1_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_result ["circuit"], agent));
                        rsp(_ret_);
                    }
                    catch (System.Exception ex)
                    {
                        if (fail != null)
                        {
                            fail(ex);
                        }
                    }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// <para>Deletes circuit.</para>
        /// </summary>
        ///
        /// <param name="position">
        /// The circuit component's position number.
        /// </param>
        ///
        /// <returns>
        /// The returned value
        /// </returns>
        /// <remarks>
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.ENOTFOUND"/> No circuit at the position found.
        /// </remarks>
        public DeleteCircuitResult deleteCircuit(int position)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["position"] = (double)position;
            LightJson.JsonObject _ret_ = RpcCall("deleteCircuit", _params);
            return new DeleteCircuitResult() {
                _ret_ = (int)_ret_["_ret_"] };
        }
        /// <summary>
        /// <para>Deletes circuit.</para>
        /// </summary>
        ///
        /// <param name="position">
        /// The circuit component's position number.
        /// </param>
        ///
        /// <remarks>
        /// The rsp function can throw the following exceptions:
        /// Possible Error returns:
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.SUCCESS"/> Success.
        /// @throw <seealso cref="com.jalsarix.idl.rpc::Result.EFAIL"/> Catch all.
        /// @throw <seealso cref="com.jalsarix.idl::Errors.ENOTFOUND"/> No circuit at the position found.
        /// </remarks>
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteCircuit(position, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest deleteCircuit(int position, AsyncRpcResponse<DeleteCircuitResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["position"] = (double)position;
            }
            catch (System.Exception ex)
            {
                if (fail != null)
                {
                    fail(ex);
                }
                return null;
            }
            return RpcCall("deleteCircuit", _params,
                delegate(LightJson.JsonObject _result)
                {
                    try
                    {
                        DeleteCircuitResult _ret_ = new DeleteCircuitResult();
                        _ret_._ret_ = (int)_result ["_ret_"];
                        rsp(_ret_);
                    }
                    catch (System.Exception ex)
                    {
                        if (fail != null)
                        {
                            fail(ex);
                        }
                    }
                }, fail, rpcCtrl);
        }
    }
}
