/*
 * Proxies the remote net.Services interface, which reads and writes the settings of network
 * services on the device. getSettings sends no arguments and decodes each element of the
 * servicesSettings array with ServiceSettings.Decode. setSettings encodes each ServiceSettings it
 * is given with Encode and gets back only an integer _ret_. Both operations have a blocking form,
 * a callback form that supplies RpcCtrl.Default, and a callback form that takes an explicit
 * RpcCtrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * @version 1.0.0
    * @brief IP services.
    * @since 1.0.0
    * @ingroup grp_ipservices
    */
    public  class Services : ObjectProxy  {
        /// <summary>
        /// Type identifier for this interface with a null parent type; it is used by the
        /// two-argument constructor.
        /// </summary>
        public readonly static TypeInfo typeInfo = new TypeInfo
                                        ("net.Services:1.0.0",
                                         null);
        
        /*
        * Invalid parameters.
        */
        public const int ERR_INVALID_PARAMS = 1;
        
        public Services(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public Services(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Re-wraps any proxy with the same agent and rid, keeping that proxy's StaticTypeInfo and
        /// performing no type check here; null maps to null.
        /// </summary>
        public static Services StaticCast(ObjectProxy proxy) {
            return proxy == null? null : new Services(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        /// <summary>
        /// Reply of getSettings: one decoded ServiceSettings per element of the servicesSettings
        /// array, kept in the same order.
        /// </summary>
        public class GetSettingsResult {
            // Array of service settings.
            public IEnumerable<Idl.net.ServiceSettings> servicesSettings;
            
            public GetSettingsResult() {}
        }
        
        /*
        * Get network service parameters.
        */
        public  GetSettingsResult getSettings() {
            // No parameters, so the request is sent with a null argument object.
            JsonObject _args = null;
            
            JsonObject _retval = RpcCall("getSettings", _args);
            GetSettingsResult _result = new GetSettingsResult {
                // Array of service settings.
                servicesSettings = new List<Idl.net.ServiceSettings>(((JsonArray)_retval["servicesSettings"]).Select(_value => {
                    return Idl.net.ServiceSettings.Decode((JsonObject) _value, agent);
                }))
            };
            return _result;
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = null;
            // The reply lambda decodes the array inside a try, so a non-object element or a bad
            // field reaches fail rather than rsp.
            return RpcCall("getSettings", _args, (_result => {
                try {
                    GetSettingsResult _value = new GetSettingsResult();
                    // Array of service settings.
                    _value.servicesSettings = new List<Idl.net.ServiceSettings>(((JsonArray)_result["servicesSettings"]).Select(_element => {
                        return Idl.net.ServiceSettings.Decode((JsonObject) _element, agent);
                    }));
                    // An exception thrown by rsp itself is also caught below and passed to fail.
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        public class SetSettingsResult {
            // _ret_ of type Idl.typesBasic_1_1.Error
            //     ERR_INVALID_PARAMS : Invalid port numbers.
            public int _ret_;
            
            public SetSettingsResult() {}
        }
        
        /*
        * Set network service parameters.
        * 
        * @param[in] servicesSettings Array of service settings.
        * @return ret error code (@ref ERR_INVALID_PARAMS)
        */
        public  SetSettingsResult setSettings(IEnumerable<Idl.net.ServiceSettings> servicesSettings) {
            // The settings are turned into an array of objects with Encode, in the order given; an
            // empty sequence sends an empty array.
            JsonObject _args = new JsonObject();
            _args["servicesSettings"] = new JsonArray(servicesSettings.Select(_value => {
                return (JsonValue)_value.Encode();
            }));
            
            // Only _ret_ is read from the reply, and it is returned as a raw int for the caller to
            // compare with ERR_INVALID_PARAMS.
            JsonObject _retval = RpcCall("setSettings", _args);
            return new SetSettingsResult {
                // _ret_ of type Idl.typesBasic_1_1.Error
                //     ERR_INVALID_PARAMS : Invalid port numbers.
                _ret_ = (int)_retval["_ret_"]
            };
        }
        public AsyncRequest setSettings(IEnumerable<Idl.net.ServiceSettings> servicesSettings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(servicesSettings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setSettings(IEnumerable<Idl.net.ServiceSettings> servicesSettings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = new JsonObject();
            // Encoding runs inside a try, so a failure in any element's Encode is passed to fail
            // when fail is not null, instead of being thrown.
            try {
                _args["servicesSettings"] = new JsonArray(servicesSettings.Select(_value => {
                    return (JsonValue)_value.Encode();
                }));
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
                return null;
            }
            // The reply lambda reads _ret_ and calls rsp inside one try, so a cast failure and an
            // exception from rsp both end at fail.
            return RpcCall("setSettings", _args, (_result => {
                try {
                    SetSettingsResult _value = new SetSettingsResult();
                    // _ret_ of type Idl.typesBasic_1_1.Error
                    //     ERR_INVALID_PARAMS : Invalid port numbers.
                    _value._ret_ = (int)_result["_ret_"];
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
    }
}
