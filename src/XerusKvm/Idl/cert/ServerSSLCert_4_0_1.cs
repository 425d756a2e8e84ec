/*
 * Wraps one remote certificate-management object in typed C# calls. Each remote operation comes in
 * three forms: a blocking method, an async overload that passes RpcCtrl.Default, and an async
 * method that takes an RpcCtrl. The blocking form builds a JsonObject of named parameters, calls
 * RpcCall and decodes the reply into a small result class. The async form's response lambda
 * decodes the same reply and passes it to the success or failure callback. The nested data classes
 * (CommonAttributes, KeyInfo, ReqInfo, CertInfo, Info) convert to and from JsonObject with Encode
 * and Decode, and these calls nest, so one Info reply rebuilds a whole tree of objects. Operations
 * that return an int put it in the result's _ret_ field, where it can be compared with the public
 * constants.
 */
using LightJson;
using LightJson.Serialization;
using System;

using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.cert {
    /// <summary>
    /// Every public operation follows the same rule: the JSON key names used for parameters and
    /// replies must match the remote side exactly. Renaming a C# parameter is harmless, but
    /// changing a quoted key string breaks the exchange.
    /// </summary>
    public class ServerSSLCert_4_0_1 : ObjectProxy {
        /// <summary>
        /// These status values are plain ints of the same type as the _ret_ fields in the
        /// int-returning result classes. Several numbers appear in more than one group below, so a
        /// code means something only together with the method that returned it.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_BUSY = 1;
        public const int ERR_CSR_OR_CERT_PENDING = 101;
        public const int ERR_KEY_MISSING = 200;
        public const int ERR_CERT_MISSING = 201;
        public const int ERR_CERT_FORMAT_INVALID = 202;
        public const int ERR_CERT_KEY_MISMATCH = 203;
        public const int ERR_KEY_FORMAT_INVALID = 204;
        /// <summary>
        /// This group uses the same numbers as the first group wherever their names overlap. For
        /// example, ERR_CSR_OR_CERT_PENDING and ERR_GEN_CSR_OR_CERT_PENDING are both 101. A single
        /// switch with case labels from both groups would not compile, because C# rejects duplicate
        /// constant case labels.
        /// </summary>
        public const int ERR_GEN_KEY_LEN_INVALID = 100;
        public const int ERR_GEN_CSR_OR_CERT_PENDING = 101;
        public const int ERR_GEN_KEY_GEN_FAILED = 102;
        public const int ERR_GEN_KEY_TYPE_INVALID = 103;
        public const int ERR_GEN_ELLIPTIC_CURVE_INVALID = 104;
        public const int ERR_GEN_VALIDITY_OUT_OF_RANGE = 105;
        /// <summary>
        /// This group repeats 200 through 204 from the first group one for one, for example
        /// ERR_KEY_MISSING and ERR_INSTALL_KEY_MISSING are both 200. Equality tests against either
        /// name therefore give the same result.
        /// </summary>
        public const int ERR_INSTALL_KEY_MISSING = 200;
        public const int ERR_INSTALL_CERT_MISSING = 201;
        public const int ERR_INSTALL_CERT_FORMAT_INVALID = 202;
        public const int ERR_INSTALL_CERT_KEY_MISMATCH = 203;
        public const int ERR_INSTALL_KEY_FORMAT_INVALID = 204;
        /// <summary>
        /// Passes the agent, remote id and type descriptor straight to ObjectProxy. StaticCast uses
        /// this constructor to keep the type descriptor of an existing proxy.
        /// </summary>
        public ServerSSLCert_4_0_1(Agent agent, string rid, TypeInfo ti)
                :
            base(agent, rid, ti)
        { }
        /// <summary>
        /// Uses the class's static typeInfo as the type descriptor. Static field initialisers run
        /// before any instance constructor, so the field is already set when this chains to the
        /// three-argument constructor.
        /// </summary>
        public ServerSSLCert_4_0_1(Agent agent, string rid)
                :
            this(agent, rid, typeInfo)
        { }
        /// <summary>
        /// Builds a new proxy of this class from an existing proxy's Agent, Rid and StaticTypeInfo.
        /// A null input gives null. No type check is made on the remote object here; the same
        /// remote id is simply rewrapped with this class's methods.
        /// </summary>
        public static new ServerSSLCert_4_0_1 StaticCast(ObjectProxy proxy) {
            return (proxy == null) ? null : new ServerSSLCert_4_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        // Method "getSupportedKeyInfos"
        public GetSupportedKeyInfosResult getSupportedKeyInfos() {
            
            // A null parameter object is used for every operation that takes no arguments. The
            // operations that take arguments build a fresh JsonObject instead.
            JsonObject _params = null;
            // The blocking form waits for RpcCall to return the reply object. The list of key
            // descriptions is read from the reply's "_ret_" entry.
            JsonObject _ret_ = RpcCall("getSupportedKeyInfos", _params);
            // Each element of the reply array is decoded with KeyInfo.Decode, and the results keep
            // the array's order. Wrapping the query in new List forces every element to be decoded
            // right here, so a malformed element throws from this call rather than later, when the
            // caller iterates. An empty array gives an empty list.
            GetSupportedKeyInfosResult _rsp = new GetSupportedKeyInfosResult() {
                _ret_ = new List<KeyInfo>(from _element in _ret_["_ret_"].AsJsonArray select ((Func<JsonValue, KeyInfo>)((_value)=> {return KeyInfo.Decode(_value.AsJsonObject, agent);}))(_element))
            };
            return _rsp;
        }
        /// <summary>
        /// Convenience overload that forwards to the RpcCtrl version with RpcCtrl.Default. All
        /// fifteen operations in this class use the same pattern.
        /// </summary>
        public AsyncRequest getSupportedKeyInfos(AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSupportedKeyInfos(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The method returns at once with an AsyncRequest. The lambda given to RpcCall decodes the
        /// reply when it arrives, and fail is also handed to RpcCall so that it can report
        /// call-level failures.
        /// </summary>
        public AsyncRequest getSupportedKeyInfos(AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("getSupportedKeyInfos", _params, (_result) => {
                try {
                    GetSupportedKeyInfosResult _rsp = new GetSupportedKeyInfosResult();
                    // As in the blocking form, the List constructor makes decoding eager. Any
                    // exception from KeyInfo.Decode is therefore raised inside the try and routed
                    // to fail, not to the code that later reads _ret_.
                    _rsp._ret_ = new List<KeyInfo>(from _element in _result["_ret_"].AsJsonArray select ((Func<JsonValue, KeyInfo>)((_value)=> {return KeyInfo.Decode(_value.AsJsonObject, agent);}))(_element));
                    // rsp is called inside the try block, so an exception thrown by the caller's
                    // own success handler is also caught and passed to fail. rsp is not checked
                    // for null, so a null rsp throws here and reaches fail the same way.
                    rsp(_rsp);
                }
                catch(Exception e) {
                    // When fail is null, an exception caught here is dropped and nothing reaches
                    // the caller.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            // The returned AsyncRequest is the only handle the caller gets for the pending call.
            // The reply itself arrives only through rsp or fail.
            return _req;
        }
        /// <summary>
        /// Sends a ReqInfo and a challenge string, and returns the integer status in _ret_. The
        /// integer can be matched against the ERR_GEN constants.
        /// </summary>
        public GenerateUnsignedKeyPairResult generateUnsignedKeyPair(ReqInfo reqInfo, string challenge) {
            
            JsonObject _params = new JsonObject();
            // Dereferences reqInfo at once, so a null reqInfo throws NullReferenceException before
            // any request is sent. Encode nests the subject, names and keyInfo objects into one
            // JSON object.
            _params["reqInfo"] = reqInfo.Encode();
            _params["challenge"] = challenge;
            JsonObject _ret_ = RpcCall("generateUnsignedKeyPair", _params);
            // The "_ret_" value is converted with LightJson's explicit int conversion. The result
            // class holds only this status and no key material.
            return new GenerateUnsignedKeyPairResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest generateUnsignedKeyPair(ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return generateUnsignedKeyPair(reqInfo, challenge, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Parameter encoding happens inside its own try block, so an encoding exception such as a
        /// null reqInfo is passed to fail instead of escaping from this method.
        /// </summary>
        public AsyncRequest generateUnsignedKeyPair(ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["reqInfo"] = reqInfo.Encode();
                _params["challenge"] = challenge;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply lambda decodes only the "_ret_" integer. Like every async operation here,
            // it sends decoding errors and exceptions from rsp to fail.
            AsyncRequest _req = RpcCall("generateUnsignedKeyPair", _params, (_result) => {
                try {
                    GenerateUnsignedKeyPairResult _rsp = new GenerateUnsignedKeyPairResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Same request shape as generateUnsignedKeyPair, but with an integer days count in place
        /// of the challenge. For example, days 365 is sent as the JSON number 365 under the key
        /// "days". The int status comes back in _ret_.
        /// </summary>
        public GenerateSelfSignedKeyPairResult generateSelfSignedKeyPair(ReqInfo reqInfo, int days) {
            
            JsonObject _params = new JsonObject();
            _params["reqInfo"] = reqInfo.Encode();
            _params["days"] = days;
            JsonObject _ret_ = RpcCall("generateSelfSignedKeyPair", _params);
            return new GenerateSelfSignedKeyPairResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest generateSelfSignedKeyPair(ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return generateSelfSignedKeyPair(reqInfo, days, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest generateSelfSignedKeyPair(ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            // The ReqInfo is encoded before the request is issued. After encoding, the JsonObject
            // holds the nested JSON and no longer refers to the ReqInfo instance.
            JsonObject _params = new JsonObject();
            try {
                _params["reqInfo"] = reqInfo.Encode();
                _params["days"] = days;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("generateSelfSignedKeyPair", _params, (_result) => {
                try {
                    GenerateSelfSignedKeyPairResult _rsp = new GenerateSelfSignedKeyPairResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Takes no parameters and returns a result object with no fields. The call finishing
        /// without an exception is the only sign of completion this method gives.
        /// </summary>
        public DeletePendingResult deletePending() {
            
            JsonObject _params = null;
            // The reply object is not read, so any content the remote side returns for this call
            // is ignored.
            JsonObject _ret_ = RpcCall("deletePending", _params);
            return new DeletePendingResult() {
            };
        }
        public AsyncRequest deletePending(AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deletePending(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest deletePending(AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("deletePending", _params, (_result) => {
                try {
                    // The result carries no data. Success is signalled simply by rsp being called
                    // with this empty object.
                    DeletePendingResult _rsp = new DeletePendingResult();
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns the full certificate state as one Info tree. Unlike most operations here, it
        /// reads the reply key "info" rather than "_ret_".
        /// </summary>
        public GetInfoResult getInfo() {
            
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getInfo", _params);
            // Info.Decode in turn decodes the nested ReqInfo, several CertInfo objects and two
            // CertInfo lists, so this single line rebuilds the whole structure. Any missing or
            // wrongly typed nested field fails the whole call.
            return new GetInfoResult() {
                info = Info.Decode(_ret_["info"].AsJsonObject, agent)
            };
        }
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("getInfo", _params, (_result) => {
                try {
                    GetInfoResult _rsp = new GetInfoResult();
                    // Same "info" key as the blocking form. The whole tree is decoded inside the
                    // try, so a decoding exception is routed to fail.
                    _rsp.info = Info.Decode(_result["info"].AsJsonObject, agent);
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns the active certificate chain as one PEM-text string taken from "_ret_". No
        /// parsing or splitting into separate certificates is done here.
        /// </summary>
        public GetActiveCertChainPEMResult getActiveCertChainPEM() {
            
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getActiveCertChainPEM", _params);
            return new GetActiveCertChainPEMResult() {
                _ret_ = (string)_ret_["_ret_"]
            };
        }
        public AsyncRequest getActiveCertChainPEM(AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getActiveCertChainPEM(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getActiveCertChainPEM(AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("getActiveCertChainPEM", _params, (_result) => {
                try {
                    GetActiveCertChainPEMResult _rsp = new GetActiveCertChainPEMResult();
                    _rsp._ret_ = (string)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends keyPassword under the key "keyPassword" and returns the key as a PEM string from
        /// "_ret_". How the password is applied is decided by the remote side.
        /// </summary>
        public GetActiveKeyPEMResult getActiveKeyPEM(string keyPassword) {
            
            JsonObject _params = new JsonObject();
            _params["keyPassword"] = keyPassword;
            JsonObject _ret_ = RpcCall("getActiveKeyPEM", _params);
            return new GetActiveKeyPEMResult() {
                _ret_ = (string)_ret_["_ret_"]
            };
        }
        public AsyncRequest getActiveKeyPEM(string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getActiveKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The only parameter is a string, but its assignment still sits in a try block, following
        /// the same layout as the other async operations.
        /// </summary>
        public AsyncRequest getActiveKeyPEM(string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["keyPassword"] = keyPassword;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("getActiveKeyPEM", _params, (_result) => {
                try {
                    GetActiveKeyPEMResult _rsp = new GetActiveKeyPEMResult();
                    _rsp._ret_ = (string)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns PEM text for the pending request, read from "_ret_".
        /// </summary>
        public GetPendingRequestPEMResult getPendingRequestPEM() {
            
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getPendingRequestPEM", _params);
            return new GetPendingRequestPEMResult() {
                _ret_ = (string)_ret_["_ret_"]
            };
        }
        public AsyncRequest getPendingRequestPEM(AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPendingRequestPEM(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPendingRequestPEM(AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("getPendingRequestPEM", _params, (_result) => {
                try {
                    GetPendingRequestPEMResult _rsp = new GetPendingRequestPEMResult();
                    _rsp._ret_ = (string)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Returns the pending certificate chain as PEM text, read from "_ret_".
        /// </summary>
        public GetPendingCertChainPEMResult getPendingCertChainPEM() {
            
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getPendingCertChainPEM", _params);
            return new GetPendingCertChainPEMResult() {
                _ret_ = (string)_ret_["_ret_"]
            };
        }
        public AsyncRequest getPendingCertChainPEM(AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPendingCertChainPEM(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPendingCertChainPEM(AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("getPendingCertChainPEM", _params, (_result) => {
                try {
                    GetPendingCertChainPEMResult _rsp = new GetPendingCertChainPEMResult();
                    _rsp._ret_ = (string)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Pending-key counterpart of getActiveKeyPEM, with the same "keyPassword" parameter and
        /// the same string reply.
        /// </summary>
        public GetPendingKeyPEMResult getPendingKeyPEM(string keyPassword) {
            
            JsonObject _params = new JsonObject();
            _params["keyPassword"] = keyPassword;
            JsonObject _ret_ = RpcCall("getPendingKeyPEM", _params);
            return new GetPendingKeyPEMResult() {
                _ret_ = (string)_ret_["_ret_"]
            };
        }
        public AsyncRequest getPendingKeyPEM(string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPendingKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getPendingKeyPEM(string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["keyPassword"] = keyPassword;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("getPendingKeyPEM", _params, (_result) => {
                try {
                    GetPendingKeyPEMResult _rsp = new GetPendingKeyPEMResult();
                    _rsp._ret_ = (string)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends one PEM string under "certChain" and returns an int status. The names
        /// ERR_CERT_FORMAT_INVALID and ERR_CERT_KEY_MISMATCH suggest statuses this can report, but
        /// nothing in this class links them.
        /// </summary>
        public SetPendingCertChainPEMResult setPendingCertChainPEM(string certChain) {
            
            JsonObject _params = new JsonObject();
            _params["certChain"] = certChain;
            JsonObject _ret_ = RpcCall("setPendingCertChainPEM", _params);
            return new SetPendingCertChainPEMResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest setPendingCertChainPEM(string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPendingCertChainPEM(certChain, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setPendingCertChainPEM(string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["certChain"] = certChain;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("setPendingCertChainPEM", _params, (_result) => {
                try {
                    SetPendingCertChainPEMResult _rsp = new SetPendingCertChainPEMResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sends the key, certificate chain and key password as three separate string entries in
        /// one parameter object, and returns an int status in _ret_.
        /// </summary>
        public SetPendingKeyAndCertChainPEMResult setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword) {
            
            JsonObject _params = new JsonObject();
            _params["key"] = key;
            _params["certChain"] = certChain;
            _params["keyPassword"] = keyPassword;
            JsonObject _ret_ = RpcCall("setPendingKeyAndCertChainPEM", _params);
            return new SetPendingKeyAndCertChainPEMResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPendingKeyAndCertChainPEM(key, certChain, keyPassword, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["key"] = key;
                _params["certChain"] = certChain;
                _params["keyPassword"] = keyPassword;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("setPendingKeyAndCertChainPEM", _params, (_result) => {
                try {
                    SetPendingKeyAndCertChainPEMResult _rsp = new SetPendingKeyAndCertChainPEMResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Takes no parameters and returns an int status. In the async form, the status is
        /// delivered through rsp even when it is non-zero. Only transport or decoding exceptions go
        /// to fail.
        /// </summary>
        public InstallPendingKeyPairResult installPendingKeyPair() {
            
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("installPendingKeyPair", _params);
            return new InstallPendingKeyPairResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest installPendingKeyPair(AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return installPendingKeyPair(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest installPendingKeyPair(AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = null;
            AsyncRequest _req = RpcCall("installPendingKeyPair", _params, (_result) => {
                try {
                    InstallPendingKeyPairResult _rsp = new InstallPendingKeyPairResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        // Method "generateScepKey"
        public GenerateScepKeyResult generateScepKey(KeyInfo keyInfo) {
            
            // KeyInfo.Encode writes all four of its fields, including the enum values as ints, so
            // every setting on the passed object is sent. A null keyInfo throws before the call.
            JsonObject _params = new JsonObject();
            _params["keyInfo"] = keyInfo.Encode();
            JsonObject _ret_ = RpcCall("generateScepKey", _params);
            return new GenerateScepKeyResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest generateScepKey(KeyInfo keyInfo, AsyncRpcResponse<GenerateScepKeyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return generateScepKey(keyInfo, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest generateScepKey(KeyInfo keyInfo, AsyncRpcResponse<GenerateScepKeyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["keyInfo"] = keyInfo.Encode();
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("generateScepKey", _params, (_result) => {
                try {
                    GenerateScepKeyResult _rsp = new GenerateScepKeyResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        // Method "installScepCertChain"
        public InstallScepCertChainResult installScepCertChain(string certChain) {
            
            // Sends a PEM chain string under "certChain" and returns an int status, the same
            // request shape as setPendingCertChainPEM.
            JsonObject _params = new JsonObject();
            _params["certChain"] = certChain;
            JsonObject _ret_ = RpcCall("installScepCertChain", _params);
            return new InstallScepCertChainResult() {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        public AsyncRequest installScepCertChain(string certChain, AsyncRpcResponse<InstallScepCertChainResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return installScepCertChain(certChain, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest installScepCertChain(string certChain, AsyncRpcResponse<InstallScepCertChainResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            
            JsonObject _params = new JsonObject();
            try {
                _params["certChain"] = certChain;
            }
            catch(Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            AsyncRequest _req = RpcCall("installScepCertChain", _params, (_result) => {
                try {
                    InstallScepCertChainResult _rsp = new InstallScepCertChainResult();
                    _rsp._ret_ = (int)_result["_ret_"];
                    rsp(_rsp);
                }
                catch(Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
            return _req;
        }
        /// <summary>
        /// Sent and received as its integer value through KeyInfo. The zero member is also
        /// KeyInfo's default.
        /// </summary>
        public enum KeyType : int {
            KEY_TYPE_UNKNOWN = 0,
            KEY_TYPE_RSA = 1,
            KEY_TYPE_ECDSA = 2
        };
        /// <summary>
        /// Serialised as int like KeyType. For example, EC_CURVE_NIST_P384 travels as 2.
        /// </summary>
        public enum EllipticCurve : int {
            EC_CURVE_UNKNOWN = 0,
            EC_CURVE_NIST_P256 = 1,
            EC_CURVE_NIST_P384 = 2,
            EC_CURVE_NIST_P521 = 3
        };
        /// <summary>
        /// Every field starts as an empty string rather than null. A freshly built instance
        /// therefore encodes seven empty strings, and nothing is null.
        /// </summary>
        public class CommonAttributes : ICloneable {
            public string country = "";
            public string stateOrProvince = "";
            public string locality = "";
            public string organization = "";
            public string organizationalUnit = "";
            public string commonName = "";
            public string emailAddress = "";
            public CommonAttributes() {
            }
            /// <summary>
            /// The new object receives the same string references. Strings are immutable in .NET,
            /// so the copy and the original can be changed independently.
            /// </summary>
            public object Clone() {
                object _rsp = new CommonAttributes() {
                    country = country,
                    stateOrProvince = stateOrProvince,
                    locality = locality,
                    organization = organization,
                    organizationalUnit = organizationalUnit,
                    commonName = commonName,
                    emailAddress = emailAddress
                };
                return _rsp;
            }
            /// <summary>
            /// Always writes all seven keys. An empty field is sent as an empty string, not left
            /// out.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject() {
                    ["country"] = country,
                    ["stateOrProvince"] = stateOrProvince,
                    ["locality"] = locality,
                    ["organization"] = organization,
                    ["organizationalUnit"] = organizationalUnit,
                    ["commonName"] = commonName,
                    ["emailAddress"] = emailAddress
                };
            }
            public static CommonAttributes Decode(JsonObject json, Agent agent) {
                // Reads all seven keys with LightJson's explicit string conversion. The remote
                // reply must use exactly these key names for the values to be filled in.
                return new CommonAttributes() {
                    country = (string)json["country"],
                    stateOrProvince = (string)json["stateOrProvince"],
                    locality = (string)json["locality"],
                    organization = (string)json["organization"],
                    organizationalUnit = (string)json["organizationalUnit"],
                    commonName = (string)json["commonName"],
                    emailAddress = (string)json["emailAddress"]
                };
            }
        }
        /// <summary>
        /// A fresh instance is type unknown, curve unknown, RSA length 0 and inSecureElement false,
        /// and encodes as exactly those values.
        /// </summary>
        public class KeyInfo : ICloneable {
            public KeyType type = ServerSSLCert_4_0_1.KeyType.KEY_TYPE_UNKNOWN;
            public EllipticCurve ecCurve = ServerSSLCert_4_0_1.EllipticCurve.EC_CURVE_UNKNOWN;
            public int rsaKeyLength = 0;
            public bool inSecureElement = false;
            public KeyInfo() {
            }
            public object Clone() {
                object _rsp = new KeyInfo() {
                    type = type,
                    ecCurve = ecCurve,
                    rsaKeyLength = rsaKeyLength,
                    inSecureElement = inSecureElement
                };
                return _rsp;
            }
            public JsonObject Encode() {
                // The enums are cast to int before encoding. For example, KEY_TYPE_ECDSA with
                // EC_CURVE_NIST_P256 becomes "type" 2 and "ecCurve" 1.
                return new JsonObject() {
                    ["type"] = (int)type,
                    ["ecCurve"] = (int)ecCurve,
                    ["rsaKeyLength"] = rsaKeyLength,
                    ["inSecureElement"] = inSecureElement
                };
            }
            public static KeyInfo Decode(JsonObject json, Agent agent) {
                // Casting the int to an enum does not check that a named member exists. A value
                // such as 7 becomes (KeyType)7 with no error, so switches over KeyType need a
                // default branch.
                return new KeyInfo() {
                    type = (KeyType)(int)json["type"],
                    ecCurve = (EllipticCurve)(int)json["ecCurve"],
                    rsaKeyLength = (int)json["rsaKeyLength"],
                    inSecureElement = (bool)json["inSecureElement"]
                };
            }
        }
        /// <summary>
        /// Starts with non-null subject, names and keyInfo, so Encode can run on a freshly built
        /// instance.
        /// </summary>
        public class ReqInfo : ICloneable {
            public CommonAttributes subject = new CommonAttributes();
            public IEnumerable<String> names = new List<string>();
            public KeyInfo keyInfo = new KeyInfo();
            public ReqInfo() {
            }
            /// <summary>
            /// The copy shares the same subject, names and keyInfo objects as the original.
            /// Changing a field inside one of them, for example subject.commonName, is visible
            /// through both. Only replacing the whole field on one object keeps them apart.
            /// </summary>
            public object Clone() {
                object _rsp = new ReqInfo() {
                    subject = subject,
                    names = names,
                    keyInfo = keyInfo
                };
                return _rsp;
            }
            public JsonObject Encode() {
                // names is typed IEnumerable, so Encode walks whatever sequence is assigned, and a
                // lazy query is re-run on each Encode. Each string becomes a JSON value in order,
                // for example ["a","b"] from a two-item list.
                JsonObject result = new JsonObject() {
                    ["subject"] = subject.Encode(),
                    ["names"] = new JsonArray((from _item in names select ((Func<string, JsonValue>)((_value)=> {return (JsonValue)_value;}))(_item))),
                    ["keyInfo"] = keyInfo.Encode()
                };
                return result;
            }
            public static ReqInfo Decode(JsonObject json, Agent agent) {
                // Decode copies the names array into a new List, so the decoded object owns its
                // list.
                ReqInfo result = new ReqInfo() {
                    subject = CommonAttributes.Decode(json["subject"].AsJsonObject, agent),
                    names = new List<string>(from _element in json["names"].AsJsonArray select ((Func<JsonValue, string>)((_value)=> {return (string)_value;}))(_element)),
                    keyInfo = KeyInfo.Decode(json["keyInfo"].AsJsonObject, agent)
                };
                return result;
            }
        }
        /// <summary>
        /// Issuer and subject use the same seven-field CommonAttributes layout. Validity and serial
        /// number stay strings exactly as received, and no date or number parsing is done here.
        /// </summary>
        public class CertInfo : ICloneable {
            public CommonAttributes subject = new CommonAttributes();
            public CommonAttributes issuer = new CommonAttributes();
            public IEnumerable<String> names = new List<string>();
            /// <summary>
            /// Kept as a raw string. A caller that compares validity must parse it in whatever
            /// format the remote side uses.
            /// </summary>
            public string invalidBefore = "";
            public string invalidAfter = "";
            public string serialNumber = "";
            public KeyInfo keyInfo = new KeyInfo();
            public CertInfo() {
            }
            /// <summary>
            /// Same sharing as ReqInfo.Clone: subject, issuer, names and keyInfo are shared with
            /// the original, while the three strings are immutable.
            /// </summary>
            public object Clone() {
                object _rsp = new CertInfo() {
                    subject = subject,
                    issuer = issuer,
                    names = names,
                    invalidBefore = invalidBefore,
                    invalidAfter = invalidAfter,
                    serialNumber = serialNumber,
                    keyInfo = keyInfo
                };
                return _rsp;
            }
            public JsonObject Encode() {
                // Nested objects are encoded recursively, so a null subject, issuer or keyInfo
                // throws NullReferenceException here.
                JsonObject result = new JsonObject() {
                    ["subject"] = subject.Encode(),
                    ["issuer"] = issuer.Encode(),
                    ["names"] = new JsonArray((from _item in names select ((Func<string, JsonValue>)((_value)=> {return (JsonValue)_value;}))(_item))),
                    ["invalidBefore"] = invalidBefore,
                    ["invalidAfter"] = invalidAfter,
                    ["serialNumber"] = serialNumber,
                    ["keyInfo"] = keyInfo.Encode()
                };
                return result;
            }
            public static CertInfo Decode(JsonObject json, Agent agent) {
                // The two CommonAttributes and the KeyInfo are decoded through their own Decode
                // methods, and the names array is copied into a new List in array order.
                CertInfo result = new CertInfo() {
                    subject = CommonAttributes.Decode(json["subject"].AsJsonObject, agent),
                    issuer = CommonAttributes.Decode(json["issuer"].AsJsonObject, agent),
                    names = new List<string>(from _element in json["names"].AsJsonArray select ((Func<JsonValue, string>)((_value)=> {return (string)_value;}))(_element)),
                    invalidBefore = (string)json["invalidBefore"],
                    invalidAfter = (string)json["invalidAfter"],
                    serialNumber = (string)json["serialNumber"],
                    keyInfo = KeyInfo.Decode(json["keyInfo"].AsJsonObject, agent)
                };
                return result;
            }
        }
        /// <summary>
        /// Holds the state that getInfo returns: pending flags, pending request and certificate
        /// details, the active certificate with its chain, and maxSignDays.
        /// </summary>
        public class Info : ICloneable {
            /// <summary>
            /// These flags are plain data. Encode and Decode never consult them, and every pending
            /// field is still written and read.
            /// </summary>
            public bool havePendingReq = false;
            public bool havePendingCert = false;
            public ReqInfo pendingReqInfo = new ReqInfo();
            public CertInfo pendingCertInfo = new CertInfo();
            /// <summary>
            /// Each entry is a full CertInfo. Decoding preserves the order of the JSON array, and
            /// an empty array becomes an empty list.
            /// </summary>
            public IEnumerable<CertInfo> pendingCertChainInfos = new List<CertInfo>();
            public CertInfo activeCertInfo = new CertInfo();
            public IEnumerable<CertInfo> activeCertChainInfos = new List<CertInfo>();
            public int maxSignDays = 0;
            public Info() {
            }
            /// <summary>
            /// Shallow copy: the nested ReqInfo, the CertInfo objects and both chain sequences are
            /// shared with the original, and only the two bools and the int are independent.
            /// </summary>
            public object Clone() {
                object _rsp = new Info() {
                    havePendingReq = havePendingReq,
                    havePendingCert = havePendingCert,
                    pendingReqInfo = pendingReqInfo,
                    pendingCertInfo = pendingCertInfo,
                    pendingCertChainInfos = pendingCertChainInfos,
                    activeCertInfo = activeCertInfo,
                    activeCertChainInfos = activeCertChainInfos,
                    maxSignDays = maxSignDays
                };
                return _rsp;
            }
            public JsonObject Encode() {
                // Both chain sequences are enumerated and each CertInfo is encoded in turn. An
                // empty chain becomes an empty JSON array.
                JsonObject result = new JsonObject() {
                    ["havePendingReq"] = havePendingReq,
                    ["havePendingCert"] = havePendingCert,
                    ["pendingReqInfo"] = pendingReqInfo.Encode(),
                    ["pendingCertInfo"] = pendingCertInfo.Encode(),
                    ["pendingCertChainInfos"] = new JsonArray((from _item in pendingCertChainInfos select ((Func<CertInfo, JsonValue>)((_value)=> {return (JsonValue)_value.Encode();}))(_item))),
                    ["activeCertInfo"] = activeCertInfo.Encode(),
                    ["activeCertChainInfos"] = new JsonArray((from _item in activeCertChainInfos select ((Func<CertInfo, JsonValue>)((_value)=> {return (JsonValue)_value.Encode();}))(_item))),
                    ["maxSignDays"] = maxSignDays
                };
                return result;
            }
            public static Info Decode(JsonObject json, Agent agent) {
                // Reads every key unconditionally, including the pending ones. The JSON must
                // therefore contain pendingReqInfo and pendingCertInfo even when havePendingReq or
                // havePendingCert is false. A missing nested object fails the whole decode.
                Info result = new Info() {
                    havePendingReq = (bool)json["havePendingReq"],
                    havePendingCert = (bool)json["havePendingCert"],
                    pendingReqInfo = ReqInfo.Decode(json["pendingReqInfo"].AsJsonObject, agent),
                    pendingCertInfo = CertInfo.Decode(json["pendingCertInfo"].AsJsonObject, agent),
                    pendingCertChainInfos = new List<CertInfo>(from _element in json["pendingCertChainInfos"].AsJsonArray select ((Func<JsonValue, CertInfo>)((_value)=> {return CertInfo.Decode(_value.AsJsonObject, agent);}))(_element)),
                    activeCertInfo = CertInfo.Decode(json["activeCertInfo"].AsJsonObject, agent),
                    activeCertChainInfos = new List<CertInfo>(from _element in json["activeCertChainInfos"].AsJsonArray select ((Func<JsonValue, CertInfo>)((_value)=> {return CertInfo.Decode(_value.AsJsonObject, agent);}))(_element)),
                    maxSignDays = (int)json["maxSignDays"]
                };
                return result;
            }
        }
        // Method "getSupportedKeyInfos"
        public class GetSupportedKeyInfosResult {
            /// <summary>
            /// Filled as a List in reply order by both the blocking and async forms.
            /// </summary>
            public IEnumerable<ServerSSLCert_4_0_1.KeyInfo> _ret_;
            public GetSupportedKeyInfosResult() {
            }
        }
        // Method "generateUnsignedKeyPair"
        public class GenerateUnsignedKeyPairResult {
            /// <summary>
            /// Status returned by generateUnsignedKeyPair.
            /// </summary>
            public int _ret_;
            public GenerateUnsignedKeyPairResult() {
            }
        }
        // Method "generateSelfSignedKeyPair"
        public class GenerateSelfSignedKeyPairResult {
            /// <summary>
            /// Status returned by generateSelfSignedKeyPair.
            /// </summary>
            public int _ret_;
            public GenerateSelfSignedKeyPairResult() {
            }
        }
        // Method "deletePending"
        public class DeletePendingResult {
            /// <summary>
            /// Has no fields because deletePending decodes nothing from its reply.
            /// </summary>
            public DeletePendingResult() {
            }
        }
        // Method "getInfo"
        public class GetInfoResult {
            /// <summary>
            /// The root of the tree decoded from the "info" reply key.
            /// </summary>
            public ServerSSLCert_4_0_1.Info info;
            public GetInfoResult() {
            }
        }
        // Method "getActiveCertChainPEM"
        public class GetActiveCertChainPEMResult {
            /// <summary>
            /// PEM text of the active chain exactly as received.
            /// </summary>
            public string _ret_;
            public GetActiveCertChainPEMResult() {
            }
        }
        // Method "getActiveKeyPEM"
        public class GetActiveKeyPEMResult {
            public string _ret_;
            public GetActiveKeyPEMResult() {
            }
        }
        // Method "getPendingRequestPEM"
        public class GetPendingRequestPEMResult {
            public string _ret_;
            public GetPendingRequestPEMResult() {
            }
        }
        // Method "getPendingCertChainPEM"
        public class GetPendingCertChainPEMResult {
            public string _ret_;
            public GetPendingCertChainPEMResult() {
            }
        }
        // Method "getPendingKeyPEM"
        public class GetPendingKeyPEMResult {
            public string _ret_;
            public GetPendingKeyPEMResult() {
            }
        }
        // Method "setPendingCertChainPEM"
        public class SetPendingCertChainPEMResult {
            /// <summary>
            /// Status returned by setPendingCertChainPEM.
            /// </summary>
            public int _ret_;
            public SetPendingCertChainPEMResult() {
            }
        }
        // Method "setPendingKeyAndCertChainPEM"
        public class SetPendingKeyAndCertChainPEMResult {
            /// <summary>
            /// Status returned by setPendingKeyAndCertChainPEM.
            /// </summary>
            public int _ret_;
            public SetPendingKeyAndCertChainPEMResult() {
            }
        }
        // Method "installPendingKeyPair"
        public class InstallPendingKeyPairResult {
            /// <summary>
            /// Status returned by installPendingKeyPair.
            /// </summary>
            public int _ret_;
            public InstallPendingKeyPairResult() {
            }
        }
        // Method "generateScepKey"
        public class GenerateScepKeyResult {
            /// <summary>
            /// Status returned by generateScepKey.
            /// </summary>
            public int _ret_;
            public GenerateScepKeyResult() {
            }
        }
        // Method "installScepCertChain"
        public class InstallScepCertChainResult {
            /// <summary>
            /// Status returned by installScepCertChain.
            /// </summary>
            public int _ret_;
            public InstallScepCertChainResult() {
            }
        }
        /// <summary>
        /// Type descriptor used by the two-argument constructor. Its name string combines the
        /// remote type name and a version after the colon.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("cert.ServerSSLCert:4.0.1", null);
    }
}
