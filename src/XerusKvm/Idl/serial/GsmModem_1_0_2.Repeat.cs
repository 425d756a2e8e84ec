/*
 * A client proxy that turns calls on a remote GSM modem object into named JSON-RPC requests and
 * turns the JSON replies into typed result objects. Each remote operation has three forms: a
 * blocking method that returns its result class, a callback form that uses RpcCtrl.Default, and a
 * callback form that takes an explicit RpcCtrl. Settings and Information travel as nested JSON
 * objects through their Encode and Decode methods, and plain strings are placed in the argument
 * object directly. The proxy holds no state of its own beyond what ObjectProxy keeps (agent, rid,
 * type info), so the methods can be called in any order.
 */
namespace Com.Jalsarix.XerusKvm.Idl.serial
{
  using LightJson;
  using Com.Jalsarix.XerusKvm.JsonRpc;
  using Com.Jalsarix.XerusKvm.Util;
  using System;
  using Com.Jalsarix.XerusKvm.Idl.idl;

  /// <summary>
  /// GSM modem interface
  /// </summary>
  public class GsmModem_1_0_2 : ObjectProxy
  {
      /// <summary>
      /// Numeric status codes. Results carry their own int _ret_, which is handed back exactly as
      /// received; nothing in this class compares it against these constants.
      /// </summary>
      public const int SUCCESS = 0;
      public const int ERR_INVALID_VALUE = 1;
      public const int ERR_WRONG_PIN = 2;
      public const int ERR_SMS_SEND_FAILED = 3;
      public const int ERR_COMMUNICATION_FAILURE = 4;
      public const int ERR_SIM_LOCKED = 5;
      public const int ERR_WRONG_SIM_STATUS = 6;
      public const int ERR_WRONG_PUK = 7;
      public const int ERR_SIM_PROBLEM = 8;

      /// <summary>
      /// Modem configuration sent by setSettings and sendTestSms and returned by getSettings; the
      /// JSON keys "pin" and "smsc" must match between Encode and Decode.
      /// </summary>
      public class Settings : ICloneable
      {
          public string pin                                                    /* if not an empty string this pin is used to unlock the sim card after sim battery removal or restart */ = "";
          public string smsc                                                   /* Short message service center phone number. Is an empty string if SIM module did not report any smsc */ = "";
          public Settings()
          {

          }

          /// <summary>
          /// Field-by-field copy; both fields are immutable strings, so the copy shares nothing
          /// that can change under the original.
          /// </summary>
          public object Clone()
          {
              return new Settings
              {
                  pin = this.pin,
                  smsc = this.smsc
              };
          }

          /// <summary>
          /// Builds the nested object placed under the "settings" or "testSettings" argument key; a
          /// Settings created by the constructor encodes two empty strings.
          /// </summary>
          public JsonObject Encode()
          {
              return new JsonObject {
                  { "pin", pin },
                  { "smsc", smsc }
              };
          }

          /// <summary>
          /// Reads exactly the two keys written by Encode; the agent argument is not read, since
          /// neither field refers to another remote object.
          /// </summary>
          public static Settings Decode(JsonObject json, Agent agent)
          {
              return new Settings {
                  pin = (string)json["pin"],
                  smsc = (string)json["smsc"],
              };
          }
      }

      /// <summary>
      /// Read-only snapshot of modem and SIM details returned by getInformation and
      /// getInformationWithPin; all text fields default to empty strings and the reception level to
      /// 0.
      /// </summary>
      public class Information : ICloneable
      {
          public string imei = "";
          public string imsi = "";
          public string manufacturer = "";
          public string model = "";
          public string revision = "";
          public string ownNumber                                              /* SIM card phone number */ = "";
          public string simSmsc                                                /* SMS service center number stored on SIM card. Empty if not present */ = "";
          public string networkName                                            /* Network name, e. g. first name of modem operator who has registered the modem */ = "";
          public string serviceProviderName                                    /* name of network service provider. If empty not present */ = "";
          public int receptionLevel                                            /* reception level */ = 0;
          public Information()
          {

          }

          /// <summary>
          /// Copies all ten fields; as with Settings, strings and the int need no deeper copy.
          /// </summary>
          public object Clone()
          {
              return new Information
              {
                  imei = this.imei,
                  imsi = this.imsi,
                  manufacturer = this.manufacturer,
                  model = this.model,
                  revision = this.revision,
                  ownNumber = this.ownNumber,
                  simSmsc = this.simSmsc,
                  networkName = this.networkName,
                  serviceProviderName = this.serviceProviderName,
                  receptionLevel = this.receptionLevel
              };
          }

          /// <summary>
          /// The reception level is cast to a nullable double to become a JSON number, so a level
          /// of 17 is written as 17 and read back by Decode as the int 17.
          /// </summary>
          public JsonObject Encode()
          {
              return new JsonObject {
                  { "imei", imei },
                  { "imsi", imsi },
                  { "manufacturer", manufacturer },
                  { "model", model },
                  { "revision", revision },
                  { "ownNumber", ownNumber },
                  { "simSmsc", simSmsc },
                  { "networkName", networkName },
                  { "serviceProviderName", serviceProviderName },
                  { "receptionLevel", (double?) receptionLevel }
              };
          }

          /// <summary>
          /// Every key written by Encode is read back here with the matching cast; the agent
          /// argument is not used by any field.
          /// </summary>
          public static Information Decode(JsonObject json, Agent agent)
          {
              return new Information {
                  imei = (string)json["imei"],
                  imsi = (string)json["imsi"],
                  manufacturer = (string)json["manufacturer"],
                  model = (string)json["model"],
                  revision = (string)json["revision"],
                  ownNumber = (string)json["ownNumber"],
                  simSmsc = (string)json["simSmsc"],
                  networkName = (string)json["networkName"],
                  serviceProviderName = (string)json["serviceProviderName"],
                  receptionLevel = (int)json["receptionLevel"],
              };
          }
      }

      /// <summary>
      /// The numeric values are what the server sends in "simStatus"; UNKNOWN is 3, not a catch-all
      /// for other numbers.
      /// </summary>
      public enum SimSecurityStatus
      {
          UNLOCKED                                                         /* sim is unlocked */ = 0,
          WAITFORPIN                                                       /* waiting for personal identification number */ = 1,
          WAITFORPUK                                                       /* waiting for pin unlock key */ = 2,
          UNKNOWN = 3,
      }

      /// <summary>
      /// Event type carrying the SIM lock state that follows a change; its field starts as UNLOCKED
      /// until set.
      /// </summary>
      public class SimSecurityStatusChangedEvent : Event
      {
          public SimSecurityStatus newSimStatus = SimSecurityStatus.UNLOCKED;
          /// <summary>
          /// Registers the event under its wire type name with Event.typeInfo as parent, hiding the
          /// base field of the same name.
          /// </summary>
          static new public readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent:1.0.0", Event.typeInfo);
          public SimSecurityStatusChangedEvent()
          {

          }
      }

      /// <summary>
      /// Event type carrying the PIN stored in the modem settings after it changes; the field
      /// starts as an empty string.
      /// </summary>
      public class SimPinUpdatedEvent : Event
      {
          /// <summary>
          /// new pin as entered for modem settings for unlocking the sim card
          /// </summary>
          public string newPin                                                 /* new pin as entered for modem settings for unlocking the sim card */ = "";
          static new public readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimPinUpdatedEvent:1.0.0", Event.typeInfo);
          public SimPinUpdatedEvent()
          {

          }
      }

      /// <summary>
      /// Type name and version this proxy reports; the null parent means no base interface is
      /// recorded for it.
      /// </summary>
      public static new readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem:1.0.2", null);
      /// <summary>
      /// Lets a caller give a different TypeInfo, which StaticCast relies on to keep the source
      /// proxy's type.
      /// </summary>
      public GsmModem_1_0_2(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {}
      /// <summary>
      /// Common form that tags the proxy with this class's own typeInfo.
      /// </summary>
      public GsmModem_1_0_2(Agent agent, string rid)
          : this(agent, rid, typeInfo) {}

      /// <summary>
      /// Re-wraps another proxy's agent and resource id as this type without checking what the
      /// remote object is; a null proxy yields null, and the new proxy keeps the source proxy's
      /// StaticTypeInfo.
      /// </summary>
      public static new GsmModem_1_0_2 StaticCast(ObjectProxy proxy)
      {
          return proxy == null ? null : new GsmModem_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
      }
      /// <summary>
      /// For getSettings, _ret_ holds the decoded Settings rather than an int status code.
      /// </summary>
      public class GetSettingsResult
      {
          public Settings _ret_;
      }

      /// <summary>
      /// Sends no arguments (a null object) and decodes the "_ret_" member of the reply as a
      /// Settings object.
      /// </summary>
      public GetSettingsResult getSettings()
      {
          JsonObject _argsObj = null;
          JsonObject _resultObj = RpcCall(
              "getSettings",
              _argsObj
              );

          return new GetSettingsResult{
              _ret_ = Settings.Decode((JsonObject)_resultObj["_ret_"], this.agent)};
      }

      /// <summary>
      /// Shorthand that forwards to the full overload with RpcCtrl.Default.
      /// </summary>
      public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return getSettings(rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// Returns the AsyncRequest from RpcCall at once; the reply is decoded later inside the
      /// delegate, and only then is rsp called.
      /// </summary>
      public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = null;
          return RpcCall(
              "getSettings",
              _argsObj,
              delegate (JsonObject _result) {
                  // The try also covers rsp, so an exception thrown by the caller's own success
                  // handler is passed to fail as if decoding had failed.
                  try {
                      GetSettingsResult __result = new GetSettingsResult();
                      __result._ret_ = Settings.Decode((JsonObject)_result["_ret_"], this.agent);
                      rsp(__result);
                  } catch (Exception ex) {
                      // With a null fail handler, a decode or handler exception is dropped and
                      // nothing is reported.
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// _ret_ is the raw integer status from the server.
      /// </summary>
      public class SetSettingsResult
      {
          public int _ret_;
      }

      /// <summary>
      /// settings.Encode() runs before any request is sent, so a null settings throws
      /// NullReferenceException here without contacting the device.
      /// </summary>
      public SetSettingsResult setSettings(Settings settings)
      {
          JsonObject _argsObj = new JsonObject();
          _argsObj["settings"] = settings.Encode();
          JsonObject _resultObj = RpcCall(
              "setSettings",
              _argsObj
              );

          return new SetSettingsResult{
              _ret_ = (int)_resultObj["_ret_"]};
      }

      public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return setSettings(settings, rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of setSettings: it encodes the arguments first, then sends the request
      /// and decodes the reply in the delegate.
      /// </summary>
      public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = new JsonObject();
          // A failure while encoding, such as a null settings, is given to fail, and no request
          // is sent.
          try {
              _argsObj["settings"] = settings.Encode();
          } catch (Exception ex) {
              if (fail != null) {
                  fail(ex);
              }
              return null;
          }
          // The int status is read from "_ret_" only when the reply arrives.
          return RpcCall(
              "setSettings",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      SetSettingsResult __result = new SetSettingsResult();
                      __result._ret_ = (int)_result["_ret_"];
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// _ret_ is the raw integer status of the send attempt.
      /// </summary>
      public class SendSmsResult
      {
          public int _ret_;
      }

      /// <summary>
      /// Recipient and message text go out as two plain string arguments; no length or format check
      /// is done on the client.
      /// </summary>
      public SendSmsResult sendSms(string recipient, string text)
      {
          JsonObject _argsObj = new JsonObject();
          _argsObj["recipient"] = recipient;
          _argsObj["text"] = text;
          JsonObject _resultObj = RpcCall(
              "sendSms",
              _argsObj
              );

          return new SendSmsResult{
              _ret_ = (int)_resultObj["_ret_"]};
      }

      public AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return sendSms(recipient, text, rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of sendSms, building the same two string arguments as the blocking form.
      /// </summary>
      public AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = new JsonObject();
          // String assignments into the argument object are wrapped like every other callback
          // form, so any exception here goes to fail.
          try {
              _argsObj["recipient"] = recipient;
              _argsObj["text"] = text;
          } catch (Exception ex) {
              if (fail != null) {
                  fail(ex);
              }
              return null;
          }
          return RpcCall(
              "sendSms",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      SendSmsResult __result = new SendSmsResult();
                      __result._ret_ = (int)_result["_ret_"];
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// _ret_ is the raw integer status of the test send.
      /// </summary>
      public class SendTestSmsResult
      {
          public int _ret_;
      }

      /// <summary>
      /// Unlike sendSms, sends a whole Settings object under "testSettings" alongside the
      /// recipient, so a null testSettings throws before the request is sent.
      /// </summary>
      public SendTestSmsResult sendTestSms(string recipient, Settings testSettings)
      {
          JsonObject _argsObj = new JsonObject();
          _argsObj["recipient"] = recipient;
          _argsObj["testSettings"] = testSettings.Encode();
          JsonObject _resultObj = RpcCall(
              "sendTestSms",
              _argsObj
              );

          return new SendTestSmsResult{
              _ret_ = (int)_resultObj["_ret_"]};
      }

      public AsyncRequest sendTestSms(string recipient, Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return sendTestSms(recipient, testSettings, rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of sendTestSms; encoding errors for testSettings go to fail before the
      /// call.
      /// </summary>
      public AsyncRequest sendTestSms(string recipient, Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = new JsonObject();
          try {
              _argsObj["recipient"] = recipient;
              _argsObj["testSettings"] = testSettings.Encode();
          } catch (Exception ex) {
              if (fail != null) {
                  fail(ex);
              }
              return null;
          }
          return RpcCall(
              "sendTestSms",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      SendTestSmsResult __result = new SendTestSmsResult();
                      __result._ret_ = (int)_result["_ret_"];
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// Holds both a status code and the decoded Information from one reply.
      /// </summary>
      public class GetInformationResult
      {
          public int _ret_;
          public Information info;
      }

      /// <summary>
      /// Both "_ret_" and "info" are read unconditionally, so the reply must contain an "info"
      /// object whatever the status value is.
      /// </summary>
      public GetInformationResult getInformation()
      {
          JsonObject _argsObj = null;
          JsonObject _resultObj = RpcCall(
              "getInformation",
              _argsObj
              );

          return new GetInformationResult{
              _ret_ = (int)_resultObj["_ret_"],
              info = Information.Decode((JsonObject)_resultObj["info"], this.agent)};
      }

      public AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return getInformation(rsp, fail, RpcCtrl.Default);
      }

      public AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = null;
          return RpcCall(
              "getInformation",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      GetInformationResult __result = new GetInformationResult();
                      // Status is read before info; if the info decode throws, rsp is never called
                      // and fail receives the exception.
                      __result._ret_ = (int)_result["_ret_"];
                      __result.info = Information.Decode((JsonObject)_result["info"], this.agent);
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// Same shape as GetInformationResult, filled from the reply to the PIN-carrying request.
      /// </summary>
      public class GetInformationWithPinResult
      {
          public int _ret_;
          public Information info;
      }

      /// <summary>
      /// Like getInformation but sends a "pin" string argument; the reply is decoded the same way
      /// into status plus Information.
      /// </summary>
      public GetInformationWithPinResult getInformationWithPin(string pin)
      {
          JsonObject _argsObj = new JsonObject();
          _argsObj["pin"] = pin;
          JsonObject _resultObj = RpcCall(
              "getInformationWithPin",
              _argsObj
              );

          return new GetInformationWithPinResult{
              _ret_ = (int)_resultObj["_ret_"],
              info = Information.Decode((JsonObject)_resultObj["info"], this.agent)};
      }

      public AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return getInformationWithPin(pin, rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of getInformationWithPin, sharing the decode steps of getInformation's
      /// callback.
      /// </summary>
      public AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = new JsonObject();
          try {
              _argsObj["pin"] = pin;
          } catch (Exception ex) {
              if (fail != null) {
                  fail(ex);
              }
              return null;
          }
          return RpcCall(
              "getInformationWithPin",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      GetInformationWithPinResult __result = new GetInformationWithPinResult();
                      __result._ret_ = (int)_result["_ret_"];
                      __result.info = Information.Decode((JsonObject)_result["info"], this.agent);
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// Pairs the call status with the decoded SIM lock state.
      /// </summary>
      public class GetSimSecurityStatusResult
      {
          public int _ret_;
          public SimSecurityStatus simStatus;
      }

      public GetSimSecurityStatusResult getSimSecurityStatus()
      {
          JsonObject _argsObj = null;
          JsonObject _resultObj = RpcCall(
              "getSimSecurityStatus",
              _argsObj
              );

          // The number is cast straight to the enum without range checks, so 2 gives WAITFORPUK
          // while 7 gives an undefined value rather than UNKNOWN.
          return new GetSimSecurityStatusResult{
              _ret_ = (int)_resultObj["_ret_"],
              simStatus = (SimSecurityStatus)(int)_resultObj["simStatus"]};
      }

      public AsyncRequest getSimSecurityStatus(AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return getSimSecurityStatus(rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of getSimSecurityStatus, decoding both fields inside the delegate.
      /// </summary>
      public AsyncRequest getSimSecurityStatus(AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = null;
          return RpcCall(
              "getSimSecurityStatus",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      GetSimSecurityStatusResult __result = new GetSimSecurityStatusResult();
                      __result._ret_ = (int)_result["_ret_"];
                      // Same unchecked int-to-enum cast as the blocking form.
                      __result.simStatus = (SimSecurityStatus)(int)_result["simStatus"];
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

      /// <summary>
      /// _ret_ is the raw integer status of the unlock attempt.
      /// </summary>
      public class UnlockSimCardResult
      {
          public int _ret_;
      }

      /// <summary>
      /// Sends the PUK and the new PIN together as two string arguments in one request.
      /// </summary>
      public UnlockSimCardResult unlockSimCard(string puk, string newPin)
      {
          JsonObject _argsObj = new JsonObject();
          _argsObj["puk"] = puk;
          _argsObj["newPin"] = newPin;
          JsonObject _resultObj = RpcCall(
              "unlockSimCard",
              _argsObj
              );

          return new UnlockSimCardResult{
              _ret_ = (int)_resultObj["_ret_"]};
      }

      public AsyncRequest unlockSimCard(string puk, string newPin, AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
      {
          return unlockSimCard(puk, newPin, rsp, fail, RpcCtrl.Default);
      }

      /// <summary>
      /// The callback form of unlockSimCard; both strings are set inside the try, and only _ret_ is
      /// decoded from the reply.
      /// </summary>
      public AsyncRequest unlockSimCard(string puk, string newPin, AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
      {
          JsonObject _argsObj = new JsonObject();
          try {
              _argsObj["puk"] = puk;
              _argsObj["newPin"] = newPin;
          } catch (Exception ex) {
              if (fail != null) {
                  fail(ex);
              }
              return null;
          }
          return RpcCall(
              "unlockSimCard",
              _argsObj,
              delegate (JsonObject _result) {
                  try {
                      UnlockSimCardResult __result = new UnlockSimCardResult();
                      __result._ret_ = (int)_result["_ret_"];
                      rsp(__result);
                  } catch (Exception ex) {
                      if (fail != null) {
                          fail(ex);
                      }
                  }
              },
              fail,
              rpcCtrl);
      }

  }
}
