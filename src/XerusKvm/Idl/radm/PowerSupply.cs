using LightJson;
using System;
using Com.Jalsarix.XerusKvm.Util;

using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class PowerSupply : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        public const int ERR_AUTODETECT_NOT_SUPPORTED = 1;
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerSupply:1.0.0", null);

        public PowerSupply(Agent agent, System.String rid, TypeInfo ti) : base(agent, rid, ti) {
            /* Empty */
        }

        public PowerSupply(Agent agent, System.String rid) : this(agent, rid, typeInfo) {
            /* Empty */
        }

        public static PowerSupply StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new PowerSupply(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /*
        * metadata about the power supply
        */
        public class MetaData : System.ICloneable {
            /*
            * label
            */
            public System.String label = "";
            /*
            * number of the power supply, the base is powersupply specific, i.e. differs between PSUs and PMC
            */
            public System.Int32 idx = 0;
            /*
            * does this power supply support autodetection?
            */
            public System.Boolean hasAutoDetection = false;

            public object Clone() {
                return new MetaData() {label=label, idx=idx, hasAutoDetection=hasAutoDetection};
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject jsonObj = new LightJson.JsonObject();
                jsonObj["label"] = label;
                jsonObj["idx"] = idx;
                jsonObj["hasAutoDetection"] = hasAutoDetection;
                return jsonObj;
            }

            public static MetaData Decode(LightJson.JsonObject json, Agent agent) {
                return new MetaData() {label=(System.String)json["label"], idx=(System.Int32)json["idx"], hasAutoDetection=(System.Boolean)json["hasAutoDetection"]};
            }
        }
        /*
        * settings of the power supply
        */
        public class Settings : System.ICloneable {
            /*
            * defines if the power supply auto detection is enabled
            */
            public System.Boolean autoDetectEnabled = false;

            public object Clone() {
                return new Settings() {autoDetectEnabled=autoDetectEnabled};
            }
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject jsonObj = new LightJson.JsonObject();
                jsonObj["autoDetectEnabled"] = autoDetectEnabled;
                return jsonObj;
            }

            public static Settings Decode(LightJson.JsonObject json, Agent agent) {
                return new Settings() {autoDetectEnabled=(System.Boolean)json["autoDetectEnabled"]};
            }
        }
        /*
        * status of the power supply
        */
        public enum Status {
            UNKNOWN = 0x0,
            NO_POWER = 0x1,
            POWERED = 0x2
        };


        public class GetMetaDataResult {
            public MetaData _ret_;
        }

        /** 
         * Get meta data for the power supply.
         * This function will block waiting for the JSON RPC response
         * to be received.
         * @return  _retp_
         * @throws com.jalsarix.idl.Idl.IdlException.CommunicationError
         * @throws com.jalsarix.idl.Idl.IdlException.ProtocolArgumentError
         */
        public GetMetaDataResult getMetaData() {
            LightJson.JsonObject _inargs = null;
            LightJson.JsonObject _rsp = RpcCall("getMetaData", _inargs);
            return new GetMetaDataResult() {_ret_=MetaData.Decode((LightJson.JsonObject)_rsp["_ret_"], agent)};
        }

        /** 
         * Get meta data for the power supply.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /** 
         * Get meta data for the power supply.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @param rpcCtrl  IDL interface call control information.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _inargs = null;
            return RpcCall("getMetaData", _inargs, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                try {
                    GetMetaDataResult _retval = new GetMetaDataResult();
                    _retval._ret_ = MetaData.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    if (rsp != null) {
                        rsp(_retval);
                    }
                }
                catch (System.Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }), fail, rpcCtrl);
        }

        public class GetStatusResult {
            public Status _ret_;
        }

        /** 
         * Get the current power supply status.
         * This function will block waiting for the JSON RPC response
         * to be received.
         * @return  _retp_
         * @throws com.jalsarix.idl.Idl.IdlException.CommunicationError
         * @throws com.jalsarix.idl.Idl.IdlException.ProtocolArgumentError
         */
        public GetStatusResult getStatus() {
            LightJson.JsonObject _inargs = null;
            LightJson.JsonObject _rsp = RpcCall("getStatus", _inargs);
            return new GetStatusResult() {_ret_=(Status)(System.Int32)_rsp["_ret_"]};
        }

        /** 
         * Get the current power supply status.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }

        /** 
         * Get the current power supply status.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @param rpcCtrl  IDL interface call control information.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _inargs = null;
            return RpcCall("getStatus", _inargs, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                try {
                    GetStatusResult _retval = new GetStatusResult();
                    _retval._ret_ = (Status)(System.Int32)_result["_ret_"];
                    if (rsp != null) {
                        rsp(_retval);
                    }
                }
                catch (System.Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }), fail, rpcCtrl);
        }

        public class GetSettingsResult {
            public Settings _ret_;
        }

        /** 
         * Get the current power supply settings.
         * This function will block waiting for the JSON RPC response
         * to be received.
         * @return  _retp_
         * @throws com.jalsarix.idl.Idl.IdlException.CommunicationError
         * @throws com.jalsarix.idl.Idl.IdlException.ProtocolArgumentError
         */
        public GetSettingsResult getSettings() {
            LightJson.JsonObject _inargs = null;
            LightJson.JsonObject _rsp = RpcCall("getSettings", _inargs);
            return new GetSettingsResult() {_ret_=Settings.Decode((LightJson.JsonObject)_rsp["_ret_"], agent)};
        }

        /** 
         * Get the current power supply settings.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /** 
         * Get the current power supply settings.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @param rpcCtrl  IDL interface call control information.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _inargs = null;
            return RpcCall("getSettings", _inargs, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                try {
                    GetSettingsResult _retval = new GetSettingsResult();
                    _retval._ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    if (rsp != null) {
                        rsp(_retval);
                    }
                }
                catch (System.Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }), fail, rpcCtrl);
        }

        public class SetSettingsResult {
            public System.Int32 _ret_;
        }

        /** 
         * Set power supply settings.
         * This function will block waiting for the JSON RPC response
         * to be received.
         * @return  _retp_
         * @throws com.jalsarix.idl.Idl.IdlException.CommunicationError
         * @throws com.jalsarix.idl.Idl.IdlException.ProtocolArgumentError
         */
        public SetSettingsResult setSettings(Settings settings) {
            LightJson.JsonObject _inargs = new LightJson.JsonObject();
            _inargs["settings"] = settings.Encode();
            LightJson.JsonObject _rsp = RpcCall("setSettings", _inargs);
            return new SetSettingsResult() {_ret_=(System.Int32)_rsp["_ret_"]};
        }

        /** 
         * Set power supply settings.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /** 
         * Set power supply settings.
         * Since the call is non-blocking, the return value and
         * optional Exception objects are passed to the callback
         * methods.  rsp() is called on successful completion;
         * otherwise, fail() is called to deliver the failure
         * reason.
         * @param rsp  On success, the user defined callback is invoked
         * to give back the result.  This parameter may be set to None,
         * in which case no callback on successful completion is
         * performed.
         * @param fail  On a protocol, communication level or runtime error,
         * the user defined callback is invoked to give back the
         * incurred error.  This parameter may be set to None, in which
         * case no callback on failure is performed.
         * @param rpcCtrl  IDL interface call control information.
         * @return An AsyncRequest holding the state of the non-blocking call
         */
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _inargs = new LightJson.JsonObject();
            try {
                _inargs["settings"] = settings.Encode();
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setSettings", _inargs, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate(LightJson.JsonObject _result) {
                try {
                    SetSettingsResult _retval = new SetSettingsResult();
                    _retval._ret_ = (System.Int32)_result["_ret_"];
                    if (rsp != null) {
                        rsp(_retval);
                    }
                }
                catch (System.Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }), fail, rpcCtrl);
        }
        /*
        * status changed event
        */
        public class StatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerSupply.StatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
            /*
             * old status of the power supply
             */
            public Status oldStatus = Status.UNKNOWN;
            /*
             * new status of the power supply
             */
            public Status newStatus = Status.UNKNOWN;
        }
        /*
        * settings changed event
        */
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerSupply.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            /*
             * old settings
             */
            public Settings oldSettings = new Settings();
            /*
             * new settings
             */
            public Settings newSettings = new Settings();
        }
    }
}
