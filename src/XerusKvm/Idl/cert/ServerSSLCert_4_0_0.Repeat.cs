/*
 * Gives client code typed access to a remote certificate-management object over JSON-RPC. Each
 * operation passes a method name and a JsonObject of named arguments to the inherited RpcCall, or
 * null when there are none, and casts fields of the reply into a small result class. The nested
 * data classes each pair an Encode, which writes every field under its own name, with a static
 * Decode that reads the same names back, nesting calls for structured fields and copying arrays
 * into new lists. Every operation comes in three forms: a blocking one that returns the result, an
 * asynchronous one that uses RpcCtrl.Default, and an asynchronous one that takes an RpcCtrl. In
 * the asynchronous forms the reply is decoded inside a callback and handed to rsp, and an
 * exception raised there goes to fail. Integer constants name the codes that the int-returning
 * operations report in _ret_.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JRClient;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.cert
{
    #pragma warning disable 1591
    /// <summary>
    /// Proxy for remote JSON-RPC object cert.ServerSSLCert:4.0.0.
    /// </summary>
    public class ServerSSLCert_4_0_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        //--- Constructor ----------------

        public ServerSSLCert_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }
        /// <summary>
        /// Chains to the three-argument constructor with the class's static typeInfo, so a proxy
        /// built from just an agent and a resource id is typed as cert.ServerSSLCert:4.0.0.
        /// </summary>
        public ServerSSLCert_4_0_0(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }
        /// <summary>
        /// Builds a new proxy from the given proxy's Agent, Rid and StaticTypeInfo, so both address
        /// the same remote object. No remote call is made and the remote type is not consulted. A
        /// null proxy yields null rather than an exception.
        /// </summary>
        public static ServerSSLCert_4_0_0 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new ServerSSLCert_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        //--- Type definitions ----------------

        public static readonly TypeInfo typeInfo = new TypeInfo("cert.ServerSSLCert:4.0.0", null);

        /// <summary>
        /// Reusable struct CommonAttributes.
        /// </summary>
        public class CommonAttributes : ICloneable
        {
            /// <summary>
            /// All seven attributes start as empty strings rather than null, so a freshly
            /// constructed instance encodes a string value under every key.
            /// </summary>
            public string country = "";
            public string stateOrProvince = "";
            public string locality = "";
            public string organization = "";
            public string organizationalUnit = "";
            public string commonName = "";
            public string emailAddress = "";

            public CommonAttributes()
            {
            }
            /// <summary>
            /// Strings are immutable, so this field-by-field copy is fully independent of the
            /// source. That is not true of the Clone methods on the classes below that hold nested
            /// objects.
            /// </summary>
            public object Clone()
            {
                var res = new CommonAttributes();
                res.country = country;
                res.stateOrProvince = stateOrProvince;
                res.locality = locality;
                res.organization = organization;
                res.organizationalUnit = organizationalUnit;
                res.commonName = commonName;
                res.emailAddress = emailAddress;
                return res;
            }

            /// <summary>
            /// Always writes all seven keys, including empty ones, so the receiver sees a complete
            /// object even when only commonName is set.
            /// </summary>
            public JsonObject Encode()
            {
                var res = new JsonObject();
                res["country"] = country;
                res["stateOrProvince"] = stateOrProvince;
                res["locality"] = locality;
                res["organization"] = organization;
                res["organizationalUnit"] = organizationalUnit;
                res["commonName"] = commonName;
                res["emailAddress"] = emailAddress;
                return res;
            }
            /// <summary>
            /// Reads back exactly the seven keys that Encode writes, each cast straight to string.
            /// For an instance whose fields are all non-null strings, Decode(x.Encode(), agent)
            /// reproduces every field.
            /// </summary>
            public static CommonAttributes Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                var res = new CommonAttributes();
                res.country = (string)json["country"]; 
                res.stateOrProvince = (string)json["stateOrProvince"]; 
                res.locality = (string)json["locality"]; 
                res.organization = (string)json["organization"]; 
                res.organizationalUnit = (string)json["organizationalUnit"]; 
                res.commonName = (string)json["commonName"]; 
                res.emailAddress = (string)json["emailAddress"]; 
                return res;
            }
        }
        /// <summary>
        /// The numeric values are what travels on the wire: KeyInfo.Encode sends (double)(int)type,
        /// so KEY_TYPE_ECDSA goes out as 2.0 and an incoming 2 decodes back to KEY_TYPE_ECDSA.
        /// Renumbering a member changes the protocol.
        /// </summary>
        public enum KeyType
        {
            KEY_TYPE_UNKNOWN = 0,
            KEY_TYPE_RSA = 1,
            KEY_TYPE_ECDSA = 2
        }
        /// <summary>
        /// These are wire values in the same way as KeyType: EC_CURVE_NIST_P384 is sent as 2.0 and
        /// an incoming 3 becomes EC_CURVE_NIST_P521.
        /// </summary>
        public enum EllipticCurve
        {
            EC_CURVE_UNKNOWN = 0,
            EC_CURVE_NIST_P256 = 1,
            EC_CURVE_NIST_P384 = 2,
            EC_CURVE_NIST_P521 = 3
        }

        /// <summary>
        /// Reusable struct KeyInfo.
        /// </summary>
        public class KeyInfo : ICloneable
        {
            /// <summary>
            /// Defaults are KEY_TYPE_UNKNOWN, EC_CURVE_UNKNOWN, 0 and false, so a
            /// default-constructed KeyInfo describes no particular key.
            /// </summary>
            public KeyType type = KeyType.KEY_TYPE_UNKNOWN;
            public EllipticCurve ecCurve = EllipticCurve.EC_CURVE_UNKNOWN;
            public int rsaKeyLength = 0;
            public bool inSecureElement = false;

            public KeyInfo()
            {
            }
            /// <summary>
            /// Copies four value-type fields, so the clone is independent of the source.
            /// </summary>
            public object Clone()
            {
                var res = new KeyInfo();
                res.type = type;
                res.ecCurve = ecCurve;
                res.rsaKeyLength = rsaKeyLength;
                res.inSecureElement = inSecureElement;
                return res;
            }

            /// <summary>
            /// The enums go through int before double, so their declared numeric values are sent,
            /// never their names. rsaKeyLength 2048 is written as 2048.0 and inSecureElement as a
            /// JSON boolean.
            /// </summary>
            public JsonObject Encode()
            {
                var res = new JsonObject();
                res["type"] = (double)(int)type;
                res["ecCurve"] = (double)(int)ecCurve;
                res["rsaKeyLength"] = (double)rsaKeyLength;
                res["inSecureElement"] = inSecureElement;
                return res;
            }
            /// <summary>
            /// The number is cast to int and then to the enum. C# does not check enum casts, so an
            /// unrecognised value such as 7 produces (KeyType)7, which matches no named member, and
            /// does not fail here. Code that switches on type or ecCurve needs a default branch.
            /// </summary>
            public static KeyInfo Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                var res = new KeyInfo();
                res.type = (KeyType)(int)json["type"]; 
                res.ecCurve = (EllipticCurve)(int)json["ecCurve"]; 
                res.rsaKeyLength = (int)json["rsaKeyLength"]; 
                res.inSecureElement = (bool)json["inSecureElement"]; 
                return res;
            }
        }

        /// <summary>
        /// Reusable struct ReqInfo.
        /// </summary>
        public class ReqInfo : ICloneable
        {
            public CommonAttributes subject;  /// <see cref="CommonAttributes"/> 
            public IEnumerable<string> names;
            public KeyInfo keyInfo;  /// <see cref="KeyInfo"/> 

            /// <summary>
            /// Allocates a non-null subject, an empty names list and a default keyInfo because
            /// Encode dereferences all three. Setting any of them to null makes Encode throw a
            /// NullReferenceException.
            /// </summary>
            public ReqInfo()
            {
                subject = new Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CommonAttributes();
                names = new List<string>();
                keyInfo = new KeyInfo();
            }
            /// <summary>
            /// Shallow copy: subject, names and keyInfo are the same objects in the clone and the
            /// source. For example, setting clone.subject.commonName to "a" also changes the
            /// source's subject. Clone the nested objects separately to get an independent copy.
            /// </summary>
            public object Clone()
            {
                var res = new ReqInfo();
                res.subject = subject;
                res.names = names;
                res.keyInfo = keyInfo;
                return res;
            }

            /// <summary>
            /// names is enumerated here, at encode time. A lazy query assigned to names reflects
            /// whatever its source holds at that moment. Each string becomes one element of the
            /// JSON array, in enumeration order.
            /// </summary>
            public JsonObject Encode()
            {
                var res = new JsonObject();
                res["subject"] = (JsonValue)subject.Encode();
                res["names"] = new JsonArray(names.Select(_value => (JsonValue)_value));
                res["keyInfo"] = (JsonValue)keyInfo.Encode();
                return res;
            }
            /// <summary>
            /// The names array is copied into a new List immediately, so the decoded object does
            /// not keep a lazy view over the JSON. Element order is preserved. subject and keyInfo
            /// are decoded through their own Decode methods with the same agent.
            /// </summary>
            public static ReqInfo Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                var res = new ReqInfo();
                res.subject = CommonAttributes.Decode((JsonObject)json["subject"], agent); 
                res.names = new List<string>(json["names"].AsJsonArray.Select(_value => (string)_value));
                res.keyInfo = KeyInfo.Decode((JsonObject)json["keyInfo"], agent); 
                return res;
            }
        }

        /// <summary>
        /// Reusable struct CertInfo.
        /// </summary>
        public class CertInfo : ICloneable
        {
            public CommonAttributes subject;  /// <see cref="CommonAttributes"/> 
            public CommonAttributes issuer;  /// <see cref="CommonAttributes"/> 
            public IEnumerable<string> names;
            /// <summary>
            /// The validity bounds are kept as the text the server sends. They are not parsed into
            /// dates, so comparing them requires parsing by the caller.
            /// </summary>
            public string invalidBefore = "";
            public string invalidAfter = "";
            /// <summary>
            /// Held as a string, so a serial number is passed through exactly as received, with no
            /// numeric conversion that could lose digits.
            /// </summary>
            public string serialNumber = "";
            public KeyInfo keyInfo;  /// <see cref="KeyInfo"/> 

            /// <summary>
            /// As in ReqInfo, every reference field starts non-null because Encode dereferences
            /// subject, issuer, names and keyInfo.
            /// </summary>
            public CertInfo()
            {
                subject = new Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CommonAttributes();
                issuer = new Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CommonAttributes();
                names = new List<string>();
                keyInfo = new KeyInfo();
            }
            /// <summary>
            /// Shallow: subject, issuer, names and keyInfo are shared with the source. Only the
            /// three validity and serial strings are effectively independent.
            /// </summary>
            public object Clone()
            {
                var res = new CertInfo();
                res.subject = subject;
                res.issuer = issuer;
                res.names = names;
                res.invalidBefore = invalidBefore;
                res.invalidAfter = invalidAfter;
                res.serialNumber = serialNumber;
                res.keyInfo = keyInfo;
                return res;
            }

            /// <summary>
            /// Writes all seven keys every time, with nested objects encoded recursively and names
            /// as an array of strings.
            /// </summary>
            public JsonObject Encode()
            {
                var res = new JsonObject();
                res["subject"] = (JsonValue)subject.Encode();
                res["issuer"] = (JsonValue)issuer.Encode();
                res["names"] = new JsonArray(names.Select(_value => (JsonValue)_value));
                res["invalidBefore"] = invalidBefore;
                res["invalidAfter"] = invalidAfter;
                res["serialNumber"] = serialNumber;
                res["keyInfo"] = (JsonValue)keyInfo.Encode();
                return res;
            }
            /// <summary>
            /// subject and issuer go through the same CommonAttributes.Decode. The names array is
            /// materialised into a new List, and keyInfo is decoded last.
            /// </summary>
            public static CertInfo Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                var res = new CertInfo();
                res.subject = CommonAttributes.Decode((JsonObject)json["subject"], agent); 
                res.issuer = CommonAttributes.Decode((JsonObject)json["issuer"], agent); 
                res.names = new List<string>(json["names"].AsJsonArray.Select(_value => (string)_value));
                res.invalidBefore = (string)json["invalidBefore"]; 
                res.invalidAfter = (string)json["invalidAfter"]; 
                res.serialNumber = (string)json["serialNumber"]; 
                res.keyInfo = KeyInfo.Decode((JsonObject)json["keyInfo"], agent); 
                return res;
            }
        }

        /// <summary>
        /// Reusable struct Info.
        /// </summary>
        public class Info : ICloneable
        {
            /// <summary>
            /// The two flags say whether a pending request or a pending certificate exists. The
            /// pending fields below are populated independently of them.
            /// </summary>
            public bool havePendingReq = false;
            public bool havePendingCert = false;
            public ReqInfo pendingReqInfo;  /// <see cref="ReqInfo"/> 
            public CertInfo pendingCertInfo;  /// <see cref="CertInfo"/> 
            public IEnumerable<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo> pendingCertChainInfos; /// <see cref="Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo"/>
            public CertInfo activeCertInfo;  /// <see cref="CertInfo"/> 
            public IEnumerable<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo> activeCertChainInfos; /// <see cref="Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo"/>
            /// <summary>
            /// An int that defaults to 0 and is encoded as a double, like the other numeric fields.
            /// </summary>
            public int maxSignDays = 0;

            /// <summary>
            /// Creates every nested object and both chain lists so that Encode, which dereferences
            /// all of them, works on a fresh instance. An Info constructed this way encodes two
            /// empty chains.
            /// </summary>
            public Info()
            {
                pendingReqInfo = new ReqInfo();
                pendingCertInfo = new CertInfo();
                pendingCertChainInfos = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo>();
                activeCertInfo = new CertInfo();
                activeCertChainInfos = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo>();
            }
            /// <summary>
            /// Shallow: the nested info objects and both chain lists are shared with the source.
            /// Adding to the clone's chain list would also show up through the source when the list
            /// is mutable.
            /// </summary>
            public object Clone()
            {
                var res = new Info();
                res.havePendingReq = havePendingReq;
                res.havePendingCert = havePendingCert;
                res.pendingReqInfo = pendingReqInfo;
                res.pendingCertInfo = pendingCertInfo;
                res.pendingCertChainInfos = pendingCertChainInfos;
                res.activeCertInfo = activeCertInfo;
                res.activeCertChainInfos = activeCertChainInfos;
                res.maxSignDays = maxSignDays;
                return res;
            }

            /// <summary>
            /// Each chain entry is encoded as a full CertInfo object, so a two-certificate chain
            /// becomes a JSON array of two objects, in the list's order.
            /// </summary>
            public JsonObject Encode()
            {
                var res = new JsonObject();
                res["havePendingReq"] = havePendingReq;
                res["havePendingCert"] = havePendingCert;
                res["pendingReqInfo"] = (JsonValue)pendingReqInfo.Encode();
                res["pendingCertInfo"] = (JsonValue)pendingCertInfo.Encode();
                res["pendingCertChainInfos"] = new JsonArray(pendingCertChainInfos.Select(_value => (JsonValue)_value.Encode()));
                res["activeCertInfo"] = (JsonValue)activeCertInfo.Encode();
                res["activeCertChainInfos"] = new JsonArray(activeCertChainInfos.Select(_value => (JsonValue)_value.Encode()));
                res["maxSignDays"] = (double)maxSignDays;
                return res;
            }
            /// <summary>
            /// Decodes pendingReqInfo and pendingCertInfo unconditionally, whatever the two flags
            /// say. Callers should check havePendingReq and havePendingCert before relying on those
            /// contents.
            /// </summary>
            public static Info Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                var res = new Info();
                res.havePendingReq = ( bool)json["havePendingReq"]; 
                res.havePendingCert = ( bool)json["havePendingCert"]; 
                res.pendingReqInfo = ReqInfo.Decode((JsonObject)json["pendingReqInfo"], agent); 
                res.pendingCertInfo = CertInfo.Decode((JsonObject)json["pendingCertInfo"], agent); 
                // Each array element is cast to JsonObject and decoded as a CertInfo, then
                // collected into a new List. The chain order from the reply is preserved, and an
                // empty array yields an empty list.
                res.pendingCertChainInfos = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo>(json["pendingCertChainInfos"].AsJsonArray.Select(_value => CertInfo.Decode((JsonObject)_value, agent)));
                res.activeCertInfo = CertInfo.Decode((JsonObject)json["activeCertInfo"], agent); 
                res.activeCertChainInfos = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.CertInfo>(json["activeCertChainInfos"].AsJsonArray.Select(_value => CertInfo.Decode((JsonObject)_value, agent)));
                res.maxSignDays = (int)json["maxSignDays"]; 
                return res;
            }
        }
        /// <summary>
        /// General result codes shared by the int-returning operations. SUCCESS is 0, which is also
        /// the initial value of every _ret_ field.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_BUSY = 1;

        /// <summary>
        /// Return class for generateUnsignedKeyPair().
        /// </summary>
        public class GenerateUnsignedKeyPairResult
        {
            /// <summary>
            /// Holds the server's result code, read from the "_ret_" field of the reply. Compare it
            /// with SUCCESS, ERR_BUSY and the ERR_GEN_ constants.
            /// </summary>
            public int _ret_ = 0;
        }
        /// <summary>
        /// These values coincide with other named constants: 101 equals
        /// ERR_GEN_CSR_OR_CERT_PENDING, and 200 to 204 equal ERR_INSTALL_KEY_MISSING to
        /// ERR_INSTALL_KEY_FORMAT_INVALID. A returned 203 matches both ERR_CERT_KEY_MISMATCH and
        /// ERR_INSTALL_CERT_KEY_MISMATCH.
        /// </summary>
        public const int ERR_CSR_OR_CERT_PENDING = 101;
        public const int ERR_KEY_MISSING = 200;
        public const int ERR_CERT_MISSING = 201;
        public const int ERR_CERT_FORMAT_INVALID = 202;
        public const int ERR_CERT_KEY_MISMATCH = 203;
        public const int ERR_KEY_FORMAT_INVALID = 204;

        //--- Methods ----------------


        /// <summary>
        /// Return class for getSupportedKeyInfos().
        /// </summary>
        public class GetSupportedKeyInfosResult
        {
            /// <summary>
            /// The key types the device can generate or hold, one KeyInfo per entry of the reply's
            /// array.
            /// </summary>
            public IEnumerable<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.KeyInfo> _ret_;
        }

        /// <summary>
        /// Synchronous version of getSupportedKeyInfos() for single-threaded client use.
        /// </summary>
        /// <returns>GetSupportedKeyInfosResult</returns>
        public GetSupportedKeyInfosResult getSupportedKeyInfos()
        {
            // A null params object means the method takes no arguments.
            JsonObject _params = null;
            // Blocks until the reply arrives. The decoding below assumes the reply has a "_ret_"
            // array of key-info objects.
            var _ret = RpcCall("getSupportedKeyInfos", _params);
            return new GetSupportedKeyInfosResult
            {
                _ret_ = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.KeyInfo>(_ret["_ret_"].AsJsonArray.Select(
                    _value => KeyInfo.Decode((JsonObject)_value, this.agent)))
            };
        }

        /// <summary>
        /// Asynchronous version of getSupportedKeyInfos() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedKeyInfos (AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Same request as the overload below, with default control settings.
            return getSupportedKeyInfos(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getSupportedKeyInfos() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSupportedKeyInfos (AsyncRpcResponse<GetSupportedKeyInfosResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Parameters are null as in the blocking form. The delegate runs when a result
            // arrives, and fail is also handed to RpcCall itself.
            return RpcCall("getSupportedKeyInfos", _params, delegate(JsonObject _result) {
                try {
                    // Decoding sits inside the try, so a malformed reply is reported through fail
                    // rather than thrown on the callback's thread.
                    var _retObj = new GetSupportedKeyInfosResult
                    {
                        _ret_ = new List<Com.Jalsarix.XerusKvm.Idl.cert.ServerSSLCert_4_0_0.KeyInfo>(_result["_ret_"].AsJsonArray.Select(
                            _value => KeyInfo.Decode((JsonObject)_value, this.agent)))
                    };
                    // rsp is called inside the same try, so an exception thrown by the caller's
                    // own handler also ends up in fail.
                    rsp(_retObj);
                } catch (Exception e) {
                    // With no fail handler, an exception raised while decoding or in rsp is
                    // dropped silently.
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Synchronous version of generateUnsignedKeyPair() for single-threaded client use.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="challenge">If set, a use only challenge string will be included in the CSR. Pass NULL if unused.</param>
        /// <returns>GenerateUnsignedKeyPairResult</returns>
        public GenerateUnsignedKeyPairResult generateUnsignedKeyPair(ReqInfo reqInfo, string challenge)
        {
            // reqInfo is encoded before anything is sent. A null reqInfo, or a null subject, names
            // or keyInfo inside it, throws here and no request goes out.
            JsonObject _params = new JsonObject();
            _params["reqInfo"] = (JsonValue)reqInfo.Encode();
            // The challenge string is passed through as given. The server decides whether to
            // include it in the request.
            _params["challenge"] = challenge;
            var _ret = RpcCall("generateUnsignedKeyPair", _params);
            // The outcome is a code and not an exception: compare _ret_ with SUCCESS or an
            // ERR_GEN_ constant, such as 101 when a request or certificate is already pending.
            return new GenerateUnsignedKeyPairResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of generateUnsignedKeyPair() for multi-threaded client use.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="challenge">If set, a use only challenge string will be included in the CSR. Pass NULL if unused.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateUnsignedKeyPair (ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Delegates with RpcCtrl.Default, like the other two-handler overloads.
            return generateUnsignedKeyPair(reqInfo, challenge, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of generateUnsignedKeyPair() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="challenge">If set, a use only challenge string will be included in the CSR. Pass NULL if unused.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateUnsignedKeyPair (ReqInfo reqInfo, string challenge, AsyncRpcResponse<GenerateUnsignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // An exception while building the parameters, such as a null reqInfo, is passed to
            // fail instead of being thrown to the caller.
            try {
                _params["reqInfo"] = (JsonValue)reqInfo.Encode();
                _params["challenge"] = challenge;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The reply carries only an int code, read from "_ret_" in the callback and wrapped in
            // a result object for rsp.
            return RpcCall("generateUnsignedKeyPair", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GenerateUnsignedKeyPairResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Synchronous version of generateSelfSignedKeyPair() for single-threaded client use.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="days">Validity duration in days.</param>
        /// <returns>GenerateSelfSignedKeyPairResult</returns>
        public GenerateSelfSignedKeyPairResult generateSelfSignedKeyPair(ReqInfo reqInfo, int days)
        {
            JsonObject _params = new JsonObject();
            // The ReqInfo is encoded exactly as for generateUnsignedKeyPair, so the same non-null
            // requirements apply.
            _params["reqInfo"] = (JsonValue)reqInfo.Encode();
            // days is sent as a JSON number, for example 365 as 365.0. No range check is made on
            // the client.
            _params["days"] = (double)days;
            var _ret = RpcCall("generateSelfSignedKeyPair", _params);
            // As with the unsigned variant, the server reports the outcome in _ret_, with SUCCESS
            // or one of the ERR_GEN_ codes.
            return new GenerateSelfSignedKeyPairResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of generateSelfSignedKeyPair() for multi-threaded client use.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="days">Validity duration in days.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateSelfSignedKeyPair (ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Passes RpcCtrl.Default for the control settings.
            return generateSelfSignedKeyPair(reqInfo, days, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of generateSelfSignedKeyPair() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="reqInfo">
        ///     Info to be used in certificate. Must not be empty.
        ///     Attributes might be restricted for the following OIDs:
        ///     - CMC (Certificate Management over CMS) Controls ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkip(5) id-cmc(7)})
        ///     - othername in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pkix(1) id-on(8)})
        ///     - otherName in subjectAltName ({iso(1) identified-organization(3) dod(6) internet(1) security(5) mechanisms(5) pkix(7) id-pda(9)})
        /// </param>
        /// <param name="days">Validity duration in days.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest generateSelfSignedKeyPair (ReqInfo reqInfo, int days, AsyncRpcResponse<GenerateSelfSignedKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // Encoding errors, such as a null reqInfo, are routed to fail here, as in the unsigned
            // variant.
            try {
                _params["reqInfo"] = (JsonValue)reqInfo.Encode();
                _params["days"] = (double)days;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // Same callback shape as generateUnsignedKeyPair: one int is read from "_ret_" and
            // handed to rsp, with exceptions sent to fail.
            return RpcCall("generateSelfSignedKeyPair", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GenerateSelfSignedKeyPairResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Codes that the two generate operations report in _ret_. ERR_GEN_CSR_OR_CERT_PENDING has
        /// the same value, 101, as ERR_CSR_OR_CERT_PENDING, so either name matches that result.
        /// </summary>
        public const int ERR_GEN_KEY_LEN_INVALID = 100;
        public const int ERR_GEN_CSR_OR_CERT_PENDING = 101;
        public const int ERR_GEN_KEY_GEN_FAILED = 102;
        public const int ERR_GEN_KEY_TYPE_INVALID = 103;
        public const int ERR_GEN_ELLIPTIC_CURVE_INVALID = 104;
        public const int ERR_GEN_VALIDITY_OUT_OF_RANGE = 105;

        /// <summary>
        /// Return class for generateSelfSignedKeyPair().
        /// </summary>
        public class GenerateSelfSignedKeyPairResult
        {
            /// <summary>
            /// Starts at 0, the value of SUCCESS, and is overwritten with the code from the reply.
            /// </summary>
            public int _ret_ = 0;
        }

        /// <summary>
        /// Synchronous version of deletePending() for single-threaded client use.
        /// </summary>
        /// <returns>DeletePendingResult</returns>
        public DeletePendingResult deletePending()
        {
            // deletePending sends no arguments.
            JsonObject _params = null;
            // Nothing is read from the reply. Completing without an exception is the only outcome
            // this form reports.
            var _ret = RpcCall("deletePending", _params);
            return new DeletePendingResult
            {
            };
        }

        /// <summary>
        /// Asynchronous version of deletePending() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePending (AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default, like the other two-handler overloads.
            return deletePending(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of deletePending() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePending (AsyncRpcResponse<DeletePendingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The callback ignores the reply's content and hands rsp an empty result, so rsp only
            // signals completion.
            return RpcCall("deletePending", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new DeletePendingResult
                    {
                    };
                    // Called inside the try, so an exception from the caller's handler is reported
                    // through fail.
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for deletePending().
        /// </summary>
        public class DeletePendingResult
        {
        }

        /// <summary>
        /// Synchronous version of getInfo() for single-threaded client use.
        /// </summary>
        /// <returns>GetInfoResult</returns>
        public GetInfoResult getInfo()
        {
            // getInfo takes no arguments.
            JsonObject _params = null;
            var _ret = RpcCall("getInfo", _params);
            // The reply field here is "info", not "_ret_". Info.Decode builds the full structure,
            // including both chains, before this method returns.
            return new GetInfoResult
            {
                info = Info.Decode((JsonObject)_ret["info"], this.agent)  /// <see cref="Info"/>
            };
        }

        /// <summary>
        /// Asynchronous version of getInfo() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo (AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getInfo() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInfo (AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Decodes the "info" object inside the callback. A reply whose structure does not
            // match Info reaches fail, not rsp.
            return RpcCall("getInfo", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetInfoResult
                    {
                        info = Info.Decode((JsonObject)_result["info"], this.agent)  /// <see cref="Info"/>
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getInfo().
        /// </summary>
        public class GetInfoResult
        {
            /// <summary>
            /// Filled from the reply's "info" object. The flags and chains inside it describe the
            /// state at the moment of the call.
            /// </summary>
            public Info info;  /// <see cref="Info"/>
        }

        /// <summary>
        /// Synchronous version of getActiveCertChainPEM() for single-threaded client use.
        /// </summary>
        /// <returns>GetActiveCertChainPEMResult</returns>
        public GetActiveCertChainPEMResult getActiveCertChainPEM()
        {
            // No arguments are sent. The result is the active certificate chain as one PEM string.
            JsonObject _params = null;
            var _ret = RpcCall("getActiveCertChainPEM", _params);
            // The string is returned exactly as received, with no parsing or splitting into
            // individual certificates.
            return new GetActiveCertChainPEMResult
            {
                _ret_ = (string)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of getActiveCertChainPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveCertChainPEM (AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getActiveCertChainPEM(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getActiveCertChainPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveCertChainPEM (AsyncRpcResponse<GetActiveCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The callback casts the "_ret_" field to string and passes it on to rsp.
            return RpcCall("getActiveCertChainPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetActiveCertChainPEMResult
                    {
                        _ret_ = (string)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getActiveCertChainPEM().
        /// </summary>
        public class GetActiveCertChainPEMResult
        {
            /// <summary>
            /// PEM text of the active chain, as returned by the server.
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// Synchronous version of getActiveKeyPEM() for single-threaded client use.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos().inSecureElement.</param>
        /// <returns>GetActiveKeyPEMResult</returns>
        public GetActiveKeyPEMResult getActiveKeyPEM(string keyPassword)
        {
            // keyPassword is sent exactly as given. Whether the server uses it depends on the key,
            // as the parameter documentation above notes.
            JsonObject _params = new JsonObject();
            _params["keyPassword"] = keyPassword;
            // The reply's "_ret_" holds the key as PEM text.
            var _ret = RpcCall("getActiveKeyPEM", _params);
            return new GetActiveKeyPEMResult
            {
                _ret_ = (string)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of getActiveKeyPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos().inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveKeyPEM (string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getActiveKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getActiveKeyPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos().inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getActiveKeyPEM (string keyPassword, AsyncRpcResponse<GetActiveKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // A failure while setting the password parameter is handed to fail instead of being
            // thrown.
            try {
                _params["keyPassword"] = keyPassword;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // Returns the PEM key string from "_ret_" to rsp. A reply that cannot be cast goes to
            // fail.
            return RpcCall("getActiveKeyPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetActiveKeyPEMResult
                    {
                        _ret_ = (string)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getActiveKeyPEM().
        /// </summary>
        public class GetActiveKeyPEMResult
        {
            /// <summary>
            /// PEM text of the active key, protected as the server decides for the given password.
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// Synchronous version of getPendingRequestPEM() for single-threaded client use.
        /// </summary>
        /// <returns>GetPendingRequestPEMResult</returns>
        public GetPendingRequestPEMResult getPendingRequestPEM()
        {
            // Takes no arguments and returns the pending signing request as PEM text.
            JsonObject _params = null;
            var _ret = RpcCall("getPendingRequestPEM", _params);
            return new GetPendingRequestPEMResult
            {
                _ret_ = (string)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of getPendingRequestPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingRequestPEM (AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getPendingRequestPEM(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getPendingRequestPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingRequestPEM (AsyncRpcResponse<GetPendingRequestPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Same pattern as the other PEM getters: "_ret_" is cast to string inside the callback
            // and passed to rsp.
            return RpcCall("getPendingRequestPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetPendingRequestPEMResult
                    {
                        _ret_ = (string)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getPendingRequestPEM().
        /// </summary>
        public class GetPendingRequestPEMResult
        {
            /// <summary>
            /// PEM text of the pending request. Info.havePendingReq shows whether one exists.
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// Synchronous version of getPendingCertChainPEM() for single-threaded client use.
        /// </summary>
        /// <returns>GetPendingCertChainPEMResult</returns>
        public GetPendingCertChainPEMResult getPendingCertChainPEM()
        {
            // No arguments. The reply's "_ret_" is the pending certificate chain as PEM.
            JsonObject _params = null;
            var _ret = RpcCall("getPendingCertChainPEM", _params);
            return new GetPendingCertChainPEMResult
            {
                _ret_ = (string)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of getPendingCertChainPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingCertChainPEM (AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getPendingCertChainPEM(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getPendingCertChainPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingCertChainPEM (AsyncRpcResponse<GetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The PEM string is read from "_ret_" inside the callback, and errors go to fail.
            return RpcCall("getPendingCertChainPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetPendingCertChainPEMResult
                    {
                        _ret_ = (string)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getPendingCertChainPEM().
        /// </summary>
        public class GetPendingCertChainPEMResult
        {
            /// <summary>
            /// PEM text of the pending chain. Info.havePendingCert shows whether one exists.
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// Synchronous version of getPendingKeyPEM() for single-threaded client use.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos.inSecureElement.</param>
        /// <returns>GetPendingKeyPEMResult</returns>
        public GetPendingKeyPEMResult getPendingKeyPEM(string keyPassword)
        {
            // As with getActiveKeyPEM, the password is passed through unchanged and the key comes
            // back as PEM text in "_ret_".
            JsonObject _params = new JsonObject();
            _params["keyPassword"] = keyPassword;
            var _ret = RpcCall("getPendingKeyPEM", _params);
            return new GetPendingKeyPEMResult
            {
                _ret_ = (string)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of getPendingKeyPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos.inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingKeyPEM (string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return getPendingKeyPEM(keyPassword, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of getPendingKeyPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="keyPassword">Password to be used for protection of returned key. Maybe unused if not supported according to getSupportedKeyInfos.inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPendingKeyPEM (string keyPassword, AsyncRpcResponse<GetPendingKeyPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // A failure while building the parameter is handed to fail rather than thrown to the
            // caller.
            try {
                _params["keyPassword"] = keyPassword;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // Casts the reply's "_ret_" to string for rsp.
            return RpcCall("getPendingKeyPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new GetPendingKeyPEMResult
                    {
                        _ret_ = (string)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for getPendingKeyPEM().
        /// </summary>
        public class GetPendingKeyPEMResult
        {
            /// <summary>
            /// PEM text of the pending key.
            /// </summary>
            public string _ret_;
        }

        /// <summary>
        /// Synchronous version of setPendingCertChainPEM() for single-threaded client use.
        /// </summary>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify a key pair for which a pending unsigned PKCS#10 Certificate Signing Request (CSR) exists - i.e. getPendingRequest() returns true - and the public key of the end entity certificate must match the one that is inside the CSR.</param>
        /// <returns>SetPendingCertChainPEMResult</returns>
        public SetPendingCertChainPEMResult setPendingCertChainPEM(string certChain)
        {
            // The whole chain goes as one string parameter. The client makes no attempt to split
            // it or check that it is valid PEM.
            JsonObject _params = new JsonObject();
            _params["certChain"] = certChain;
            var _ret = RpcCall("setPendingCertChainPEM", _params);
            // The server's verdict comes back as a code in _ret_, for example
            // ERR_CERT_KEY_MISMATCH (203) when the certificate does not match the pending
            // request's key.
            return new SetPendingCertChainPEMResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of setPendingCertChainPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify a key pair for which a pending unsigned PKCS#10 Certificate Signing Request (CSR) exists - i.e. getPendingRequest() returns true - and the public key of the end entity certificate must match the one that is inside the CSR.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingCertChainPEM (string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return setPendingCertChainPEM(certChain, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of setPendingCertChainPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify a key pair for which a pending unsigned PKCS#10 Certificate Signing Request (CSR) exists - i.e. getPendingRequest() returns true - and the public key of the end entity certificate must match the one that is inside the CSR.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingCertChainPEM (string certChain, AsyncRpcResponse<SetPendingCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // A failure while setting certChain is passed to fail instead of being thrown.
            try {
                _params["certChain"] = certChain;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // One int is read from "_ret_" in the callback and delivered to rsp.
            return RpcCall("setPendingCertChainPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new SetPendingCertChainPEMResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for setPendingCertChainPEM().
        /// </summary>
        public class SetPendingCertChainPEMResult
        {
            /// <summary>
            /// Starts at SUCCESS (0) and is replaced by the code from the reply.
            /// </summary>
            public int _ret_ = 0;
        }

        /// <summary>
        /// Synchronous version of setPendingKeyAndCertChainPEM() for single-threaded client use.
        /// </summary>
        /// <param name="key">PEM encoded key.</param>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify the first public key given by key and the origin of such public key must match the one that is inside the certificate.</param>
        /// <param name="keyPassword">Password to be used for protection of the key. Maybe unused if not supported by getSupportedKeyInfos.inSecureElement.</param>
        /// <returns>SetPendingKeyAndCertChainPEMResult</returns>
        public SetPendingKeyAndCertChainPEMResult setPendingKeyAndCertChainPEM(string key, string certChain, string keyPassword)
        {
            // Key, chain and password are sent as three separate string parameters under their own
            // names. Unlike setPendingCertChainPEM, the key is supplied by the caller.
            JsonObject _params = new JsonObject();
            _params["key"] = key;
            _params["certChain"] = certChain;
            _params["keyPassword"] = keyPassword;
            var _ret = RpcCall("setPendingKeyAndCertChainPEM", _params);
            // The result is a code, for example ERR_KEY_FORMAT_INVALID (204) for a key the server
            // cannot read.
            return new SetPendingKeyAndCertChainPEMResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of setPendingKeyAndCertChainPEM() for multi-threaded client use.
        /// </summary>
        /// <param name="key">PEM encoded key.</param>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify the first public key given by key and the origin of such public key must match the one that is inside the certificate.</param>
        /// <param name="keyPassword">Password to be used for protection of the key. Maybe unused if not supported by getSupportedKeyInfos.inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingKeyAndCertChainPEM (string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return setPendingKeyAndCertChainPEM(key, certChain, keyPassword, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of setPendingKeyAndCertChainPEM() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="key">PEM encoded key.</param>
        /// <param name="certChain">PEM encoded certificate chain (incl. the end entity certificate). The first certificate must certify the first public key given by key and the origin of such public key must match the one that is inside the certificate.</param>
        /// <param name="keyPassword">Password to be used for protection of the key. Maybe unused if not supported by getSupportedKeyInfos.inSecureElement.</param>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setPendingKeyAndCertChainPEM (string key, string certChain, string keyPassword, AsyncRpcResponse<SetPendingKeyAndCertChainPEMResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // All three assignments share one try, so the first failure goes to fail and the
            // remaining parameters are not set.
            try {
                _params["key"] = key;
                _params["certChain"] = certChain;
                _params["keyPassword"] = keyPassword;
            } catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            // The callback reads one int from "_ret_" and hands it to rsp, with errors sent to
            // fail.
            return RpcCall("setPendingKeyAndCertChainPEM", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new SetPendingKeyAndCertChainPEMResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for setPendingKeyAndCertChainPEM().
        /// </summary>
        public class SetPendingKeyAndCertChainPEMResult
        {
            /// <summary>
            /// Defaults to SUCCESS (0) until filled from the reply.
            /// </summary>
            public int _ret_ = 0;
        }

        /// <summary>
        /// Synchronous version of installPendingKeyPair() for single-threaded client use.
        /// </summary>
        /// <returns>InstallPendingKeyPairResult</returns>
        public InstallPendingKeyPairResult installPendingKeyPair()
        {
            // No arguments: the operation acts on whatever key and chain are currently pending.
            JsonObject _params = null;
            var _ret = RpcCall("installPendingKeyPair", _params);
            // The outcome is reported as a code. The ERR_INSTALL_ constants below name the values
            // for missing or mismatched parts.
            return new InstallPendingKeyPairResult
            {
                _ret_ = (int)_ret["_ret_"]
            };
        }

        /// <summary>
        /// Asynchronous version of installPendingKeyPair() for multi-threaded client use.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest installPendingKeyPair (AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default.
            return installPendingKeyPair(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous version of installPendingKeyPair() for multi-threaded client use, with RpcCtrl support.
        /// </summary>
        /// <param name="rsp">response handler</param>
        /// <param name="fail">error handler</param>
        /// <param name="rpcCtrl">RpcCtrl contains Id for Cancel, Sync for blocking call, Timeout for overriding default timeout</param>
        /// <returns>AsyncRequest</returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest installPendingKeyPair (AsyncRpcResponse<InstallPendingKeyPairResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The reply's "_ret_" is read as an int inside the callback and passed to rsp.
            return RpcCall("installPendingKeyPair", _params, delegate(JsonObject _result) {
                try {
                    var _retObj = new InstallPendingKeyPairResult
                    {
                        _ret_ = (int)_result["_ret_"]
                    };
                    rsp(_retObj);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Return class for installPendingKeyPair().
        /// </summary>
        public class InstallPendingKeyPairResult
        {
            /// <summary>
            /// Holds the install result code, with SUCCESS (0) as the starting value.
            /// </summary>
            public int _ret_ = 0;
        }
        /// <summary>
        /// The install codes reuse the numbers 200 to 204 of ERR_KEY_MISSING through
        /// ERR_KEY_FORMAT_INVALID. For example, a result of 201 equals both
        /// ERR_INSTALL_CERT_MISSING and ERR_CERT_MISSING.
        /// </summary>
        public const int ERR_INSTALL_KEY_MISSING = 200;
        public const int ERR_INSTALL_CERT_MISSING = 201;
        public const int ERR_INSTALL_CERT_FORMAT_INVALID = 202;
        public const int ERR_INSTALL_CERT_KEY_MISMATCH = 203;
        public const int ERR_INSTALL_KEY_FORMAT_INVALID = 204;
    }
    #pragma warning restore 1591
}
