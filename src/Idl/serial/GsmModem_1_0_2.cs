/*
 * Client-side proxy for a remote GSM modem object. Each operation builds a JsonObject of named
 * parameters, sends it through the inherited RpcCall under the operation's name, and copies the
 * reply's members into a small per-call result class. Every operation comes in three forms: a
 * blocking call that returns the result, a two-handler asynchronous overload that supplies
 * RpcCtrl.Default, and a full asynchronous overload that decodes inside the success callback. The
 * nested Settings and Information classes carry their own Encode and Decode, so structs cross the
 * wire as JSON objects keyed by field name. The SimSecurityStatus enum travels as its integer
 * value, and the integer constants give names to result codes.
 */
using LightJson;
using System;
using System.Linq;


using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.idl;
 
using Com.Jalsarix.Idl.serial;

namespace Com.Jalsarix.Idl.serial {
    /// <summary>
    /// --- GsmModem:1.0.2
    /// </summary>
    public class GsmModem_1_0_2 : ObjectProxy
    {
        #region Methods
        /// <summary>
        /// Type identity string for this interface, used by the two-argument constructor. The event
        /// classes below pass Event.typeInfo as the second argument; here it is null, so no base
        /// type is given.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem:1.0.2", null);
        /// <summary>
        /// Lets a caller attach a type other than typeInfo, which StaticCast relies on to carry
        /// over the type of the proxy it rewraps.
        /// </summary>
        public GsmModem_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Usual constructor: agent and resource id, with this interface's own typeInfo.
        /// </summary>
        public GsmModem_1_0_2(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }
        /// <summary>
        /// Rewraps any proxy as a GsmModem_1_0_2 sharing its Agent and Rid, so both objects address
        /// the same remote resource. The source proxy's StaticTypeInfo is kept rather than replaced
        /// with typeInfo, and a null proxy gives null.
        /// </summary>
        public static GsmModem_1_0_2 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new GsmModem_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Holds the decoded reply; _ret_ is the Settings object read from the reply member of the
        /// same name.
        /// </summary>
        public class GetSettingsResult {
            public GsmModem_1_0_2.Settings _ret_;
        }
        /// <summary>
        /// Blocking form: sends no parameters, passing null rather than an empty object, then
        /// decodes the reply's "_ret_" member with Settings.Decode.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params = null;
            JsonObject _result_ = RpcCall("getSettings", _params);
            GetSettingsResult _ret_ = new GetSettingsResult();
            _ret_._ret_ = GsmModem_1_0_2.Settings.Decode(_result_["_ret_"].AsJsonObject, agent);
            return _ret_;
        }
        /// <summary>
        /// Shorthand for the full asynchronous overload, filling in RpcCtrl.Default so callers need
        /// only the two handlers.
        /// </summary>
        public AsyncRequest getSettings(
            AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Asynchronous form. Decoding happens inside the success callback, so a reply whose
        /// "_ret_" has the wrong shape surfaces as an exception passed to fail, never thrown to the
        /// caller of this method.
        /// </summary>
        public AsyncRequest getSettings(
            AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = null;
            return RpcCall("getSettings", _params,
                (_result) => {
                    // The try also covers rsp itself, so an exception thrown by the caller's own
                    // handler is reported through fail as well. With fail null, such exceptions
                    // are dropped.
                    try {
                        GetSettingsResult _ret_ = new GetSettingsResult();
                        _ret_._ret_ = GsmModem_1_0_2.Settings.Decode(_result["_ret_"].AsJsonObject, agent);
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Result of setSettings: a single integer code. The class constants below name the values,
        /// for example 0 for SUCCESS and 1 for ERR_INVALID_VALUE.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
        }
        /// <summary>
        /// Encodes settings into the "settings" parameter with Settings.Encode, so the remote side
        /// receives an object with "pin" and "smsc" members.
        /// </summary>
        public SetSettingsResult setSettings(GsmModem_1_0_2.Settings settings) {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _result_ = RpcCall("setSettings", _params);
            SetSettingsResult _ret_ = new SetSettingsResult();
            // The reply's "_ret_" member is turned into an int by LightJson's explicit conversion.
            _ret_._ret_ = (int)_result_["_ret_"];
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default; settings is passed through unchanged.
        /// </summary>
        public AsyncRequest setSettings(
            GsmModem_1_0_2.Settings settings,
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Unlike getSettings, this form has a parameter to encode, and encoding runs before the
        /// request in its own try. If Encode throws, fail is called at once and null is returned
        /// instead of an AsyncRequest, and RpcCall is never reached.
        /// </summary>
        public AsyncRequest setSettings(
            GsmModem_1_0_2.Settings settings,
            AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = new JsonObject();
            try {
                _params["settings"] = settings.Encode();
            } catch (Exception encException) {
                if (fail != null) {
                    fail(encException);
                }
                // Callers must allow for a null AsyncRequest: it means encoding failed and fail,
                // if given, has already run synchronously.
                return null;
            }
            // Reply handling follows the getSettings pattern, reading only the integer "_ret_".
            return RpcCall("setSettings", _params,
                (_result) => {
                    try {
                        SetSettingsResult _ret_ = new SetSettingsResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Integer result code for sendSms.
        /// </summary>
        public class SendSmsResult {
            public int _ret_;
        }
        /// <summary>
        /// Sends recipient and text as two string parameters named "recipient" and "text"; only the
        /// integer code comes back.
        /// </summary>
        public SendSmsResult sendSms(string recipient, string text) {
            JsonObject _params = new JsonObject();
            _params["recipient"] = recipient;
            _params["text"] = text;
            JsonObject _result_ = RpcCall("sendSms", _params);
            SendSmsResult _ret_ = new SendSmsResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default.
        /// </summary>
        public AsyncRequest sendSms(
            string recipient,
            string text,
            AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return sendSms(recipient, text, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same shape as the asynchronous setSettings. Parameter assignment is guarded, and a
        /// failure there calls fail and returns null. The reply is read as an integer code in the
        /// callback.
        /// </summary>
        public AsyncRequest sendSms(
            string recipient,
            string text,
            AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = new JsonObject();
            try {
                _params["recipient"] = recipient;
                _params["text"] = text;
            } catch (Exception encException) {
                if (fail != null) {
                    fail(encException);
                }
                return null;
            }
            return RpcCall("sendSms", _params,
                (_result) => {
                    try {
                        SendSmsResult _ret_ = new SendSmsResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Integer result code for sendTestSms.
        /// </summary>
        public class SendTestSmsResult {
            public int _ret_;
        }
        /// <summary>
        /// Passes a recipient string and a Settings object under "testSettings", encoded the same
        /// way as in setSettings; the reply carries only an integer code.
        /// </summary>
        public SendTestSmsResult sendTestSms(string recipient, GsmModem_1_0_2.Settings testSettings) {
            JsonObject _params = new JsonObject();
            _params["recipient"] = recipient;
            _params["testSettings"] = testSettings.Encode();
            JsonObject _result_ = RpcCall("sendTestSms", _params);
            SendTestSmsResult _ret_ = new SendTestSmsResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default.
        /// </summary>
        public AsyncRequest sendTestSms(
            string recipient,
            GsmModem_1_0_2.Settings testSettings,
            AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return sendTestSms(recipient, testSettings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Here encoding includes testSettings.Encode, so an exception from it follows the
        /// early-return path: fail is called and null is returned.
        /// </summary>
        public AsyncRequest sendTestSms(
            string recipient,
            GsmModem_1_0_2.Settings testSettings,
            AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = new JsonObject();
            try {
                _params["recipient"] = recipient;
                _params["testSettings"] = testSettings.Encode();
            } catch (Exception encException) {
                if (fail != null) {
                    fail(encException);
                }
                return null;
            }
            return RpcCall("sendTestSms", _params,
                (_result) => {
                    try {
                        SendTestSmsResult _ret_ = new SendTestSmsResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Reply with two members: the integer code in "_ret_" and the Information struct in
        /// "info".
        /// </summary>
        public class GetInformationResult {
            public int _ret_;
            public GsmModem_1_0_2.Information info;
        }
        /// <summary>
        /// Reads both "_ret_" and "info" from the same reply, then turns "info" into an Information
        /// object through Information.Decode.
        /// </summary>
        public GetInformationResult getInformation() {
            JsonObject _params = null;
            JsonObject _result_ = RpcCall("getInformation", _params);
            GetInformationResult _ret_ = new GetInformationResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            _ret_.info = GsmModem_1_0_2.Information.Decode(_result_["info"].AsJsonObject, agent);
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getInformation(
            AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getInformation(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// No parameters, so there is no encoding guard. Both reply members are decoded in the
        /// callback, and an error in either goes to fail.
        /// </summary>
        public AsyncRequest getInformation(
            AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = null;
            return RpcCall("getInformation", _params,
                (_result) => {
                    try {
                        GetInformationResult _ret_ = new GetInformationResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        _ret_.info = GsmModem_1_0_2.Information.Decode(_result["info"].AsJsonObject, agent);
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Same members as GetInformationResult but a separate class, so a value of one cannot be
        /// assigned to the other without copying its fields.
        /// </summary>
        public class GetInformationWithPinResult {
            public int _ret_;
            public GsmModem_1_0_2.Information info;
        }
        /// <summary>
        /// Same as getInformation, but sends a "pin" string parameter with the request.
        /// </summary>
        public GetInformationWithPinResult getInformationWithPin(string pin) {
            JsonObject _params = new JsonObject();
            _params["pin"] = pin;
            JsonObject _result_ = RpcCall("getInformationWithPin", _params);
            GetInformationWithPinResult _ret_ = new GetInformationWithPinResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            _ret_.info = GsmModem_1_0_2.Information.Decode(_result_["info"].AsJsonObject, agent);
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getInformationWithPin(
            string pin,
            AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getInformationWithPin(pin, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The pin assignment is guarded like the other parameterised asynchronous forms; the reply
        /// is decoded exactly as in getInformation.
        /// </summary>
        public AsyncRequest getInformationWithPin(
            string pin,
            AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = new JsonObject();
            try {
                _params["pin"] = pin;
            } catch (Exception encException) {
                if (fail != null) {
                    fail(encException);
                }
                return null;
            }
            return RpcCall("getInformationWithPin", _params,
                (_result) => {
                    try {
                        GetInformationWithPinResult _ret_ = new GetInformationWithPinResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        _ret_.info = GsmModem_1_0_2.Information.Decode(_result["info"].AsJsonObject, agent);
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Pairs the integer code with the SIM status enum.
        /// </summary>
        public class GetSimSecurityStatusResult {
            public int _ret_;
            public GsmModem_1_0_2.SimSecurityStatus simStatus;
        }
        public GetSimSecurityStatusResult getSimSecurityStatus() {
            JsonObject _params = null;
            JsonObject _result_ = RpcCall("getSimSecurityStatus", _params);
            GetSimSecurityStatusResult _ret_ = new GetSimSecurityStatusResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            // simStatus arrives as a JSON number and is cast to SimSecurityStatus. C# enum casts
            // do no range check, so a number such as 9 yields an unnamed SimSecurityStatus value
            // rather than an exception.
            _ret_.simStatus = (GsmModem_1_0_2.SimSecurityStatus)((int)_result_["simStatus"]);
            return _ret_;
        }
        public AsyncRequest getSimSecurityStatus(
            AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return getSimSecurityStatus(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// The same int-to-enum cast runs inside the callback, with the same lack of range
        /// checking.
        /// </summary>
        public AsyncRequest getSimSecurityStatus(
            AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = null;
            return RpcCall("getSimSecurityStatus", _params,
                (_result) => {
                    try {
                        GetSimSecurityStatusResult _ret_ = new GetSimSecurityStatusResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        _ret_.simStatus = (GsmModem_1_0_2.SimSecurityStatus)((int)_result["simStatus"]);
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        /// <summary>
        /// Integer result code for unlockSimCard.
        /// </summary>
        public class UnlockSimCardResult {
            public int _ret_;
        }
        /// <summary>
        /// Sends the two strings as "puk" and "newPin"; only an integer code comes back.
        /// </summary>
        public UnlockSimCardResult unlockSimCard(string puk, string newPin) {
            JsonObject _params = new JsonObject();
            _params["puk"] = puk;
            _params["newPin"] = newPin;
            JsonObject _result_ = RpcCall("unlockSimCard", _params);
            UnlockSimCardResult _ret_ = new UnlockSimCardResult();
            _ret_._ret_ = (int)_result_["_ret_"];
            return _ret_;
        }
        /// <summary>
        /// Shorthand supplying RpcCtrl.Default.
        /// </summary>
        public AsyncRequest unlockSimCard(
            string puk,
            string newPin,
            AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail
        ) {
            return unlockSimCard(puk, newPin, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Both parameter assignments sit in one guard, so a failure on either calls fail and
        /// returns null before any request.
        /// </summary>
        public AsyncRequest unlockSimCard(
            string puk,
            string newPin,
            AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl
        ) {
            JsonObject _params = new JsonObject();
            try {
                _params["puk"] = puk;
                _params["newPin"] = newPin;
            } catch (Exception encException) {
                if (fail != null) {
                    fail(encException);
                }
                return null;
            }
            return RpcCall("unlockSimCard", _params,
                (_result) => {
                    try {
                        UnlockSimCardResult _ret_ = new UnlockSimCardResult();
                        _ret_._ret_ = (int)_result["_ret_"];
                        rsp(_ret_);
                    } catch (Exception ex) {
                        if (fail != null) {
                            fail(ex);
                        }
                    }
                }
                , fail
                , rpcCtrl
            );
        }
        #endregion Methods
        #region NSStructs
        /// <summary>
        /// --- The settings which are relevant to the GSM modem
        /// --- Struct:serial.GsmModem_1_0_2.Settings
        /// </summary>
        public class Settings : System.ICloneable {
            /// <summary>
            /// Fields keep their initializers, so a freshly built Settings encodes with both
            /// members present rather than null.
            /// </summary>
            public Settings() {
            }
            /// <summary>
            /// Copies both string fields into a fresh Settings. Strings are immutable, so the copy
            /// shares no changeable state with the original.
            /// </summary>
            public object Clone() {
                GsmModem_1_0_2.Settings result = new GsmModem_1_0_2.Settings();
                result.pin = pin;
                result.smsc = smsc;
                return result;
            }
            public string pin = "";
            public string smsc = "";
            /// <summary>
            /// Writes each field under its own name, the same keys Decode reads, so Encode followed
            /// by Decode gives back equal field values.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json_Settings = new JsonObject();
                _json_Settings["pin"] = pin;
                _json_Settings["smsc"] = smsc;
                return _json_Settings;
            }
            /// <summary>
            /// Builds a new Settings and overwrites both initializers with the strings found under
            /// "pin" and "smsc".
            /// </summary>
            public static GsmModem_1_0_2.Settings Decode(JsonObject json, Agent agent) {
                GsmModem_1_0_2.Settings result = new GsmModem_1_0_2.Settings();
                result.pin = (string)json["pin"];
                result.smsc = (string)json["smsc"];
                return result;
            }
        }
        /// <summary>
        /// --- The information available in the GSM modem
        /// --- Struct:serial.GsmModem_1_0_2.Information
        /// </summary>
        public class Information : System.ICloneable {
            public Information() {
            }
            /// <summary>
            /// Field-by-field copy of all ten members. A field added to this class must also be
            /// added here, in Encode and in Decode, or it is lost on cloning or transport.
            /// </summary>
            public object Clone() {
                GsmModem_1_0_2.Information result = new GsmModem_1_0_2.Information();
                result.imei = imei;
                result.imsi = imsi;
                result.manufacturer = manufacturer;
                result.model = model;
                result.revision = revision;
                result.ownNumber = ownNumber;
                result.simSmsc = simSmsc;
                result.networkName = networkName;
                result.serviceProviderName = serviceProviderName;
                result.receptionLevel = receptionLevel;
                return result;
            }
            /// <summary>
            /// --- IMEI of the modem
            /// </summary>
            public string imei = "";
            /// <summary>
            /// --- IMSI of the SIM card
            /// </summary>
            public string imsi = "";
            /// <summary>
            /// --- Name of the manufacturer
            /// </summary>
            public string manufacturer = "";
            /// <summary>
            /// --- Model of the modem
            /// </summary>
            public string model = "";
            /// <summary>
            /// --- Revision of the modem
            /// </summary>
            public string revision = "";
            /// <summary>
            /// --- Own phone number stored in the SIM card
            /// </summary>
            public string ownNumber = "";
            /// <summary>
            /// --- SMSC number stored in the SIM card
            /// </summary>
            public string simSmsc = "";
            /// <summary>
            /// --- Name of the GSM network
            /// </summary>
            public string networkName = "";
            /// <summary>
            /// --- Name of the service provider
            /// </summary>
            public string serviceProviderName = "";
            /// <summary>
            /// --- The reception level
            /// </summary>
            public int receptionLevel = 0;
            /// <summary>
            /// Nine string members plus receptionLevel, each keyed by its field name to match
            /// Decode.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _json_Information = new JsonObject();
                _json_Information["imei"] = imei;
                _json_Information["imsi"] = imsi;
                _json_Information["manufacturer"] = manufacturer;
                _json_Information["model"] = model;
                _json_Information["revision"] = revision;
                _json_Information["ownNumber"] = ownNumber;
                _json_Information["simSmsc"] = simSmsc;
                _json_Information["networkName"] = networkName;
                _json_Information["serviceProviderName"] = serviceProviderName;
                // receptionLevel is written as a double. Every 32-bit int is exactly representable
                // as a double, so a level of 17 goes out as 17 and Decode reads it back as 17.
                _json_Information["receptionLevel"] = (double)receptionLevel;
                return _json_Information;
            }
            /// <summary>
            /// Reads all ten members by key into a new Information, replacing every initializer.
            /// </summary>
            public static GsmModem_1_0_2.Information Decode(JsonObject json, Agent agent) {
                GsmModem_1_0_2.Information result = new GsmModem_1_0_2.Information();
                result.imei = (string)json["imei"];
                result.imsi = (string)json["imsi"];
                result.manufacturer = (string)json["manufacturer"];
                result.model = (string)json["model"];
                result.revision = (string)json["revision"];
                result.ownNumber = (string)json["ownNumber"];
                result.simSmsc = (string)json["simSmsc"];
                result.networkName = (string)json["networkName"];
                result.serviceProviderName = (string)json["serviceProviderName"];
                // Converts the JSON number back to int, undoing the widening done in Encode.
                result.receptionLevel = (int)json["receptionLevel"];
                return result;
            }
        }
        #endregion NSStructs
        #region Constants
        /// <summary>
        /// --- Success
        /// </summary>
        public const int SUCCESS = 0;
        /// <summary>
        /// --- Invalid value provided as setting
        /// </summary>
        public const int ERR_INVALID_VALUE = 1;
        /// <summary>
        /// --- Wrong PIN provided
        /// </summary>
        public const int ERR_WRONG_PIN = 2;
        /// <summary>
        /// --- SMS send failed
        /// </summary>
        public const int ERR_SMS_SEND_FAILED = 3;
        /// <summary>
        /// --- No response or garbled response from GSM module
        /// </summary>
        public const int ERR_COMMUNICATION_FAILURE = 4;
        /// <summary>
        /// Values 5 to 7 continue the same sequence, so each name from SUCCESS to ERR_SIM_PROBLEM
        /// is a distinct integer from 0 to 8.
        /// </summary>
        public const int ERR_SIM_LOCKED = 5;
        public const int ERR_WRONG_SIM_STATUS = 6;
        public const int ERR_WRONG_PUK = 7;
        /// <summary>
        /// --- Errors related to the SIM card
        /// </summary>
        public const int ERR_SIM_PROBLEM = 8;
        #endregion Constants
        #region CTypes
        /// <summary>
        /// Integer-backed so getSimSecurityStatus can cast the JSON number straight to it. The
        /// explicit values 0 to 3 are what travel on the wire, so renumbering them would change how
        /// replies are read.
        /// </summary>
        public enum SimSecurityStatus : int {
            UNLOCKED = 0,
            WAITFORPIN = 1,
            WAITFORPUK = 2,
            UNKNOWN = 3,
        }
        #endregion CTypes
        #region Attributes
        #endregion Attributes
        #region Events
        /// <summary>
        /// --- Class:serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent:1.0.0
        /// </summary>
        public class SimSecurityStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Event type identity, chained to Event.typeInfo as its base, unlike the interface's
            /// own typeInfo, which passes null.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Defaults to UNLOCKED, the enum's zero value.
            /// </summary>
            public SimSecurityStatus newSimStatus = SimSecurityStatus.UNLOCKED;
        }
        /// <summary>
        /// --- Class:serial.GsmModem_1_0_2.SimPinUpdatedEvent:1.0.0
        /// </summary>
        public class SimPinUpdatedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Event type identity, likewise chained to Event.typeInfo.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimPinUpdatedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Holds the new PIN as a plain string field, starting from its empty initializer.
            /// </summary>
            public string newPin = "";
        }
        #endregion Events
    }
}
