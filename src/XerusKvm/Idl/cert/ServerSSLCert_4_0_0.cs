using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.Idl.cert {
public class ServerSSLCert_4_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
    // Error codes
    public const int SUCCESS = 0;
    public const int ERR_BUSY = 1;
    public const int ERR_CSR_OR_CERT_PENDING = 101;
    public const int ERR_KEY_MISSING = 200;
    public const int ERR_CERT_MISSING = 201;
    public const int ERR_CERT_FORMAT_INVALID = 202;
    public const int ERR_CERT_KEY_MISMATCH = 203;
    public const int ERR_KEY_FORMAT_INVALID = 204;
    public const int ERR_GEN_KEY_LEN_INVALID = 100;
    public const int ERR_GEN_CSR_OR_CERT_PENDING = 101;
    public const int ERR_GEN_KEY_GEN_FAILED = 102;
    public const int ERR_GEN_KEY_TYPE_INVALID = 103;
    public const int ERR_GEN_ELLIPTIC_CURVE_INVALID = 104;
    public const int ERR_GEN_VALIDITY_OUT_OF_RANGE = 105;
    public const int ERR_INSTALL_KEY_MISSING = 200;
    public const int ERR_INSTALL_CERT_MISSING = 201;
    public const int ERR_INSTALL_CERT_FORMAT_INVALID = 202;
    public const int ERR_INSTALL_CERT_KEY_MISMATCH = 203;
    public const int ERR_INSTALL_KEY_FORMAT_INVALID = 204;

    public enum KeyType
    {
        KEY_TYPE_UNKNOWN = 0,
        KEY_TYPE_RSA = 1,
        KEY_TYPE_ECDSA = 2,
    }

    public enum EllipticCurve
    {
        EC_CURVE_UNKNOWN = 0,
        EC_CURVE_NIST_P256 = 1,
        EC_CURVE_NIST_P384 = 2,
        EC_CURVE_NIST_P521 = 3,
    }

    public class CommonAttributes : System.ICloneable {
        public CommonAttributes() {}
        public object Clone() {
            CommonAttributes result = new CommonAttributes();
            result.country = country;
            result.stateOrProvince = stateOrProvince;
            result.locality = locality;
            result.organization = organization;
            result.organizationalUnit = organizationalUnit;
            result.commonName = commonName;
            result.emailAddress = emailAddress;
            return result;
        }

        // string
        public string country = "";

        // string
        public string stateOrProvince = "";

        // string
        public string locality = "";

        // string
        public string organization = "";

        // string
        public string organizationalUnit = "";

        // string
        public string commonName = "";

        // string
        public string emailAddress = "";

        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["country"] = (LightJson.JsonValue)country,
                ["stateOrProvince"] = (LightJson.JsonValue)stateOrProvince,
                ["locality"] = (LightJson.JsonValue)locality,
                ["organization"] = (LightJson.JsonValue)organization,
                ["organizationalUnit"] = (LightJson.JsonValue)organizationalUnit,
                ["commonName"] = (LightJson.JsonValue)commonName,
                ["emailAddress"] = (LightJson.JsonValue)emailAddress,
            };
        }

        public static CommonAttributes Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new CommonAttributes {
                country = (string)json["country"],
                stateOrProvince = (string)json["stateOrProvince"],
                locality = (string)json["locality"],
                organization = (string)json["organization"],
                organizationalUnit = (string)json["organizationalUnit"],
                commonName = (string)json["commonName"],
                emailAddress = (string)json["emailAddress"],
            };
        }
    }

    public class KeyInfo : System.ICloneable {
        public KeyInfo() {}
        public object Clone() {
            KeyInfo result = new KeyInfo();
            result.type = type;
            result.ecCurve = ecCurve;
            result.rsaKeyLength = rsaKeyLength;
            result.inSecureElement = inSecureElement;
            return result;
        }

        // int32
        public KeyType type = KeyType.KEY_TYPE_UNKNOWN;

        // int32
        public EllipticCurve ecCurve = EllipticCurve.EC_CURVE_UNKNOWN;

        // int32
        public int rsaKeyLength = 0;

        // boolean
        public bool inSecureElement = false;

        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["type"] = (LightJson.JsonValue)(int)type,
                ["ecCurve"] = (LightJson.JsonValue)(int)ecCurve,
                ["rsaKeyLength"] = (LightJson.JsonValue)rsaKeyLength,
                ["inSecureElement"] = (LightJson.JsonValue)inSecureElement,
            };
        }

        public static KeyInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new KeyInfo {
                type = (KeyType)(int)json["type"],
                ecCurve = (EllipticCurve)(int)json["ecCurve"],
                rsaKeyLength = (int)json["rsaKeyLength"],
                inSecureElement = (bool)json["inSecureElement"],
            };
        }
    }

    public class ReqInfo : System.ICloneable {
        static Func<string, LightJson.JsonValue> mapEncodeName = new Func<string, LightJson.JsonValue>((_value) => { return (LightJson.JsonValue)_value; });
        static Func<LightJson.JsonValue, string> mapDecodeName = new Func<LightJson.JsonValue, string>((_value) => { return (string)_value; });
        public ReqInfo() {}
        public object Clone() {
            ReqInfo result = new ReqInfo();
            result.subject = subject;
            result.names = names;
            result.keyInfo = keyInfo;
            return result;
        }

        // ::cert::ServerSSLCert:4.0.0.CommonAttributes
        public CommonAttributes subject = new CommonAttributes();

        // list<string>
        public IEnumerable<string> names = new List<string>();

        // ::cert::ServerSSLCert:4.0.0.KeyInfo
        public KeyInfo keyInfo = new KeyInfo();

        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["subject"] = (LightJson.JsonValue)subject.Encode(),
                ["names"] = (LightJson.JsonValue)new LightJson.JsonArray(names.Select(mapEncodeName)),
                ["keyInfo"] = (LightJson.JsonValue)keyInfo.Encode(),
            };
        }

        public static ReqInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            ReqInfo _result = new ReqInfo {
                subject = CommonAttributes.Decode((LightJson.JsonObject)json["subject"], agent),
                names = new List<string>(json["names"].AsJsonArray.Select((_value) => { return (string)_value; } )),
                keyInfo = KeyInfo.Decode((LightJson.JsonObject)json["keyInfo"], agent),
            };
            return _result;
        }
    }

    public class CertInfo : System.ICloneable {
        static Func<string, LightJson.JsonValue> mapEncodeName = new Func<string, LightJson.JsonValue>((_value) => { return (LightJson.JsonValue)_value; });
        static Func<LightJson.JsonValue, string> mapDecodeName = new Func<LightJson.JsonValue, string>((_value) => { return (string)_value; });
        public CertInfo() {}
        public object Clone() {
            CertInfo result = new CertInfo();
            result.subject = subject;
            result.issuer = issuer;
            result.names = names;
            result.invalidBefore = invalidBefore;
            result.invalidAfter = invalidAfter;
            result.serialNumber = serialNumber;
            result.keyInfo = keyInfo;
            return result;
        }

        // ::cert::ServerSSLCert:4.0.0.CommonAttributes
        public CommonAttributes subject = new CommonAttributes();

        // ::cert::ServerSSLCert:4.0.0.CommonAttributes
        public CommonAttributes issuer = new CommonAttributes();

        // list<string>
        public IEnumerable<string> names = new List<string>();

        // string
        public string invalidBefore = "";

        // string
        public string invalidAfter = "";

        // string
        public string serialNumber = "";

        // ::cert::ServerSSLCert:4.0.0.KeyInfo
        public KeyInfo keyInfo = new KeyInfo();

        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["subject"] = (LightJson.JsonValue)subject.Encode(),
                ["issuer"] = (LightJson.JsonValue)issuer.Encode(),
                ["names"] = (LightJson.JsonValue)new LightJson.JsonArray(names.Select(mapEncodeName)),
                ["invalidBefore"] = (LightJson.JsonValue)invalidBefore,
                ["invalidAfter"] = (LightJson.JsonValue)invalidAfter,
                ["serialNumber"] = (LightJson.JsonValue)serialNumber,
                ["keyInfo"] = (LightJson.JsonValue)keyInfo.Encode(),
            };
        }

        public static CertInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            CertInfo _result = new CertInfo {
                subject = CommonAttributes.Decode((LightJson.JsonObject)json["subject"], agent),
                issuer = CommonAttributes.Decode((LightJson.JsonObject)json["issuer"], agent),
                names = new List<string>(json["names"].AsJsonArray.Select((_value) => { return (string)_value; } )),
                invalidBefore = (string)json["invalidBefore"],
                invalidAfter = (string)json["invalidAfter"],
                serialNumber = (string)json["serialNumber"],
                keyInfo = KeyInfo.Decode((LightJson.JsonObject)json["keyInfo"], agent),
            };
            return _result;
        }
    }

    public class Info : System.ICloneable {
        static Func<CertInfo, LightJson.JsonValue> mapEncodePendingCertChainInfo = new Func<CertInfo, LightJson.JsonValue>((_value) => { return (LightJson.JsonValue)_value.Encode(); });
        static Func<CertInfo, LightJson.JsonValue> mapEncodeActiveCertChainInfo = new Func<CertInfo, LightJson.JsonValue>((_value) => { return (LightJson.JsonValue)_value.Encode(); });
        public Info() {}
        public object Clone() {
            Info result = new Info();
            result.havePendingReq = havePendingReq;
            result.havePendingCert = havePendingCert;
            result.pendingReqInfo = pendingReqInfo;
            result.pendingCertInfo = pendingCertInfo;
            result.pendingCertChainInfos = pendingCertChainInfos;
            result.activeCertInfo = activeCertInfo;
            result.activeCertChainInfos = activeCertChainInfos;
            result.maxSignDays = maxSignDays;
            return result;
        }

        // boolean
        public bool havePendingReq = false;

        // boolean
        public bool havePendingCert = false;

        // ::cert::ServerSSLCert:4.0.0.ReqInfo
        public ReqInfo pendingReqInfo = new ReqInfo();

        // ::cert::ServerSSLCert:4.0.0.CertInfo
        public CertInfo pendingCertInfo = new CertInfo();

        // list<::cert::ServerSSLCert:4.0.0.CertInfo>
        public IEnumerable<CertInfo> pendingCertChainInfos = new List<CertInfo>();

        // ::cert::ServerSSLCert:4.0.0.CertInfo
        public CertInfo activeCertInfo = new CertInfo();

        // list<::cert::ServerSSLCert:4.0.0.CertInfo>
        public IEnumerable<CertInfo> activeCertChainInfos = new List<CertInfo>();

        // int32
        public int maxSignDays = 0;

        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["havePendingReq"] = (LightJson.JsonValue)havePendingReq,
                ["havePendingCert"] = (LightJson.JsonValue)havePendingCert,
                ["pendingReqInfo"] = (LightJson.JsonValue)pendingReqInfo.Encode(),
                ["pendingCertInfo"] = (LightJson.JsonValue)pendingCertInfo.Encode(),
                ["pendingCertChainInfos"] = (LightJson.JsonValue)new LightJson.JsonArray(pendingCertChainInfos.Select(mapEncodePendingCertChainInfo)),
                ["activeCertInfo"] = (LightJson.JsonValue)activeCertInfo.Encode(),
                ["activeCertChainInfos"] = (LightJson.JsonValue)new LightJson.JsonArray(activeCertChainInfos.Select(mapEncodeActiveCertChainInfo)),
                ["maxSignDays"] = (LightJson.JsonValue)maxSignDays,
            };
        }

        public static Info Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            Info _result = new Info {
                havePendingReq = (bool)json["havePendingReq"],
                havePendingCert = (bool)json["havePendingCert"],
                pendingReqInfo = ReqInfo.Decode((LightJson.JsonObject)json["pendingReqInfo"], agent),
                pendingCertInfo = CertInfo.Decode((LightJson.JsonObject)json["pendingCertInfo"], agent),
                pendingCertChainInfos = new List<CertInfo>(json["pendingCertChainInfos"].AsJsonArray.Select((_value) => { return CertInfo.Decode((LightJson.JsonObject)_value, agent); } )),
                activeCertInfo = CertInfo.Decode((LightJson.JsonObject)json["activeCertInfo"], agent),
                activeCertChainInfos = new List<CertInfo>(json["activeCertChainInfos"].AsJsonArray.Select((_value) => { return CertInfo.Decode((LightJson.JsonObject)_value, agent); } )),
                maxSignDays = (int)json["maxSignDays"],
            };
            return _result;
        }
    }

    public ServerSSLCert_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    public ServerSSLCert_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

    public static readonly TypeInfo typeInfo = new TypeInfo("cert.ServerSSLCert:4.0.0", null);

    public static ServerSSLCert_4_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
        return proxy == null ? null : new ServerSSLCert_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    public class GetSupportedKeyInfosResult {
        public GetSupportedKeyInfosResult() {}
        // list<::cert::ServerSSLCert:4.0.0.KeyInfo>
        public IEnumerable<KeyInfo> _ret_;
    }

    public GetSupportedKeyInfosResult getSupportedKeyInfos() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("getSupportedKeyInfos", _params);
        return new GetSupportedKeyInfosResult {
            _ret_ = new List<KeyInfo>(_ret_["_ret_"].AsJsonArray.Select((_value) => { return KeyInfo.Decode((LightJson.JsonObject)_value, agent); } )),
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedKeyInfos(AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSupportedKeyInfos(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedKeyInfos(AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetSupportedKeyInfosResult {
                    _ret_ = new List<KeyInfo>(_result["_ret_"].AsJsonArray.Select((_value) => { return KeyInfo.Decode((LightJson.JsonObject)_value, agent); } )),
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getSupportedKeyInfos", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GenerateUnsignedKeyPairResult {
        public GenerateUnsignedKeyPairResult() {}
        // int32
        public int _ret_;
    }

    public GenerateUnsignedKeyPairResult generateUnsignedKeyPair(ReqInfo reqInfo, string challenge) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["reqInfo"] = (LightJson.JsonValue)reqInfo.Encode();
        _params["challenge"] = (LightJson.JsonValue)challenge;
        LightJson.JsonObject _ret_ = RpcCall("generateUnsignedKeyPair", _params);
        return new GenerateUnsignedKeyPairResult {
            _ret_ = (int)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateUnsignedKeyPair(ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return generateUnsignedKeyPair(reqInfo, challenge, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateUnsignedKeyPair(ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["reqInfo"] = (LightJson.JsonValue)reqInfo.Encode();
            _params["challenge"] = (LightJson.JsonValue)challenge;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GenerateUnsignedKeyPairResult {
                    _ret_ = (int)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("generateUnsignedKeyPair", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GenerateSelfSignedKeyPairResult {
        public GenerateSelfSignedKeyPairResult() {}
        // int32
        public int _ret_;
    }

    public GenerateSelfSignedKeyPairResult generateSelfSignedKeyPair(ReqInfo reqInfo, int days) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["reqInfo"] = (LightJson.JsonValue)reqInfo.Encode();
        _params["days"] = (LightJson.JsonValue)days;
        LightJson.JsonObject _ret_ = RpcCall("generateSelfSignedKeyPair", _params);
        return new GenerateSelfSignedKeyPairResult {
            _ret_ = (int)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateSelfSignedKeyPair(ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return generateSelfSignedKeyPair(reqInfo, days, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateSelfSignedKeyPair(ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["reqInfo"] = (LightJson.JsonValue)reqInfo.Encode();
            _params["days"] = (LightJson.JsonValue)days;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GenerateSelfSignedKeyPairResult {
                    _ret_ = (int)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("generateSelfSignedKeyPair", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class DeletePendingResult {
        public DeletePendingResult() {}
    }

    public DeletePendingResult deletePending() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("deletePending", _params);
        return new DeletePendingResult {
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePending(AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return deletePending(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePending(AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new DeletePendingResult {
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("deletePending", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetInfoResult {
        public GetInfoResult() {}
        // ::cert::ServerSSLCert:4.0.0.Info
        public Info info;
    }

    public GetInfoResult getInfo() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("getInfo", _params);
        return new GetInfoResult {
            info = Info.Decode((LightJson.JsonObject)_ret_["info"], agent),
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getInfo(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetInfoResult {
                    info = Info.Decode((LightJson.JsonObject)_result["info"], agent),
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getInfo", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetActiveCertChainPEMResult {
        public GetActiveCertChainPEMResult() {}
        // string
        public string _ret_;
    }

    public GetActiveCertChainPEMResult getActiveCertChainPEM() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("getActiveCertChainPEM", _params);
        return new GetActiveCertChainPEMResult {
            _ret_ = (string)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveCertChainPEM(AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getActiveCertChainPEM(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveCertChainPEM(AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetActiveCertChainPEMResult {
                    _ret_ = (string)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getActiveCertChainPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetActiveKeyPEMResult {
        public GetActiveKeyPEMResult() {}
        // string
        public string _ret_;
    }

    public GetActiveKeyPEMResult getActiveKeyPEM(string keyPassword) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        LightJson.JsonObject _ret_ = RpcCall("getActiveKeyPEM", _params);
        return new GetActiveKeyPEMResult {
            _ret_ = (string)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveKeyPEM(string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getActiveKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveKeyPEM(string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetActiveKeyPEMResult {
                    _ret_ = (string)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getActiveKeyPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetPendingRequestPEMResult {
        public GetPendingRequestPEMResult() {}
        // string
        public string _ret_;
    }

    public GetPendingRequestPEMResult getPendingRequestPEM() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("getPendingRequestPEM", _params);
        return new GetPendingRequestPEMResult {
            _ret_ = (string)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingRequestPEM(AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getPendingRequestPEM(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingRequestPEM(AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetPendingRequestPEMResult {
                    _ret_ = (string)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getPendingRequestPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetPendingCertChainPEMResult {
        public GetPendingCertChainPEMResult() {}
        // string
        public string _ret_;
    }

    public GetPendingCertChainPEMResult getPendingCertChainPEM() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("getPendingCertChainPEM", _params);
        return new GetPendingCertChainPEMResult {
            _ret_ = (string)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingCertChainPEM(AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getPendingCertChainPEM(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingCertChainPEM(AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetPendingCertChainPEMResult {
                    _ret_ = (string)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getPendingCertChainPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class GetPendingKeyPEMResult {
        public GetPendingKeyPEMResult() {}
        // string
        public string _ret_;
    }

    public GetPendingKeyPEMResult getPendingKeyPEM(string keyPassword) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        LightJson.JsonObject _ret_ = RpcCall("getPendingKeyPEM", _params);
        return new GetPendingKeyPEMResult {
            _ret_ = (string)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingKeyPEM(string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getPendingKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingKeyPEM(string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new GetPendingKeyPEMResult {
                    _ret_ = (string)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("getPendingKeyPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class SetPendingCertChainPEMResult {
        public SetPendingCertChainPEMResult() {}
        // int32
        public int _ret_;
    }

    public SetPendingCertChainPEMResult setPendingCertChainPEM(string certChain) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["certChain"] = (LightJson.JsonValue)certChain;
        LightJson.JsonObject _ret_ = RpcCall("setPendingCertChainPEM", _params);
        return new SetPendingCertChainPEMResult {
            _ret_ = (int)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingCertChainPEM(string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setPendingCertChainPEM(certChain, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingCertChainPEM(string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["certChain"] = (LightJson.JsonValue)certChain;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new SetPendingCertChainPEMResult {
                    _ret_ = (int)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("setPendingCertChainPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class SetPendingKeyAndCertChainPEMResult {
        public SetPendingKeyAndCertChainPEMResult() {}
        // int32
        public int _ret_;
    }

    public SetPendingKeyAndCertChainPEMResult setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        _params["key"] = (LightJson.JsonValue)key;
        _params["certChain"] = (LightJson.JsonValue)certChain;
        _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        LightJson.JsonObject _ret_ = RpcCall("setPendingKeyAndCertChainPEM", _params);
        return new SetPendingKeyAndCertChainPEMResult {
            _ret_ = (int)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setPendingKeyAndCertChainPEM(key, certChain, keyPassword, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["key"] = (LightJson.JsonValue)key;
            _params["certChain"] = (LightJson.JsonValue)certChain;
            _params["keyPassword"] = (LightJson.JsonValue)keyPassword;
        } catch(Exception e) {
            if (fail != null)
                fail(e);
            return null;
        }
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new SetPendingKeyAndCertChainPEMResult {
                    _ret_ = (int)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("setPendingKeyAndCertChainPEM", _params, _onSuccessHandler, fail, rpcCtrl);
    }

    public class InstallPendingKeyPairResult {
        public InstallPendingKeyPairResult() {}
        // int32
        public int _ret_;
    }

    public InstallPendingKeyPairResult installPendingKeyPair() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _ret_ = RpcCall("installPendingKeyPair", _params);
        return new InstallPendingKeyPairResult {
            _ret_ = (int)_ret_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest installPendingKeyPair(AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return installPendingKeyPair(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest installPendingKeyPair(AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((_result) => {
            try {
                rsp(new InstallPendingKeyPairResult {
                    _ret_ = (int)_result["_ret_"],
                });
            } catch(Exception e) {
                if (fail != null)
                    fail(e);
            }
        });
        return RpcCall("installPendingKeyPair", _params, _onSuccessHandler, fail, rpcCtrl);
    }

}

}
