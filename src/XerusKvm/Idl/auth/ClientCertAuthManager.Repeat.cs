/*
 * Proxies a remote client-certificate authentication manager. Each call has a blocking form and an
 * asynchronous form, packs its arguments into a LightJson object for RpcCall, and unpacks reply
 * keys into a result class. getClientCertAuthSettings returns the current ClientCertAuthSettings
 * together with a separate list of CACertInfo records. setClientCertAuthSettings sends a whole
 * ClientCertAuthSettings and returns an integer code. ClientCertAuthSettings nests an OcspSettings
 * object and a list of CA chain strings, so its Encode and Decode call into OcspSettings and walk
 * the list, and enums travel as numbers in declared order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;
using Jalsarix.Idl;
using Jalsarix.Idl.auth;
using Com.Jalsarix.XerusKvm.Idl.nic;
using Com.Jalsarix.HtmlClient;
using Svc;
using Com.Jalsarix.XerusKvm.JsonRpc;

using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    /// <summary>
    /// Each instance is bound to the agent and rid given to its constructor, and each operation
    /// goes through the inherited RpcCall.
    /// </summary>
    public class ClientCertAuthManager : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        public ClientCertAuthManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid, TypeInfo ti) : 
                base(agent, rid, ti) {            
        } 

        /// <summary>
        /// Uses this class's static typeInfo as the type info.
        /// </summary>
        public ClientCertAuthManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid) : this(agent, rid, typeInfo) {            
        } 

        /// <summary>
        /// Builds a new proxy from the given proxy's agent, rid and StaticTypeInfo without any
        /// remote call; null in gives null out.
        /// </summary>
        public static Com.Jalsarix.XerusKvm.Idl.auth.ClientCertAuthManager StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.XerusKvm.Idl.auth.ClientCertAuthManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Type identifier used by the two-argument constructor.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("auth.ClientCertAuthManager:1.0.0", null);

        //========================================
        // Functions
        //======================================== 

        public GetClientCertAuthSettingsResult getClientCertAuthSettings() {
            
            // No arguments are sent, so RpcCall receives null.
            LightJson.JsonObject _argsObj = null;
            
            LightJson.JsonObject __ret = RpcCall("getClientCertAuthSettings", _argsObj);
            // The reply carries two keys: _ret_ must be a JSON object for
            // ClientCertAuthSettings.Decode, and caCertInfos must be an array of objects, decoded
            // at once into a List, so an empty array yields an empty list and a bad element throws
            // here.
            GetClientCertAuthSettingsResult _ret = new GetClientCertAuthSettingsResult {
                _ret_ = ClientCertAuthSettings.Decode((JsonObject) __ret["_ret_"], agent),
                caCertInfos = new List<CACertInfo>(from _value in __ret["caCertInfos"].AsJsonArray select CACertInfo.Decode((JsonObject) _value, agent)),
            };
            return (_ret);
        }

        /// <summary>
        /// Shorthand that fills in RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getClientCertAuthSettings(AsyncRpcResponse<GetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getClientCertAuthSettings(rsp, fail, RpcCtrl.Default); }
        /// <summary>
        /// The returned AsyncRequest comes straight from RpcCall; results reach rsp only through
        /// the delegate.
        /// </summary>
        public AsyncRequest getClientCertAuthSettings(AsyncRpcResponse<GetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) { 
            LightJson.JsonObject _argsObj = null;
            
            return RpcCall("getClientCertAuthSettings", _argsObj, delegate(LightJson.JsonObject _result) {
                try {
                    GetClientCertAuthSettingsResult _ret = new GetClientCertAuthSettingsResult();
                    // _ret_ is decoded before caCertInfos, so an error in either stops rsp and the
                    // exception goes to fail, or is dropped when fail is null.
                    _ret._ret_ = ClientCertAuthSettings.Decode((JsonObject) _result["_ret_"], agent);
                    _ret.caCertInfos = new List<CACertInfo>(from _value in _result["caCertInfos"].AsJsonArray select CACertInfo.Decode((JsonObject) _value, agent));
                    // rsp is inside the try, so an exception from the caller's handler is also
                    // handed to fail.
                    rsp(_ret);
                } catch (Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// caCertInfos is filled from its own reply key, not from the caCertChains strings inside
        /// _ret_.
        /// </summary>
        public class GetClientCertAuthSettingsResult {
            public ClientCertAuthSettings _ret_;
            public IEnumerable<CACertInfo> caCertInfos;
        }
        

        /// <summary>
        /// The whole settings object is encoded and sent; a null settings throws
        /// NullReferenceException before any request.
        /// </summary>
        public SetClientCertAuthSettingsResult setClientCertAuthSettings(ClientCertAuthSettings settings) {
            
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            _argsObj["settings"] = (LightJson.JsonValue) (settings.Encode());
            
            LightJson.JsonObject __ret = RpcCall("setClientCertAuthSettings", _argsObj);
            // Only the integer _ret_ key is read from the reply.
            SetClientCertAuthSettingsResult _ret = new SetClientCertAuthSettingsResult {
                _ret_ = (System.Int32) __ret["_ret_"],
            };
            return (_ret);
        }

        /// <summary>
        /// Shorthand that fills in RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setClientCertAuthSettings(ClientCertAuthSettings settings, AsyncRpcResponse<SetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return setClientCertAuthSettings(settings, rsp, fail, RpcCtrl.Default); }
        public AsyncRequest setClientCertAuthSettings(ClientCertAuthSettings settings, AsyncRpcResponse<SetClientCertAuthSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) { 
            LightJson.JsonObject _argsObj = new LightJson.JsonObject();
            // Encoding errors go to fail instead of escaping to the caller.
            try {
                _argsObj["settings"] = (LightJson.JsonValue) (settings.Encode());
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setClientCertAuthSettings", _argsObj, delegate(LightJson.JsonObject _result) {
                try {
                    SetClientCertAuthSettingsResult _ret = new SetClientCertAuthSettingsResult();
                    _ret._ret_ = (System.Int32) _result["_ret_"];
                    rsp(_ret);
                } catch (Exception _e) {
                    if (fail != null) {
                        fail(_e);
                    }
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// Integer status returned by setClientCertAuthSettings.
        /// </summary>
        public class SetClientCertAuthSettingsResult {
            public Int32 _ret_;
        }
        

        //========================================
        // data structure definitions
        //======================================== 
        public enum AuthMapType {
            /// <summary>
            /// Sent as its position, so CN is 0 and LEGACYEMAIL is 6; reordering members changes
            /// the authMap number on the wire.
            /// </summary>
            CN,
            OTHER,
            DNSNAME,
            EMAIL,
            URI,
            UID,
            LEGACYEMAIL
        }
        public enum OcspScope {
            /// <summary>
            /// LEAF is 0 and FULL is 1 in the JSON scope field.
            /// </summary>
            LEAF,
            FULL
        }

        /// <summary>
        /// Plain Int32 constants rather than an enum.
        /// </summary>
        public const Int32 ERR_MISSING_CERT = 1;
        public const Int32 ERR_TOO_MANY_CERTS = 2;
        public const Int32 ERR_INVALID_PARAMS = 3;
        /// <summary>
        /// Held in ClientCertAuthSettings.ocsp and encoded as a child object there; every field is
        /// a value type, an enum or a string.
        /// </summary>
        public class OcspSettings : ICloneable {
            public System.Boolean enabled = false;
            public System.String defaultUri = "";
            public System.Boolean forceDefaultUri = false;
            public OcspScope scope = OcspScope.LEAF;
            public System.Boolean nonce = false;
            public System.Boolean allowUnknown = false;
            public System.Boolean verifyResponder = false;

            public OcspSettings(){
            }

            /// <summary>
            /// Every field is a value type, an enum or an immutable string, so the copy shares no
            /// mutable state.
            /// </summary>
            public object Clone() {
                return new OcspSettings {
                            enabled = enabled,
                            defaultUri = defaultUri,
                            forceDefaultUri = forceDefaultUri,
                            scope = scope,
                            nonce = nonce,
                            allowUnknown = allowUnknown,
                            verifyResponder = verifyResponder
                };
            }

            /// <summary>
            /// scope goes out as a double, so FULL becomes 1.0; the other keys are booleans and one
            /// string.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["enabled"] = (LightJson.JsonValue) enabled,
                    ["defaultUri"] = (LightJson.JsonValue) defaultUri,
                    ["forceDefaultUri"] = (LightJson.JsonValue) forceDefaultUri,
                    ["scope"] = (LightJson.JsonValue) ((double) scope),
                    ["nonce"] = (LightJson.JsonValue) nonce,
                    ["allowUnknown"] = (LightJson.JsonValue) allowUnknown,
                    ["verifyResponder"] = (LightJson.JsonValue) verifyResponder
                };
            }

            /// <summary>
            /// Every key must be present; scope is cast through Int32 to OcspScope, so 1 gives FULL
            /// and an undeclared number yields an unnamed enum value.
            /// </summary>
            public static OcspSettings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new OcspSettings {
                    enabled = (System.Boolean) json["enabled"],
                    defaultUri = (System.String) json["defaultUri"],
                    forceDefaultUri = (System.Boolean) json["forceDefaultUri"],
                    scope = (OcspScope) (Int32) json["scope"],
                    nonce = (System.Boolean) json["nonce"],
                    allowUnknown = (System.Boolean) json["allowUnknown"],
                    verifyResponder = (System.Boolean) json["verifyResponder"]
                };
            }
        }
        /// <summary>
        /// Describes one CA certificate as returned by getClientCertAuthSettings; all five fields
        /// are strings, including the validity bounds and serial number, so no date or number
        /// parsing happens here.
        /// </summary>
        public class CACertInfo : ICloneable {
            public System.String subject = "";
            public System.String issuer = "";
            public System.String invalidBefore = "";
            public System.String invalidAfter = "";
            public System.String serialNumber = "";

            public CACertInfo(){
            }

            public object Clone() {
                return new CACertInfo {
                            subject = subject,
                            issuer = issuer,
                            invalidBefore = invalidBefore,
                            invalidAfter = invalidAfter,
                            serialNumber = serialNumber
                };
            }

            /// <summary>
            /// Keys mirror the field names, matching what Decode reads.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["subject"] = (LightJson.JsonValue) subject,
                    ["issuer"] = (LightJson.JsonValue) issuer,
                    ["invalidBefore"] = (LightJson.JsonValue) invalidBefore,
                    ["invalidAfter"] = (LightJson.JsonValue) invalidAfter,
                    ["serialNumber"] = (LightJson.JsonValue) serialNumber
                };
            }

            /// <summary>
            /// Each key is cast to string, and the dates stay in whatever text form the reply uses.
            /// </summary>
            public static CACertInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new CACertInfo {
                    subject = (System.String) json["subject"],
                    issuer = (System.String) json["issuer"],
                    invalidBefore = (System.String) json["invalidBefore"],
                    invalidAfter = (System.String) json["invalidAfter"],
                    serialNumber = (System.String) json["serialNumber"]
                };
            }
        }
        /// <summary>
        /// Top-level settings sent by setClientCertAuthSettings and returned as _ret_ by
        /// getClientCertAuthSettings.
        /// </summary>
        public class ClientCertAuthSettings : ICloneable {
            public System.Boolean enabled = false;
            public System.Boolean forced = false;
            public AuthMapType authMap = AuthMapType.CN;
            public System.Boolean ekuRequired = false;
            /// <summary>
            /// ocsp starts as a default OcspSettings and caCertChains as an empty list, so a fresh
            /// instance encodes without null references.
            /// </summary>
            public OcspSettings ocsp = new OcspSettings();
            /// <summary>
            /// Each string becomes one array element unchanged; its content is not parsed in this
            /// class.
            /// </summary>
            public IEnumerable<System.String> caCertChains = new List<System.String>();

            public ClientCertAuthSettings(){
            }

            /// <summary>
            /// Shallow copy: the clone shares the same OcspSettings instance and the same
            /// caCertChains collection, so changing the clone's ocsp fields, or a chain list that
            /// is mutable, also changes the original.
            /// </summary>
            public object Clone() {
                return new ClientCertAuthSettings {
                            enabled = enabled,
                            forced = forced,
                            authMap = authMap,
                            ekuRequired = ekuRequired,
                            ocsp = ocsp,
                            caCertChains = caCertChains
                };
            }

            /// <summary>
            /// ocsp is encoded as a nested object through OcspSettings.Encode, and caCertChains as
            /// a string array in enumeration order; a null ocsp or caCertChains throws here.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    ["enabled"] = (LightJson.JsonValue) enabled,
                    ["forced"] = (LightJson.JsonValue) forced,
                    ["authMap"] = (LightJson.JsonValue) ((double) authMap),
                    ["ekuRequired"] = (LightJson.JsonValue) ekuRequired,
                    ["ocsp"] = (LightJson.JsonValue) (ocsp.Encode()),
                    ["caCertChains"] = (LightJson.JsonValue) new LightJson.JsonArray(from _value in caCertChains select (LightJson.JsonValue) ((_value)))
                };
            }

            /// <summary>
            /// ocsp must be a JSON object and caCertChains an array of strings; the array is copied
            /// at once into a new List, and OcspSettings.Decode receives the same agent.
            /// </summary>
            public static ClientCertAuthSettings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new ClientCertAuthSettings {
                    enabled = (System.Boolean) json["enabled"],
                    forced = (System.Boolean) json["forced"],
                    authMap = (AuthMapType) (Int32) json["authMap"],
                    ekuRequired = (System.Boolean) json["ekuRequired"],
                    ocsp = OcspSettings.Decode((JsonObject) json["ocsp"], agent),
                    caCertChains = new List<System.String>(from _value in json["caCertChains"].AsJsonArray select (System.String) _value)
                };
            }
        }
    }
}
