/*
 * Client-side proxy for a remote power-distribution-unit object reached through a JSON-RPC agent.
 * Each operation sends a method name and an argument object, then turns the reply's "_ret_" member
 * into typed values. Every operation has three overloads: a blocking one, a callback one using
 * RpcCtrl.Default, and a callback one with explicit RpcCtrl that does the work. Nested record
 * classes encode and decode themselves as JsonObject, and object references in replies become
 * proxies via ObjectProxy.Decode plus StaticCast. The alias on this line makes every Inlet_3_0_0
 * in this file resolve to Inlet_3_0_4.
 */
using Inlet_3_0_0 = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    using System.Collections.Generic;
    using HandlerAsyncRequest = Com.Jalsarix.Util.AsyncRequest;
    using AsyncRequest = Com.Jalsarix.Util.AsyncRequest;
    
    
    /// <summary>
    /// Proxy bound to one remote object identified by rid and reached through agent. The class
    /// declares no instance fields of its own, so nothing is cached between calls: every getter
    /// goes back to the device and returns freshly decoded data or freshly built proxies.
    /// </summary>
    public class Pdu_6_1_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        
        /// <summary>
        /// Type descriptor for this interface version; the null second argument gives it no parent,
        /// unlike the nested event types below whose descriptors chain to a base event's typeInfo.
        /// The two-argument constructor passes it to the base class.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu:6.1.1", null);
        
        public const int ERR_INVALID_PARAM = 1;

        /// <summary>
        /// Lets the caller choose the TypeInfo handed to the base class; StaticCast relies on this
        /// to carry the source proxy's StaticTypeInfo into the new proxy.
        /// </summary>
        public Pdu_6_1_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        
        /// <summary>
        /// Usual constructor: binds the proxy to agent and resource id and tags it with this
        /// class's own typeInfo.
        /// </summary>
        public Pdu_6_1_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : 
                this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Retypes an existing proxy without any remote round trip: the result is a new Pdu_6_1_1
        /// sharing the source's Agent and Rid, so both proxies address the same remote object. Null
        /// in gives null out. No check against the remote object's actual type is made here. The
        /// new modifier hides the base class's StaticCast so callers get the derived type back.
        /// </summary>
        public static new Pdu_6_1_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            Pdu_6_1_1 proxied;
            if (proxy == null) {
                proxied = null;
            }
            else {
                // Passes proxy.StaticTypeInfo rather than Pdu_6_1_1.typeInfo, so the copy carries
                // the source's type descriptor into the base constructor instead of this class's
                // own.
                proxied = new Pdu_6_1_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
            }
            return proxied;
        }
        
        /// <summary>
        /// Blocking call: sends "getNameplate" with a null argument object and decodes the reply's
        /// "_ret_" member as a nameplate. There is no catch here, so any exception from RpcCall or
        /// from decoding reaches the caller unchanged.
        /// </summary>
        public virtual GetNameplateResult getNameplate() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getNameplate", _arguments);
            GetNameplateResult _resultHolder = new GetNameplateResult();
            // Decoding takes this.agent so that anything the decoder builds is tied to the same
            // connection this proxy uses.
            _resultHolder._ret_ = Nameplate_2_0_0.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Callback form with default call control; it only forwards to the three-argument
        /// overload, so any change in behaviour belongs there.
        /// </summary>
        public virtual HandlerAsyncRequest getNameplate(AsyncRpcResponse<GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getNameplate(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Non-blocking form: hands the method name, null arguments, a success delegate and fail to
        /// RpcCall and returns the request handle at once. When a reply object arrives, the
        /// delegate decodes "_ret_" into a fresh holder and passes it to rsp.
        /// </summary>
        public virtual HandlerAsyncRequest getNameplate(AsyncRpcResponse<GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getNameplate", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        // Both decoding and the rsp call sit inside this try, so an exception
                        // thrown by the caller's own success handler is also routed to fail rather
                        // than escaping from the delegate.
                        try {
                            GetNameplateResult _resultHolder = new GetNameplateResult();
                            _resultHolder._ret_ = Nameplate_2_0_0.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            // With no fail handler the exception is dropped and rsp never receives
                            // a result, so a caller passing null for fail gets no signal that
                            // decoding went wrong.
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            // The handle comes straight from RpcCall; the decoded result reaches the caller only
            // through rsp, never through this return value.
            return request;
        }
        
        /// <summary>
        /// Same blocking pattern, but "_ret_" is decoded by MetaData.Decode into a new MetaData
        /// carrying the nameplate, serial and revision strings, capability flags and orientation.
        /// </summary>
        public virtual GetMetaDataResult getMetaData() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getMetaData", _arguments);
            GetMetaDataResult _resultHolder = new GetMetaDataResult();
            _resultHolder._ret_ = Pdu_6_1_1.MetaData.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for the metadata call; forwards to the overload below with
        /// RpcCtrl.Default.
        /// </summary>
        public virtual HandlerAsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getMetaData(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous metadata fetch; the holder is built only after the reply arrives, and rsp
        /// sees it only if MetaData.Decode succeeds for every member.
        /// </summary>
        public virtual HandlerAsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getMetaData", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetMetaDataResult _resultHolder = new GetMetaDataResult();
                            // Any exception from MetaData.Decode, such as a member of the wrong
                            // JSON kind, is caught below and handed to fail.
                            _resultHolder._ret_ = Pdu_6_1_1.MetaData.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Returns a Sensors record whose members are sensor proxies rather than plain readings;
        /// decoding creates one proxy per reference in the reply, all on this proxy's agent.
        /// </summary>
        public virtual GetSensorsResult getSensors() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getSensors", _arguments);
            GetSensorsResult _resultHolder = new GetSensorsResult();
            // Sensors.Decode materialises powerSupplyStatus as a List immediately, so every
            // element is decoded before this method returns.
            _resultHolder._ret_ = Pdu_6_1_1.Sensors.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getSensors.
        /// </summary>
        public virtual HandlerAsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSensors(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous sensor fetch; the same Sensors.Decode runs inside the delegate, so a
        /// malformed sensor reference goes to fail instead of to rsp.
        /// </summary>
        public virtual HandlerAsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getSensors", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetSensorsResult _resultHolder = new GetSensorsResult();
                            _resultHolder._ret_ = Pdu_6_1_1.Sensors.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Decodes "_ret_" in two steps: ObjectProxy.Decode yields a base proxy from the JSON
        /// reference, and Logger_3_0_0.StaticCast retypes it so the caller gets the logger
        /// interface.
        /// </summary>
        public virtual GetSensorLoggerResult getSensorLogger() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getSensorLogger", _arguments);
            GetSensorLoggerResult _resultHolder = new GetSensorLoggerResult();
            _resultHolder._ret_ = Com.Jalsarix.Idl.sensors.Logger_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getSensorLogger.
        /// </summary>
        public virtual HandlerAsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSensorLogger(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; the two-step decode-and-retype runs in the delegate after the reply
        /// arrives.
        /// </summary>
        public virtual HandlerAsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getSensorLogger", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetSensorLoggerResult _resultHolder = new GetSensorLoggerResult();
                            // ObjectProxy.Decode takes this.agent, so the logger proxy talks over
                            // the same connection as this proxy.
                            _resultHolder._ret_ = Com.Jalsarix.Idl.sensors.Logger_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the alerted-sensor manager: a single object reference in "_ret_",
        /// decoded and then retyped with AlertedSensorManager_1_0_3.StaticCast.
        /// </summary>
        public virtual GetAlertedSensorManagerResult getAlertedSensorManager() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getAlertedSensorManager", _arguments);
            GetAlertedSensorManagerResult _resultHolder = new GetAlertedSensorManagerResult();
            _resultHolder._ret_ = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getAlertedSensorManager.
        /// </summary>
        public virtual HandlerAsyncRequest getAlertedSensorManager(AsyncRpcResponse<GetAlertedSensorManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getAlertedSensorManager(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form of the alerted-sensor-manager fetch; decode failures and rsp
        /// exceptions are both reported through fail.
        /// </summary>
        public virtual HandlerAsyncRequest getAlertedSensorManager(AsyncRpcResponse<GetAlertedSensorManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getAlertedSensorManager", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetAlertedSensorManagerResult _resultHolder = new GetAlertedSensorManagerResult();
                            _resultHolder._ret_ = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// The reply's "_ret_" must be a JSON array; each element is cast to an object, decoded
        /// into a base proxy and retyped as Controller_5_0_0.
        /// </summary>
        public virtual GetControllersResult getControllers() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getControllers", _arguments);
            GetControllersResult _resultHolder = new GetControllersResult();
            // Wrapping the lazy Select in new List runs every element decode now, so a bad element
            // throws here rather than later when the caller enumerates the result. An empty array
            // yields an empty list, and list order follows array order.
            _resultHolder._ret_ = new List<Controller_5_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Controller_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getControllers.
        /// </summary>
        public virtual HandlerAsyncRequest getControllers(AsyncRpcResponse<GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getControllers(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous controller list fetch; the list is built in full inside the try before rsp
        /// is called.
        /// </summary>
        public virtual HandlerAsyncRequest getControllers(AsyncRpcResponse<GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getControllers", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetControllersResult _resultHolder = new GetControllersResult();
                            // Because new List forces the Select here, a decode failure on any
                            // element is caught below and sent to fail; with a lazy sequence it
                            // would surface outside this try when the caller enumerates.
                            _resultHolder._ret_ = new List<Controller_5_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Controller_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of all outlet proxies, decoded element by element from the "_ret_" array
        /// in reply order and retyped as Outlet_3_0_0.
        /// </summary>
        public virtual GetOutletsResult getOutlets() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getOutlets", _arguments);
            GetOutletsResult _resultHolder = new GetOutletsResult();
            // The List is built eagerly for the same reason as in getControllers: decode errors
            // surface here, not during later enumeration.
            _resultHolder._ret_ = new List<Outlet_3_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Outlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getOutlets.
        /// </summary>
        public virtual HandlerAsyncRequest getOutlets(AsyncRpcResponse<GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getOutlets(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous outlet list fetch; rsp receives a fully built list or is not called at all.
        /// </summary>
        public virtual HandlerAsyncRequest getOutlets(AsyncRpcResponse<GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getOutlets", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetOutletsResult _resultHolder = new GetOutletsResult();
                            _resultHolder._ret_ = new List<Outlet_3_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Outlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the over-current protector proxies, decoded from the "_ret_" array and
        /// retyped with OverCurrentProtector_4_0_0.StaticCast.
        /// </summary>
        public virtual GetOverCurrentProtectorsResult getOverCurrentProtectors() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getOverCurrentProtectors", _arguments);
            GetOverCurrentProtectorsResult _resultHolder = new GetOverCurrentProtectorsResult();
            _resultHolder._ret_ = new List<OverCurrentProtector_4_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getOverCurrentProtectors.
        /// </summary>
        public virtual HandlerAsyncRequest getOverCurrentProtectors(AsyncRpcResponse<GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getOverCurrentProtectors(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; same per-element decode as the blocking one, run inside the
        /// delegate's try.
        /// </summary>
        public virtual HandlerAsyncRequest getOverCurrentProtectors(AsyncRpcResponse<GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getOverCurrentProtectors", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetOverCurrentProtectorsResult _resultHolder = new GetOverCurrentProtectorsResult();
                            _resultHolder._ret_ = new List<OverCurrentProtector_4_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of inlet proxies; through the alias at the top of the file, Inlet_3_0_0
        /// here is Inlet_3_0_4, so both the list element type and StaticCast come from that class.
        /// </summary>
        public virtual GetInletsResult getInlets() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getInlets", _arguments);
            GetInletsResult _resultHolder = new GetInletsResult();
            // Each array element becomes one inlet proxy on this agent; an empty array gives an
            // empty list.
            _resultHolder._ret_ = new List<Inlet_3_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getInlets.
        /// </summary>
        public virtual HandlerAsyncRequest getInlets(AsyncRpcResponse<GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getInlets(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous inlet list fetch using the same aliased Inlet_3_0_4 type for the elements.
        /// </summary>
        public virtual HandlerAsyncRequest getInlets(AsyncRpcResponse<GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getInlets", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetInletsResult _resultHolder = new GetInletsResult();
                            _resultHolder._ret_ = new List<Inlet_3_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of transfer switch proxies from the "_ret_" array, each retyped with
        /// TransferSwitch_5_0_1.StaticCast.
        /// </summary>
        public virtual GetTransferSwitchesResult getTransferSwitches() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getTransferSwitches", _arguments);
            GetTransferSwitchesResult _resultHolder = new GetTransferSwitchesResult();
            _resultHolder._ret_ = new List<TransferSwitch_5_0_1>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return TransferSwitch_5_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getTransferSwitches.
        /// </summary>
        public virtual HandlerAsyncRequest getTransferSwitches(AsyncRpcResponse<GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getTransferSwitches(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous transfer-switch fetch; decode errors for any element go to fail and no
        /// partial list is delivered.
        /// </summary>
        public virtual HandlerAsyncRequest getTransferSwitches(AsyncRpcResponse<GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getTransferSwitches", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetTransferSwitchesResult _resultHolder = new GetTransferSwitchesResult();
                            _resultHolder._ret_ = new List<TransferSwitch_5_0_1>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return TransferSwitch_5_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the peripheral device manager: one object reference in "_ret_",
        /// decoded and retyped with DeviceManager_5_0_2.StaticCast.
        /// </summary>
        public virtual GetPeripheralDeviceManagerResult getPeripheralDeviceManager() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getPeripheralDeviceManager", _arguments);
            GetPeripheralDeviceManagerResult _resultHolder = new GetPeripheralDeviceManagerResult();
            _resultHolder._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getPeripheralDeviceManager.
        /// </summary>
        public virtual HandlerAsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getPeripheralDeviceManager(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form of the peripheral device manager fetch.
        /// </summary>
        public virtual HandlerAsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getPeripheralDeviceManager", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetPeripheralDeviceManagerResult _resultHolder = new GetPeripheralDeviceManagerResult();
                            _resultHolder._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the beeper proxy, retyped with InternalBeeper_2_0_1.StaticCast from
        /// the reference in "_ret_".
        /// </summary>
        public virtual GetBeeperResult getBeeper() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getBeeper", _arguments);
            GetBeeperResult _resultHolder = new GetBeeperResult();
            _resultHolder._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getBeeper.
        /// </summary>
        public virtual HandlerAsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getBeeper(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous beeper fetch; the proxy is built in the delegate and handed to rsp.
        /// </summary>
        public virtual HandlerAsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getBeeper", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetBeeperResult _resultHolder = new GetBeeperResult();
                            _resultHolder._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking read of the current settings; "_ret_" is decoded by Settings.Decode into a new
        /// Settings whose list member is already materialised.
        /// </summary>
        public virtual GetSettingsResult getSettings() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getSettings", _arguments);
            GetSettingsResult _resultHolder = new GetSettingsResult();
            _resultHolder._ret_ = Pdu_6_1_1.Settings.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getSettings.
        /// </summary>
        public virtual HandlerAsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSettings(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous settings read; a Settings value received here can be edited and sent back
        /// through setSettings.
        /// </summary>
        public virtual HandlerAsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getSettings", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetSettingsResult _resultHolder = new GetSettingsResult();
                            _resultHolder._ret_ = Pdu_6_1_1.Settings.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking boolean query; "_ret_" is converted with an explicit bool cast, so the reply
        /// must carry a JSON boolean there for the conversion to give a meaningful value.
        /// </summary>
        public virtual IsLoadSheddingActiveResult isLoadSheddingActive() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("isLoadSheddingActive", _arguments);
            IsLoadSheddingActiveResult _resultHolder = new IsLoadSheddingActiveResult();
            _resultHolder._ret_ = ((bool)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for isLoadSheddingActive.
        /// </summary>
        public virtual HandlerAsyncRequest isLoadSheddingActive(AsyncRpcResponse<IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.isLoadSheddingActive(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; the bool conversion happens inside the try, so a conversion exception
        /// goes to fail.
        /// </summary>
        public virtual HandlerAsyncRequest isLoadSheddingActive(AsyncRpcResponse<IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("isLoadSheddingActive", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            IsLoadSheddingActiveResult _resultHolder = new IsLoadSheddingActiveResult();
                            _resultHolder._ret_ = ((bool)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Sends the whole Settings object, encoded by its own Encode, under the single argument
        /// key "settings", and returns the integer the device places in "_ret_". A null settings
        /// throws NullReferenceException from the Encode call before anything is sent.
        /// </summary>
        public virtual SetSettingsResult setSettings(Pdu_6_1_1.Settings settings) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["settings"] = ((LightJson.JsonValue)(settings.Encode()));
            LightJson.JsonObject _ret_ = this.RpcCall("setSettings", _arguments);
            SetSettingsResult _resultHolder = new SetSettingsResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for setSettings.
        /// </summary>
        public virtual HandlerAsyncRequest setSettings(Pdu_6_1_1.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Unlike the parameterless forms, argument encoding here is guarded: if Encode throws,
        /// fail (when present) gets the exception, no request is sent and the method returns null
        /// instead of a handle, so callers must allow for a null return.
        /// </summary>
        public virtual HandlerAsyncRequest setSettings(Pdu_6_1_1.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["settings"] = ((LightJson.JsonValue)(settings.Encode()));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                // Returning null here means RpcCall was never reached; rsp will not be called for
                // this attempt.
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("setSettings", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            SetSettingsResult _resultHolder = new SetSettingsResult();
                            // The integer result is read from "_ret_" after the reply arrives and
                            // stored in the holder before rsp is invoked.
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Void remote operation: the boolean goes out under "active", the reply is fetched but
        /// never read, and an empty holder is returned; reaching the return means RpcCall completed
        /// without throwing.
        /// </summary>
        public virtual SetLoadSheddingActiveResult setLoadSheddingActive(bool active) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["active"] = ((LightJson.JsonValue)(active));
            LightJson.JsonObject _ret_ = this.RpcCall("setLoadSheddingActive", _arguments);
            return new SetLoadSheddingActiveResult();
        }
        
        /// <summary>
        /// Default-control shortcut for setLoadSheddingActive.
        /// </summary>
        public virtual HandlerAsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setLoadSheddingActive(active, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; argument building is wrapped in a try like the other argument-taking
        /// methods, and a failure there goes to fail with a null return and no request sent.
        /// </summary>
        public virtual HandlerAsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["active"] = ((LightJson.JsonValue)(active));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("setLoadSheddingActive", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            // No "_ret_" is read for this void call; rsp receives an empty holder
                            // once a reply object arrives.
                            SetLoadSheddingActiveResult _resultHolder = new SetLoadSheddingActiveResult();
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the feature port proxies; each array element is decoded and retyped
        /// with portsmodel.Port_2_0_3.StaticCast.
        /// </summary>
        public virtual GetFeaturePortsResult getFeaturePorts() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getFeaturePorts", _arguments);
            GetFeaturePortsResult _resultHolder = new GetFeaturePortsResult();
            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getFeaturePorts.
        /// </summary>
        public virtual HandlerAsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getFeaturePorts(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous feature port fetch; the list is fully built before rsp runs.
        /// </summary>
        public virtual HandlerAsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getFeaturePorts", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetFeaturePortsResult _resultHolder = new GetFeaturePortsResult();
                            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Same element type and decoding as getFeaturePorts; only the remote method name
        /// "getSensorPorts" differs.
        /// </summary>
        public virtual GetSensorPortsResult getSensorPorts() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getSensorPorts", _arguments);
            GetSensorPortsResult _resultHolder = new GetSensorPortsResult();
            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getSensorPorts.
        /// </summary>
        public virtual HandlerAsyncRequest getSensorPorts(AsyncRpcResponse<GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSensorPorts(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous sensor port fetch, decoded exactly like the feature port list.
        /// </summary>
        public virtual HandlerAsyncRequest getSensorPorts(AsyncRpcResponse<GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getSensorPorts", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetSensorPortsResult _resultHolder = new GetSensorPortsResult();
                            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Third port list with the same Port_2_0_3 element type; it differs from the two above
        /// only by the remote method name "getRemoteHubPorts".
        /// </summary>
        public virtual GetRemoteHubPortsResult getRemoteHubPorts() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getRemoteHubPorts", _arguments);
            GetRemoteHubPortsResult _resultHolder = new GetRemoteHubPortsResult();
            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_ret_["_ret_"].AsJsonArray)), _value =>  {
                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                    }));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getRemoteHubPorts.
        /// </summary>
        public virtual HandlerAsyncRequest getRemoteHubPorts(AsyncRpcResponse<GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getRemoteHubPorts(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous remote hub port fetch.
        /// </summary>
        public virtual HandlerAsyncRequest getRemoteHubPorts(AsyncRpcResponse<GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getRemoteHubPorts", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetRemoteHubPortsResult _resultHolder = new GetRemoteHubPortsResult();
                            _resultHolder._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray)), _value =>  {
                                        return Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), this.agent));
                                    }));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Sends addr under key "addr" as a JSON number and returns the device's integer result
        /// from "_ret_"; no range check on addr is made on this side, so any int value is passed
        /// through.
        /// </summary>
        public virtual EnterRS485ConfigModeAndAssignCtrlBoardAddressResult enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["addr"] = ((LightJson.JsonValue)(addr));
            LightJson.JsonObject _ret_ = this.RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _arguments);
            EnterRS485ConfigModeAndAssignCtrlBoardAddressResult _resultHolder = new EnterRS485ConfigModeAndAssignCtrlBoardAddressResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for the controller board address assignment.
        /// </summary>
        public virtual HandlerAsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.enterRS485ConfigModeAndAssignCtrlBoardAddress(addr, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; the int-to-JSON conversion of addr is guarded and a failure there
        /// returns null without sending.
        /// </summary>
        public virtual HandlerAsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["addr"] = ((LightJson.JsonValue)(addr));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            EnterRS485ConfigModeAndAssignCtrlBoardAddressResult _resultHolder = new EnterRS485ConfigModeAndAssignCtrlBoardAddressResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Sends two integers, "deviceId" and "addr", in one argument object and returns the
        /// integer from "_ret_"; neither value is checked here.
        /// </summary>
        public virtual EnterRS485ConfigModeAndAssignSCBoardAddressResult enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["deviceId"] = ((LightJson.JsonValue)(deviceId));
            _arguments["addr"] = ((LightJson.JsonValue)(addr));
            LightJson.JsonObject _ret_ = this.RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _arguments);
            EnterRS485ConfigModeAndAssignSCBoardAddressResult _resultHolder = new EnterRS485ConfigModeAndAssignSCBoardAddressResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for the two-argument address assignment.
        /// </summary>
        public virtual HandlerAsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.enterRS485ConfigModeAndAssignSCBoardAddress(deviceId, addr, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; both arguments are added inside one try, so if either conversion
        /// fails, fail is called and no request goes out.
        /// </summary>
        public virtual HandlerAsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["deviceId"] = ((LightJson.JsonValue)(deviceId));
                _arguments["addr"] = ((LightJson.JsonValue)(addr));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            EnterRS485ConfigModeAndAssignSCBoardAddressResult _resultHolder = new EnterRS485ConfigModeAndAssignSCBoardAddressResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Parameterless blocking call returning the integer from "_ret_".
        /// </summary>
        public virtual LeaveRS485ConfigModeResult leaveRS485ConfigMode() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("leaveRS485ConfigMode", _arguments);
            LeaveRS485ConfigModeResult _resultHolder = new LeaveRS485ConfigModeResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for leaveRS485ConfigMode.
        /// </summary>
        public virtual HandlerAsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.leaveRS485ConfigMode(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form of leaveRS485ConfigMode.
        /// </summary>
        public virtual HandlerAsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("leaveRS485ConfigMode", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            LeaveRS485ConfigModeResult _resultHolder = new LeaveRS485ConfigModeResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// The PowerState enum goes over the wire as its underlying int value, so the device
        /// receives whatever number the enum member has; renumbering the enum would change what is
        /// sent.
        /// </summary>
        public virtual SetAllOutletPowerStatesResult setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["pstate"] = ((LightJson.JsonValue)(((int)(pstate))));
            LightJson.JsonObject _ret_ = this.RpcCall("setAllOutletPowerStates", _arguments);
            SetAllOutletPowerStatesResult _resultHolder = new SetAllOutletPowerStatesResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for setAllOutletPowerStates.
        /// </summary>
        public virtual HandlerAsyncRequest setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate, AsyncRpcResponse<SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setAllOutletPowerStates(pstate, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; the enum-to-int conversion sits inside the guarded argument block.
        /// </summary>
        public virtual HandlerAsyncRequest setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate, AsyncRpcResponse<SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["pstate"] = ((LightJson.JsonValue)(((int)(pstate))));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("setAllOutletPowerStates", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            SetAllOutletPowerStatesResult _resultHolder = new SetAllOutletPowerStatesResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Builds three arguments: the outlet numbers as a JSON array, the power state as its int
        /// value and respectSequence as a boolean. Duplicate or unknown outlet numbers are passed
        /// through unchanged. A null outletNumbers makes Enumerable.Select throw
        /// ArgumentNullException before RpcCall is reached.
        /// </summary>
        public virtual SetMultipleOutletPowerStatesResult setMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            // Each int is converted to a JsonValue by the Select, and the results are wrapped in
            // one JsonArray sent under "outletNumbers".
            _arguments["outletNumbers"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(outletNumbers, _value => ((LightJson.JsonValue)(_value))))));
            _arguments["state"] = ((LightJson.JsonValue)(((int)(state))));
            _arguments["respectSequence"] = ((LightJson.JsonValue)(respectSequence));
            LightJson.JsonObject _ret_ = this.RpcCall("setMultipleOutletPowerStates", _arguments);
            SetMultipleOutletPowerStatesResult _resultHolder = new SetMultipleOutletPowerStatesResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for setMultipleOutletPowerStates.
        /// </summary>
        public virtual HandlerAsyncRequest setMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence, AsyncRpcResponse<SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setMultipleOutletPowerStates(outletNumbers, state, respectSequence, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form; here a null outletNumbers is caught by the try below, reported
        /// through fail, and the method returns null without sending.
        /// </summary>
        public virtual HandlerAsyncRequest setMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence, AsyncRpcResponse<SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["outletNumbers"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(outletNumbers, _value => ((LightJson.JsonValue)(_value))))));
                _arguments["state"] = ((LightJson.JsonValue)(((int)(state))));
                _arguments["respectSequence"] = ((LightJson.JsonValue)(respectSequence));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("setMultipleOutletPowerStates", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            SetMultipleOutletPowerStatesResult _resultHolder = new SetMultipleOutletPowerStatesResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Parameterless blocking call returning the integer from "_ret_".
        /// </summary>
        public virtual CycleAllOutletPowerStatesResult cycleAllOutletPowerStates() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("cycleAllOutletPowerStates", _arguments);
            CycleAllOutletPowerStatesResult _resultHolder = new CycleAllOutletPowerStatesResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for cycleAllOutletPowerStates.
        /// </summary>
        public virtual HandlerAsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.cycleAllOutletPowerStates(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form of cycleAllOutletPowerStates.
        /// </summary>
        public virtual HandlerAsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("cycleAllOutletPowerStates", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            CycleAllOutletPowerStatesResult _resultHolder = new CycleAllOutletPowerStatesResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }

        /// <summary>
        /// Like setMultipleOutletPowerStates but without a state argument: only the outlet number
        /// array and respectSequence are sent. A null outletNumbers throws from Enumerable.Select
        /// before any call.
        /// </summary>
        public virtual CycleMultipleOutletPowerStatesResult cycleMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, bool respectSequence) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            _arguments["outletNumbers"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(outletNumbers, _value => ((LightJson.JsonValue)(_value))))));
            _arguments["respectSequence"] = ((LightJson.JsonValue)(respectSequence));
            LightJson.JsonObject _ret_ = this.RpcCall("cycleMultipleOutletPowerStates", _arguments);
            CycleMultipleOutletPowerStatesResult _resultHolder = new CycleMultipleOutletPowerStatesResult();
            _resultHolder._ret_ = ((int)(_ret_["_ret_"]));
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for cycleMultipleOutletPowerStates.
        /// </summary>
        public virtual HandlerAsyncRequest cycleMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.cycleMultipleOutletPowerStates(outletNumbers, respectSequence, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form; argument conversion failures, including a null outletNumbers, go to
        /// fail with a null return.
        /// </summary>
        public virtual HandlerAsyncRequest cycleMultipleOutletPowerStates(System.Collections.Generic.IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = new LightJson.JsonObject();
            try {
                _arguments["outletNumbers"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(outletNumbers, _value => ((LightJson.JsonValue)(_value))))));
                _arguments["respectSequence"] = ((LightJson.JsonValue)(respectSequence));
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            HandlerAsyncRequest request = this.RpcCall("cycleMultipleOutletPowerStates", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            CycleMultipleOutletPowerStatesResult _resultHolder = new CycleMultipleOutletPowerStatesResult();
                            _resultHolder._ret_ = ((int)(_result["_ret_"]));
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of statistics; Statistic.Decode turns the three arrays and the peripheral
        /// statistics object in "_ret_" into lists and a nested record.
        /// </summary>
        public virtual GetStatisticResult getStatistic() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getStatistic", _arguments);
            GetStatisticResult _resultHolder = new GetStatisticResult();
            _resultHolder._ret_ = Pdu_6_1_1.Statistic.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getStatistic.
        /// </summary>
        public virtual HandlerAsyncRequest getStatistic(AsyncRpcResponse<GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getStatistic(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous statistics fetch; every nested decode runs inside the delegate's try.
        /// </summary>
        public virtual HandlerAsyncRequest getStatistic(AsyncRpcResponse<GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getStatistic", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetStatisticResult _resultHolder = new GetStatisticResult();
                            _resultHolder._ret_ = Pdu_6_1_1.Statistic.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Blocking fetch of the outlet sequence status, decoded into a new OutletSequenceState of
        /// plain int and bool fields.
        /// </summary>
        public virtual GetOutletSequenceStateResult getOutletSequenceState() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("getOutletSequenceState", _arguments);
            GetOutletSequenceStateResult _resultHolder = new GetOutletSequenceStateResult();
            _resultHolder._ret_ = Pdu_6_1_1.OutletSequenceState.Decode(((LightJson.JsonObject)(_ret_["_ret_"])), this.agent);
            return _resultHolder;
        }
        
        /// <summary>
        /// Default-control shortcut for getOutletSequenceState.
        /// </summary>
        public virtual HandlerAsyncRequest getOutletSequenceState(AsyncRpcResponse<GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getOutletSequenceState(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form of getOutletSequenceState.
        /// </summary>
        public virtual HandlerAsyncRequest getOutletSequenceState(AsyncRpcResponse<GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("getOutletSequenceState", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            GetOutletSequenceStateResult _resultHolder = new GetOutletSequenceStateResult();
                            _resultHolder._ret_ = Pdu_6_1_1.OutletSequenceState.Decode(((LightJson.JsonObject)(_result["_ret_"])), this.agent);
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Void remote call: the reply is not read, and an empty holder is returned once RpcCall
        /// completes without throwing.
        /// </summary>
        public virtual CancelOutletSequenceResult cancelOutletSequence() {
            LightJson.JsonObject _arguments = null;
            LightJson.JsonObject _ret_ = this.RpcCall("cancelOutletSequence", _arguments);
            return new CancelOutletSequenceResult();
        }
        
        /// <summary>
        /// Default-control shortcut for cancelOutletSequence.
        /// </summary>
        public virtual HandlerAsyncRequest cancelOutletSequence(AsyncRpcResponse<CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.cancelOutletSequence(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Asynchronous form; rsp gets an empty holder as soon as any reply object arrives.
        /// </summary>
        public virtual HandlerAsyncRequest cancelOutletSequence(AsyncRpcResponse<CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _arguments = null;
            HandlerAsyncRequest request = this.RpcCall("cancelOutletSequence", _arguments, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                        try {
                            CancelOutletSequenceResult _resultHolder = new CancelOutletSequenceResult();
                            rsp(_resultHolder);
                        }
                        catch (Exception ex) {
                            if (fail != null) {
                                fail(ex);
                            }
                        }
                    }), fail, rpcCtrl);
            return request;
        }
        
        /// <summary>
        /// Sent and received as its int value (SS_ON 0, SS_OFF 1, SS_LASTKNOWN 2). Settings.Decode
        /// casts the incoming int straight to this enum, and a C# enum cast does no range check, so
        /// an unlisted number such as 5 yields an unnamed value instead of an error.
        /// </summary>
        public enum StartupState {
            
            SS_ON = 0,
            
            SS_OFF = 1,
            
            SS_LASTKNOWN = 2,
        }
        
        /// <summary>
        /// Also carried as its int value; MetaData.Decode casts without checking, so numbers
        /// outside 0 to 2 are kept as unnamed enum values.
        /// </summary>
        public enum PduOrientation {
            
            PO_NONE = 0,
            
            PO_BOTTOMFEED = 1,
            
            PO_TOPFEED = 2,
        }
        
        /// <summary>
        /// Record carried over the wire as one JSON object with one member per field, keyed by the
        /// exact field name; renaming a field changes the JSON key and breaks the match with the
        /// device.
        /// </summary>
        public class MetaData : System.ICloneable {

            /// <summary>
            /// Starts as a new nameplate rather than null, so Encode on a default-constructed
            /// MetaData has an object to call Encode on.
            /// </summary>
            public Nameplate_2_0_0 nameplate = new Nameplate_2_0_0();

            /// <summary>
            /// String fields start as empty strings rather than null.
            /// </summary>
            public string ctrlBoardSerial = "";

            public string hwRevision = "";

            public string fwRevision = "";

            public string macAddress = "";

            /// <summary>
            /// Boolean capability flags all default to false until Decode fills them from the
            /// reply.
            /// </summary>
            public bool hasSwitchableOutlets = false;

            public bool hasMeteredOutlets = false;

            public bool hasLatchingOutletRelays = false;

            public bool isInlineMeter = false;

            public bool isEnergyPulseSupported = false;

            public bool hasDCInlets = false;

            /// <summary>
            /// Defaults to PO_NONE, the member with value 0.
            /// </summary>
            public Pdu_6_1_1.PduOrientation pduOrientation = Pdu_6_1_1.PduOrientation.PO_NONE;
            
            public MetaData() {
            }
            
            /// <summary>
            /// Shallow copy: value fields and string references are copied, but the nameplate
            /// object is shared, so changing a member of the clone's nameplate also changes the
            /// original's.
            /// </summary>
            public virtual object Clone() {
                object clonedObj = new Pdu_6_1_1.MetaData {
                    nameplate = this.nameplate, ctrlBoardSerial = this.ctrlBoardSerial, hwRevision = this.hwRevision, fwRevision = this.fwRevision, macAddress = this.macAddress, hasSwitchableOutlets = this.hasSwitchableOutlets, hasMeteredOutlets = this.hasMeteredOutlets, hasLatchingOutletRelays = this.hasLatchingOutletRelays, isInlineMeter = this.isInlineMeter, isEnergyPulseSupported = this.isEnergyPulseSupported, hasDCInlets = this.hasDCInlets, pduOrientation = this.pduOrientation};
                return clonedObj;
            }
            
            /// <summary>
            /// pduOrientation is written as its int value; nameplate is encoded through its own
            /// Encode, so a null nameplate throws NullReferenceException here.
            /// </summary>
            public virtual LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["nameplate"] = ((LightJson.JsonValue)(this.nameplate.Encode())), ["ctrlBoardSerial"] = ((LightJson.JsonValue)(this.ctrlBoardSerial)), ["hwRevision"] = ((LightJson.JsonValue)(this.hwRevision)), ["fwRevision"] = ((LightJson.JsonValue)(this.fwRevision)), ["macAddress"] = ((LightJson.JsonValue)(this.macAddress)), ["hasSwitchableOutlets"] = ((LightJson.JsonValue)(this.hasSwitchableOutlets)), ["hasMeteredOutlets"] = ((LightJson.JsonValue)(this.hasMeteredOutlets)), ["hasLatchingOutletRelays"] = ((LightJson.JsonValue)(this.hasLatchingOutletRelays)), ["isInlineMeter"] = ((LightJson.JsonValue)(this.isInlineMeter)), ["isEnergyPulseSupported"] = ((LightJson.JsonValue)(this.isEnergyPulseSupported)), ["hasDCInlets"] = ((LightJson.JsonValue)(this.hasDCInlets)), ["pduOrientation"] = ((LightJson.JsonValue)(((int)(this.pduOrientation))))};
            }
            
            /// <summary>
            /// Builds a new MetaData by reading every member named after a field; none has a
            /// fallback in this code. The agent is forwarded only to the nameplate decoder, since
            /// the other members are strings, booleans and an int.
            /// </summary>
            public static Pdu_6_1_1.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Pdu_6_1_1.MetaData {
                    nameplate = Nameplate_2_0_0.Decode(((LightJson.JsonObject)(json["nameplate"])), agent), ctrlBoardSerial = ((string)(json["ctrlBoardSerial"])), hwRevision = ((string)(json["hwRevision"])), fwRevision = ((string)(json["fwRevision"])), macAddress = ((string)(json["macAddress"])), hasSwitchableOutlets = ((bool)(json["hasSwitchableOutlets"])), hasMeteredOutlets = ((bool)(json["hasMeteredOutlets"])), hasLatchingOutletRelays = ((bool)(json["hasLatchingOutletRelays"])), isInlineMeter = ((bool)(json["isInlineMeter"])), isEnergyPulseSupported = ((bool)(json["isEnergyPulseSupported"])), hasDCInlets = ((bool)(json["hasDCInlets"])), pduOrientation = ((Pdu_6_1_1.PduOrientation)(((int)(json["pduOrientation"]))))};
            }
        }
        
        /// <summary>
        /// Bundle of sensor proxies. Unlike the other records, its members are object references
        /// that may be null, and Encode writes JSON null for each one that is.
        /// </summary>
        public class Sensors : System.ICloneable {

            /// <summary>
            /// Defaults to an empty list so Encode can enumerate it on a default-constructed
            /// instance.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5> powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5>();

            /// <summary>
            /// The four numeric sensor references default to null rather than to an empty proxy.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activePower = null;

            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentPower = null;

            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activeEnergy = null;

            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentEnergy = null;
            
            public Sensors() {
            }
            
            /// <summary>
            /// Shallow copy: the clone shares the same powerSupplyStatus sequence and the same
            /// sensor proxies as the original.
            /// </summary>
            public virtual object Clone() {
                object clonedObj = new Pdu_6_1_1.Sensors {
                    powerSupplyStatus = this.powerSupplyStatus, activePower = this.activePower, apparentPower = this.apparentPower, activeEnergy = this.activeEnergy, apparentEnergy = this.apparentEnergy};
                return clonedObj;
            }
            
            /// <summary>
            /// Each sensor reference, and each element of powerSupplyStatus, is written as its
            /// encoding or JSON null when null. powerSupplyStatus itself must be non-null, because
            /// Enumerable.Select throws ArgumentNullException on a null source.
            /// </summary>
            public virtual LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["powerSupplyStatus"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(this.powerSupplyStatus, _value => _value != null ? _value.Encode() : LightJson.JsonValue.Null)))), ["activePower"] = (this.activePower != null ? this.activePower.Encode() : LightJson.JsonValue.Null), ["apparentPower"] = (this.apparentPower != null ? this.apparentPower.Encode() : LightJson.JsonValue.Null), ["activeEnergy"] = (this.activeEnergy != null ? this.activeEnergy.Encode() : LightJson.JsonValue.Null), ["apparentEnergy"] = (this.apparentEnergy != null ? this.apparentEnergy.Encode() : LightJson.JsonValue.Null)};
            }
            
            /// <summary>
            /// Each reference goes through ObjectProxy.Decode and then the matching StaticCast, all
            /// on the given agent; the powerSupplyStatus list is built eagerly so every element is
            /// decoded before the record is returned.
            /// </summary>
            public static Pdu_6_1_1.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Pdu_6_1_1.Sensors result = new Pdu_6_1_1.Sensors {
                    powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(json["powerSupplyStatus"].AsJsonArray)), _value =>  {
                                return Com.Jalsarix.Idl.sensors.StateSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(_value)), agent));
                            })), activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(json["activePower"])), agent)), apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(json["apparentPower"])), agent)), activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(json["activeEnergy"])), agent)), apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)(json["apparentEnergy"])), agent))};
                return result;
            }
        }
        
        /// <summary>
        /// Aggregates three lists of per-item statistics plus the peripheral device manager's
        /// statistics record, all decoded from one JSON object.
        /// </summary>
        public class Statistic : System.ICloneable {

            /// <summary>
            /// The three list fields default to empty lists so a default-constructed Statistic
            /// encodes as empty arrays.
            /// </summary>
            public System.Collections.Generic.IEnumerable<CircuitBreakerStatistic> cbStats = new List<CircuitBreakerStatistic>();

            public System.Collections.Generic.IEnumerable<CtrlStatistic_2_0_0> ctrlStats = new List<CtrlStatistic_2_0_0>();

            public System.Collections.Generic.IEnumerable<OutletStatistic> outletStats = new List<OutletStatistic>();

            /// <summary>
            /// Defaults to a fresh statistics record rather than null, so Encode has an object to
            /// encode.
            /// </summary>
            public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2.Statistics peripheralStats = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2.Statistics();
            
            public Statistic() {
            }
            
            /// <summary>
            /// Shallow copy: the clone shares the three sequences and the peripheralStats object
            /// with the original.
            /// </summary>
            public virtual object Clone() {
                object clonedObj = new Pdu_6_1_1.Statistic {
                    cbStats = this.cbStats, ctrlStats = this.ctrlStats, outletStats = this.outletStats, peripheralStats = this.peripheralStats};
                return clonedObj;
            }
            
            /// <summary>
            /// Elements are encoded without a null check, so every element of the three lists must
            /// be non-null, and peripheralStats must be non-null too, or Encode throws
            /// NullReferenceException.
            /// </summary>
            public virtual LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["cbStats"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(this.cbStats, _value => ((LightJson.JsonValue)(_value.Encode())))))), ["ctrlStats"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(this.ctrlStats, _value => ((LightJson.JsonValue)(_value.Encode())))))), ["outletStats"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(this.outletStats, _value => ((LightJson.JsonValue)(_value.Encode())))))), ["peripheralStats"] = ((LightJson.JsonValue)(this.peripheralStats.Encode()))};
            }
            
            /// <summary>
            /// Each array element is decoded by its own type's Decode with the given agent, and the
            /// lists are built eagerly; peripheralStats is decoded from its nested object.
            /// </summary>
            public static Pdu_6_1_1.Statistic Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Pdu_6_1_1.Statistic result = new Pdu_6_1_1.Statistic {
                    cbStats = new List<CircuitBreakerStatistic>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(json["cbStats"].AsJsonArray)), _value =>  {
                                return CircuitBreakerStatistic.Decode(((LightJson.JsonObject)(_value)), agent);
                            })), ctrlStats = new List<CtrlStatistic_2_0_0>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(json["ctrlStats"].AsJsonArray)), _value =>  {
                                return CtrlStatistic_2_0_0.Decode(((LightJson.JsonObject)(_value)), agent);
                            })), outletStats = new List<OutletStatistic>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(json["outletStats"].AsJsonArray)), _value =>  {
                                return OutletStatistic.Decode(((LightJson.JsonObject)(_value)), agent);
                            })), peripheralStats = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2.Statistics.Decode(((LightJson.JsonObject)(json["peripheralStats"])), agent)};
                return result;
            }
        }
        
        /// <summary>
        /// Writable device settings, read by getSettings and sent back whole by setSettings; fields
        /// default to empty or zero values.
        /// </summary>
        public class Settings : System.ICloneable {

            public string name = "";

            /// <summary>
            /// Defaults to SS_ON, the member with value 0.
            /// </summary>
            public Pdu_6_1_1.StartupState startupState = Pdu_6_1_1.StartupState.SS_ON;

            public int cycleDelay = 0;

            public int inRushGuardDelay = 0;

            /// <summary>
            /// Defaults to an empty list; sent as a JSON array of ints in enumeration order.
            /// </summary>
            public System.Collections.Generic.IEnumerable<int> outletPowerStateSequence = new List<int>();

            public int powerOnDelay = 0;

            public bool latchingRelays = false;

            public bool energyPulseEnabled = false;

            public int energyPulsesPerKWh = 0;

            public int demandUpdateInterval = 0;

            public int demandAveragingIntervals = 0;

            public bool suspendTripCauseOutlets = false;
            
            public Settings() {
            }
            
            /// <summary>
            /// Shallow copy: outletPowerStateSequence is shared, so mutating the list through the
            /// clone also mutates the original's.
            /// </summary>
            public virtual object Clone() {
                object clonedObj = new Pdu_6_1_1.Settings {
                    name = this.name, startupState = this.startupState, cycleDelay = this.cycleDelay, inRushGuardDelay = this.inRushGuardDelay, outletPowerStateSequence = this.outletPowerStateSequence, powerOnDelay = this.powerOnDelay, latchingRelays = this.latchingRelays, energyPulseEnabled = this.energyPulseEnabled, energyPulsesPerKWh = this.energyPulsesPerKWh, demandUpdateInterval = this.demandUpdateInterval, demandAveragingIntervals = this.demandAveragingIntervals, suspendTripCauseOutlets = this.suspendTripCauseOutlets};
                return clonedObj;
            }
            
            /// <summary>
            /// startupState is written as its int value; outletPowerStateSequence must be non-null,
            /// because Enumerable.Select throws ArgumentNullException on a null source.
            /// </summary>
            public virtual LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["name"] = ((LightJson.JsonValue)(this.name)), ["startupState"] = ((LightJson.JsonValue)(((int)(this.startupState)))), ["cycleDelay"] = ((LightJson.JsonValue)(this.cycleDelay)), ["inRushGuardDelay"] = ((LightJson.JsonValue)(this.inRushGuardDelay)), ["outletPowerStateSequence"] = ((LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select(this.outletPowerStateSequence, _value => ((LightJson.JsonValue)(_value)))))), ["powerOnDelay"] = ((LightJson.JsonValue)(this.powerOnDelay)), ["latchingRelays"] = ((LightJson.JsonValue)(this.latchingRelays)), ["energyPulseEnabled"] = ((LightJson.JsonValue)(this.energyPulseEnabled)), ["energyPulsesPerKWh"] = ((LightJson.JsonValue)(this.energyPulsesPerKWh)), ["demandUpdateInterval"] = ((LightJson.JsonValue)(this.demandUpdateInterval)), ["demandAveragingIntervals"] = ((LightJson.JsonValue)(this.demandAveragingIntervals)), ["suspendTripCauseOutlets"] = ((LightJson.JsonValue)(this.suspendTripCauseOutlets))};
            }
            
            /// <summary>
            /// Reads every member by field name; the startupState int is cast to the enum
            /// unchecked, and the sequence array is copied into a new List of ints.
            /// </summary>
            public static Pdu_6_1_1.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                Pdu_6_1_1.Settings result = new Pdu_6_1_1.Settings {
                    name = ((string)(json["name"])), startupState = ((Pdu_6_1_1.StartupState)(((int)(json["startupState"])))), cycleDelay = ((int)(json["cycleDelay"])), inRushGuardDelay = ((int)(json["inRushGuardDelay"])), outletPowerStateSequence = new List<int>(System.Linq.Enumerable.Select(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)(json["outletPowerStateSequence"].AsJsonArray)), _value =>  {
                                return ((int)(_value));
                            })), powerOnDelay = ((int)(json["powerOnDelay"])), latchingRelays = ((bool)(json["latchingRelays"])), energyPulseEnabled = ((bool)(json["energyPulseEnabled"])), energyPulsesPerKWh = ((int)(json["energyPulsesPerKWh"])), demandUpdateInterval = ((int)(json["demandUpdateInterval"])), demandAveragingIntervals = ((int)(json["demandAveragingIntervals"])), suspendTripCauseOutlets = ((bool)(json["suspendTripCauseOutlets"]))};
                return result;
            }
        }
        
        /// <summary>
        /// Snapshot of a running outlet sequence, made only of value-type fields.
        /// </summary>
        public class OutletSequenceState : System.ICloneable {

            public bool sequenceRunning = false;

            public int nextOutletToSwitch = 0;

            public int timeUntilNextSwitch = 0;

            public int outletsRemaining = 0;

            public int cancelableOutletsRemaining = 0;
            
            public OutletSequenceState() {
            }
            
            /// <summary>
            /// Because every field is a bool or an int, this copy is fully independent of the
            /// original, unlike the Clone methods of the other records here.
            /// </summary>
            public virtual object Clone() {
                object clonedObj = new Pdu_6_1_1.OutletSequenceState {
                    sequenceRunning = this.sequenceRunning, nextOutletToSwitch = this.nextOutletToSwitch, timeUntilNextSwitch = this.timeUntilNextSwitch, outletsRemaining = this.outletsRemaining, cancelableOutletsRemaining = this.cancelableOutletsRemaining};
                return clonedObj;
            }
            
            /// <summary>
            /// All five fields are written as plain JSON booleans or numbers under their own names.
            /// </summary>
            public virtual LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["sequenceRunning"] = ((LightJson.JsonValue)(this.sequenceRunning)), ["nextOutletToSwitch"] = ((LightJson.JsonValue)(this.nextOutletToSwitch)), ["timeUntilNextSwitch"] = ((LightJson.JsonValue)(this.timeUntilNextSwitch)), ["outletsRemaining"] = ((LightJson.JsonValue)(this.outletsRemaining)), ["cancelableOutletsRemaining"] = ((LightJson.JsonValue)(this.cancelableOutletsRemaining))};
            }
            
            /// <summary>
            /// The agent parameter is accepted to match the other Decode signatures but is not
            /// needed, since no member holds an object reference.
            /// </summary>
            public static Pdu_6_1_1.OutletSequenceState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Pdu_6_1_1.OutletSequenceState {
                    sequenceRunning = ((bool)(json["sequenceRunning"])), nextOutletToSwitch = ((int)(json["nextOutletToSwitch"])), timeUntilNextSwitch = ((int)(json["timeUntilNextSwitch"])), outletsRemaining = ((int)(json["outletsRemaining"])), cancelableOutletsRemaining = ((int)(json["cancelableOutletsRemaining"]))};
            }
        }
        
        /// <summary>
        /// Event payload carrying the settings before and after a change; derives from UserEvent.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            /// <summary>
            /// Descriptor chained to UserEvent.typeInfo as its parent, so this event type is
            /// registered as a kind of user event.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_1_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

            /// <summary>
            /// oldSettings and newSettings both start as fresh default Settings rather than null.
            /// </summary>
            public Pdu_6_1_1.Settings oldSettings = new Pdu_6_1_1.Settings();

            public Pdu_6_1_1.Settings newSettings = new Pdu_6_1_1.Settings();
            
            public SettingsChangedEvent() {
            }
        }
        
        /// <summary>
        /// Event payload reporting a change of load shedding mode; derives from UserEvent.
        /// </summary>
        public class LoadSheddingModeChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            
            /// <summary>
            /// Descriptor chained to UserEvent.typeInfo as its parent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_1_1.LoadSheddingModeChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

            /// <summary>
            /// New mode after the change; defaults to false.
            /// </summary>
            public bool enabled = false;
            
            public LoadSheddingModeChangedEvent() {
            }
        }
        
        /// <summary>
        /// Event payload for outlet sequence progress; it derives from idl.Event directly rather
        /// than from UserEvent, and its typeInfo is chained accordingly.
        /// </summary>
        public class OutletSequenceStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_1_1.OutletSequenceStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

            /// <summary>
            /// Starts as a default OutletSequenceState with all counters zero and sequenceRunning
            /// false.
            /// </summary>
            public Pdu_6_1_1.OutletSequenceState newState = new Pdu_6_1_1.OutletSequenceState();
            
            public OutletSequenceStateChangedEvent() {
            }
        }
        
        /// <summary>
        /// Holder returned by getNameplate; _ret_ is null until the call fills it.
        /// </summary>
        public class GetNameplateResult {

            public Nameplate_2_0_0 _ret_;
            
            public GetNameplateResult() {
            }
        }
        
        /// <summary>
        /// Holder for getMetaData; _ret_ receives the decoded MetaData.
        /// </summary>
        public class GetMetaDataResult {

            public Pdu_6_1_1.MetaData _ret_;
            
            public GetMetaDataResult() {
            }
        }
        
        /// <summary>
        /// Holder for getSensors; _ret_ receives the decoded Sensors record.
        /// </summary>
        public class GetSensorsResult {

            public Pdu_6_1_1.Sensors _ret_;
            
            public GetSensorsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getSensorLogger; _ret_ receives the retyped logger proxy.
        /// </summary>
        public class GetSensorLoggerResult {

            public Com.Jalsarix.Idl.sensors.Logger_3_0_0 _ret_;
            
            public GetSensorLoggerResult() {
            }
        }
        
        /// <summary>
        /// Holder for getAlertedSensorManager; _ret_ receives the retyped manager proxy.
        /// </summary>
        public class GetAlertedSensorManagerResult {

            public Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_3 _ret_;
            
            public GetAlertedSensorManagerResult() {
            }
        }
        
        /// <summary>
        /// Holder for getControllers; the call stores a List here, typed as IEnumerable.
        /// </summary>
        public class GetControllersResult {

            public System.Collections.Generic.IEnumerable<Controller_5_0_0> _ret_;
            
            public GetControllersResult() {
            }
        }
        
        /// <summary>
        /// Holder for getOutlets; _ret_ is a List of outlet proxies in reply order.
        /// </summary>
        public class GetOutletsResult {

            public System.Collections.Generic.IEnumerable<Outlet_3_0_0> _ret_;
            
            public GetOutletsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getOverCurrentProtectors; _ret_ is a fully built List.
        /// </summary>
        public class GetOverCurrentProtectorsResult {

            public System.Collections.Generic.IEnumerable<OverCurrentProtector_4_0_0> _ret_;
            
            public GetOverCurrentProtectorsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getInlets; element type is Inlet_3_0_4 through the file's alias.
        /// </summary>
        public class GetInletsResult {

            public System.Collections.Generic.IEnumerable<Inlet_3_0_0> _ret_;
            
            public GetInletsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getTransferSwitches; _ret_ is a fully built List of transfer switch proxies.
        /// </summary>
        public class GetTransferSwitchesResult {

            public System.Collections.Generic.IEnumerable<TransferSwitch_5_0_1> _ret_;
            
            public GetTransferSwitchesResult() {
            }
        }
        
        /// <summary>
        /// Holder for getPeripheralDeviceManager; _ret_ receives the retyped device manager proxy.
        /// </summary>
        public class GetPeripheralDeviceManagerResult {

            public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_2 _ret_;
            
            public GetPeripheralDeviceManagerResult() {
            }
        }
        
        /// <summary>
        /// Holder for getBeeper; _ret_ receives the retyped beeper proxy.
        /// </summary>
        public class GetBeeperResult {

            public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1 _ret_;
            
            public GetBeeperResult() {
            }
        }
        
        /// <summary>
        /// Holder for getSettings; _ret_ receives the decoded Settings.
        /// </summary>
        public class GetSettingsResult {

            public Pdu_6_1_1.Settings _ret_;
            
            public GetSettingsResult() {
            }
        }
        
        /// <summary>
        /// Holder for isLoadSheddingActive; _ret_ defaults to false until the reply is converted.
        /// </summary>
        public class IsLoadSheddingActiveResult {

            public bool _ret_;
            
            public IsLoadSheddingActiveResult() {
            }
        }
        
        /// <summary>
        /// Holder for setSettings; _ret_ is the integer the device returned, 0 by default before
        /// filling.
        /// </summary>
        public class SetSettingsResult {

            public int _ret_;
            
            public SetSettingsResult() {
            }
        }
        
        /// <summary>
        /// Empty holder for the void setLoadSheddingActive call; it exists so the callback form has
        /// a result type to pass to rsp.
        /// </summary>
        public class SetLoadSheddingActiveResult {
            
            public SetLoadSheddingActiveResult() {
            }
        }
        
        /// <summary>
        /// Holder for getFeaturePorts; _ret_ is a List of port proxies.
        /// </summary>
        public class GetFeaturePortsResult {

            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
            
            public GetFeaturePortsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getSensorPorts; same element type as the feature port holder.
        /// </summary>
        public class GetSensorPortsResult {

            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
            
            public GetSensorPortsResult() {
            }
        }
        
        /// <summary>
        /// Holder for getRemoteHubPorts; same element type as the other two port holders.
        /// </summary>
        public class GetRemoteHubPortsResult {

            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
            
            public GetRemoteHubPortsResult() {
            }
        }
        
        /// <summary>
        /// Holder for the controller board address assignment; _ret_ is the integer from the reply.
        /// </summary>
        public class EnterRS485ConfigModeAndAssignCtrlBoardAddressResult {

            public int _ret_;
            
            public EnterRS485ConfigModeAndAssignCtrlBoardAddressResult() {
            }
        }
        
        /// <summary>
        /// Holder for the two-argument address assignment; _ret_ is the integer from the reply.
        /// </summary>
        public class EnterRS485ConfigModeAndAssignSCBoardAddressResult {

            public int _ret_;
            
            public EnterRS485ConfigModeAndAssignSCBoardAddressResult() {
            }
        }
        
        /// <summary>
        /// Holder for leaveRS485ConfigMode; _ret_ is the integer from the reply.
        /// </summary>
        public class LeaveRS485ConfigModeResult {

            public int _ret_;
            
            public LeaveRS485ConfigModeResult() {
            }
        }
        
        /// <summary>
        /// Holder for setAllOutletPowerStates; _ret_ is the integer from the reply.
        /// </summary>
        public class SetAllOutletPowerStatesResult {

            public int _ret_;
            
            public SetAllOutletPowerStatesResult() {
            }
        }
        
        /// <summary>
        /// Holder for setMultipleOutletPowerStates; _ret_ is the integer from the reply.
        /// </summary>
        public class SetMultipleOutletPowerStatesResult {

            public int _ret_;
            
            public SetMultipleOutletPowerStatesResult() {
            }
        }
        
        /// <summary>
        /// Holder for cycleAllOutletPowerStates; _ret_ is the integer from the reply.
        /// </summary>
        public class CycleAllOutletPowerStatesResult {

            public int _ret_;
            
            public CycleAllOutletPowerStatesResult() {
            }
        }
        
        /// <summary>
        /// Holder for cycleMultipleOutletPowerStates; _ret_ is the integer from the reply.
        /// </summary>
        public class CycleMultipleOutletPowerStatesResult {

            public int _ret_;
            
            public CycleMultipleOutletPowerStatesResult() {
            }
        }
        
        /// <summary>
        /// Holder for getStatistic; _ret_ receives the decoded Statistic record.
        /// </summary>
        public class GetStatisticResult {

            public Pdu_6_1_1.Statistic _ret_;
            
            public GetStatisticResult() {
            }
        }
        
        /// <summary>
        /// Holder for getOutletSequenceState; _ret_ receives the decoded snapshot.
        /// </summary>
        public class GetOutletSequenceStateResult {

            public Pdu_6_1_1.OutletSequenceState _ret_;
            
            public GetOutletSequenceStateResult() {
            }
        }
        
        /// <summary>
        /// Empty holder for the void cancelOutletSequence call, passed to rsp once the reply
        /// arrives.
        /// </summary>
        public class CancelOutletSequenceResult {
            
            public CancelOutletSequenceResult() {
            }
        }
    }
}
