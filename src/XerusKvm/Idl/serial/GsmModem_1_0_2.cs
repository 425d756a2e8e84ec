/*
 * Exposes a remote modem object as typed C# calls over the JsonRpc layer, using the agent and rid
 * inherited from ObjectProxy to address it. Each remote method follows one path: build a
 * JsonObject of named parameters (or null when there are none), pass it with the method name to
 * the inherited RpcCall, then read named fields from the reply into a small result class. The
 * blocking form returns that result directly. The callback forms do the same decoding inside a
 * delegate handed to RpcCall and return the AsyncRequest it gives back. Settings and Information
 * map their fields to JSON keys through paired Encode and Decode methods, and the TypeInfo strings
 * name the interface and its events to the RPC layer.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.serial
{
	public class GsmModem_1_0_2 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
	{
		/// <summary>
		/// Integer status codes of the kind carried in the int _ret_ fields of the result classes
		/// below; nothing in this class compares replies against them, so callers must check _ret_
		/// themselves.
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
		/// Sent over the wire as a plain int and turned back into this enum by a cast, which C#
		/// does not range-check, so a reply value such as 9 yields an undefined SimSecurityStatus
		/// instead of an exception.
		/// </summary>
		public enum SimSecurityStatus
		{
			UNLOCKED = 0,
			WAITFORPIN = 1,
			WAITFORPUK = 2,
			UNKNOWN = 3,

		}
		/// <summary>
		/// Both fields start as empty strings, so a freshly built instance encodes to two string
		/// values rather than nulls.
		/// </summary>
		public class Settings : System.ICloneable
		{
			public string pin = "";
			public string smsc = "";
			public Settings()
			{
			}

			/// <summary>
			/// Copies both references; because strings are immutable, changing a field on the clone
			/// never affects the original.
			/// </summary>
			public object Clone()
			{
				Settings o = new Settings();
				o.pin = pin;
				o.smsc = smsc;
				return o;
			}
			/// <summary>
			/// Writes exactly the keys "pin" and "smsc", which Decode reads back, so a key renamed
			/// here must be renamed there too and must match what the remote side expects.
			/// </summary>
			public LightJson.JsonObject Encode()
			{
				LightJson.JsonObject json = new LightJson.JsonObject();
				json["pin"] = pin;
				json["smsc"] = smsc;
				return json;
			}
			/// <summary>
			/// Always builds a fresh object, and each field is overwritten by an explicit LightJson
			/// conversion of the matching key.
			/// </summary>
			public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
			{
				Settings o = new Settings();
				o.pin = (string) json["pin"];
				o.smsc = (string) json["smsc"];
				return o;
			}
		};
		
		/// <summary>
		/// Modem, SIM and network details filled only from the "info" object in getInformation and
		/// getInformationWithPin replies; every string defaults to empty and receptionLevel to 0.
		/// </summary>
		public class Information : System.ICloneable
		{
			public string imei = "";
			public string imsi = "";
			public string manufacturer = "";
			public string model = "";
			public string revision = "";
			public string ownNumber = "";
			public string simSmsc = "";
			public string networkName = "";
			public string serviceProviderName = "";
			public int receptionLevel = 0;
			public Information()
			{
			}

			public object Clone()
			{
				Information o = new Information();
				o.imei = imei;
				o.imsi = imsi;
				o.manufacturer = manufacturer;
				o.model = model;
				o.revision = revision;
				o.ownNumber = ownNumber;
				o.simSmsc = simSmsc;
				o.networkName = networkName;
				o.serviceProviderName = serviceProviderName;
				o.receptionLevel = receptionLevel;
				return o;
			}
			/// <summary>
			/// receptionLevel is written as a double because a JSON number is a double in
			/// LightJson, and Decode converts it back with an int cast, so 17 travels as 17.0 and
			/// returns as 17.
			/// </summary>
			public LightJson.JsonObject Encode()
			{
				LightJson.JsonObject json = new LightJson.JsonObject();
				json["imei"] = imei;
				json["imsi"] = imsi;
				json["manufacturer"] = manufacturer;
				json["model"] = model;
				json["revision"] = revision;
				json["ownNumber"] = ownNumber;
				json["simSmsc"] = simSmsc;
				json["networkName"] = networkName;
				json["serviceProviderName"] = serviceProviderName;
				json["receptionLevel"] = (double) receptionLevel;
				return json;
			}
			/// <summary>
			/// Reads the same ten keys Encode writes, one to one, so the two methods must be kept
			/// in step.
			/// </summary>
			public static Information Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
			{
				Information o = new Information();
				o.imei = (string) json["imei"];
				o.imsi = (string) json["imsi"];
				o.manufacturer = (string) json["manufacturer"];
				o.model = (string) json["model"];
				o.revision = (string) json["revision"];
				o.ownNumber = (string) json["ownNumber"];
				o.simSmsc = (string) json["simSmsc"];
				o.networkName = (string) json["networkName"];
				o.serviceProviderName = (string) json["serviceProviderName"];
				o.receptionLevel = (int) json["receptionLevel"];
				return o;
			}
		};
		
		/// <summary>
		/// Takes the type info explicitly so StaticCast can keep the type info of the proxy it
		/// wraps rather than this class's own.
		/// </summary>
		public GsmModem_1_0_2(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
		{
		}
		/// <summary>
		/// Uses the static typeInfo declared below, naming the interface "serial.GsmModem:1.0.2".
		/// </summary>
		public GsmModem_1_0_2(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
		{
		}
		/// <summary>
		/// Makes no remote call and checks nothing: it wraps the same agent and rid in a new proxy
		/// of this class, so both proxies address the same remote object; null in gives null out.
		/// </summary>
		public static GsmModem_1_0_2 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
		{
			return proxy == null ? null : new GsmModem_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		/// <summary>
		/// Its TypeInfo names Event.typeInfo as the parent, linking this event type to the base
		/// Event type; newSimStatus defaults to UNLOCKED (0).
		/// </summary>
		public class SimSecurityStatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
			public GsmModem_1_0_2.SimSecurityStatus newSimStatus = GsmModem_1_0_2.SimSecurityStatus.UNLOCKED;
			public SimSecurityStatusChangedEvent()
			{
			}
		}
		/// <summary>
		/// Event type chained to Event.typeInfo in the same way, carrying the new PIN as a string
		/// that defaults to empty.
		/// </summary>
		public class SimPinUpdatedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_2.SimPinUpdatedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
			public string newPin = "";
			public SimPinUpdatedEvent()
			{
			}
		}
		/// <summary>
		/// Hides the base class's static typeInfo with this interface name and a null parent; the
		/// two-argument constructor passes it to the base.
		/// </summary>
		public static new readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem:1.0.2", null);
		/// <summary>
		/// Unlike the other result classes, _ret_ here holds the decoded Settings object, not an
		/// int status.
		/// </summary>
		public class GetSettingsResult
		{
			public GsmModem_1_0_2.Settings _ret_;
			public GetSettingsResult()
			{
			}
		};
		/// <summary>
		/// Sends null parameters because the call takes no arguments; the reply's "_ret_" value is
		/// cast to a JsonObject before Settings.Decode reads it.
		/// </summary>
		public GetSettingsResult getSettings()
		{
			LightJson.JsonObject rpcParams = null;
			LightJson.JsonObject _ret_ = RpcCall("getSettings", rpcParams);
			GetSettingsResult result = new GetSettingsResult();
			result._ret_ = Settings.Decode((LightJson.JsonObject) _ret_["_ret_"], agent);
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getSettings(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Decoding and the rsp call both run inside the delegate's try, so a malformed reply or an
		/// exception thrown by rsp itself is passed to fail and is dropped when fail is null; fail
		/// is also handed to RpcCall.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = null;
			AsyncRequest asyncRequest = RpcCall("getSettings", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						GetSettingsResult result = new GetSettingsResult();
						result._ret_ = Settings.Decode((LightJson.JsonObject) _result["_ret_"], agent);
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class SetSettingsResult
		{
			public int _ret_;
			public SetSettingsResult()
			{
			}
		};
		/// <summary>
		/// settings must not be null, since Encode is called on it before any request is made; the
		/// reply's "_ret_" is read as an int status.
		/// </summary>
		public SetSettingsResult setSettings(GsmModem_1_0_2.Settings settings)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			rpcParams["settings"] = settings.Encode();
			LightJson.JsonObject _ret_ = RpcCall("setSettings", rpcParams);
			SetSettingsResult result = new SetSettingsResult();
			result._ret_ = (int) _ret_["_ret_"];
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(GsmModem_1_0_2.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return setSettings(settings, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form that encodes settings into the parameters first, then decodes the int
		/// status inside the delegate, routing exceptions to fail as getSettings does.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(GsmModem_1_0_2.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			try
			{
				rpcParams["settings"] = settings.Encode();
			}
			catch (Exception e)
			{
				if (fail != null)
					fail(e);
				return null;
			}
			AsyncRequest asyncRequest = RpcCall("setSettings", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						SetSettingsResult result = new SetSettingsResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class SendSmsResult
		{
			public int _ret_;
			public SendSmsResult()
			{
			}
		};
		/// <summary>
		/// recipient and text travel as plain strings under their own names, and the outcome comes
		/// back only as the int status in "_ret_".
		/// </summary>
		public SendSmsResult sendSms(string recipient, string text)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			rpcParams["recipient"] = recipient;
			rpcParams["text"] = text;
			LightJson.JsonObject _ret_ = RpcCall("sendSms", rpcParams);
			SendSmsResult result = new SendSmsResult();
			result._ret_ = (int) _ret_["_ret_"];
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return sendSms(recipient, text, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form of sendSms; the int status is decoded in the delegate, and exceptions from
		/// decoding or from rsp go to fail.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest sendSms(string recipient, string text, AsyncRpcResponse<SendSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			try
			{
				rpcParams["recipient"] = recipient;
				rpcParams["text"] = text;
			}
			catch (Exception e)
			{
				if (fail != null)
					fail(e);
				return null;
			}
			AsyncRequest asyncRequest = RpcCall("sendSms", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						SendSmsResult result = new SendSmsResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class SendTestSmsResult
		{
			public int _ret_;
			public SendTestSmsResult()
			{
			}
		};
		/// <summary>
		/// Passes a whole Settings object as "testSettings" next to the recipient, so the caller
		/// picks the Settings used for this message in the call itself.
		/// </summary>
		public SendTestSmsResult sendTestSms(string recipient, GsmModem_1_0_2.Settings testSettings)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			rpcParams["recipient"] = recipient;
			rpcParams["testSettings"] = testSettings.Encode();
			LightJson.JsonObject _ret_ = RpcCall("sendTestSms", rpcParams);
			SendTestSmsResult result = new SendTestSmsResult();
			result._ret_ = (int) _ret_["_ret_"];
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest sendTestSms(string recipient, GsmModem_1_0_2.Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return sendTestSms(recipient, testSettings, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form of sendTestSms; testSettings is encoded into the parameters before the
		/// request starts.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest sendTestSms(string recipient, GsmModem_1_0_2.Settings testSettings, AsyncRpcResponse<SendTestSmsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			try
			{
				rpcParams["recipient"] = recipient;
				rpcParams["testSettings"] = testSettings.Encode();
			}
			catch (Exception e)
			{
				if (fail != null)
					fail(e);
				return null;
			}
			AsyncRequest asyncRequest = RpcCall("sendTestSms", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						SendTestSmsResult result = new SendTestSmsResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		/// <summary>
		/// Holds both an int status and the decoded details.
		/// </summary>
		public class GetInformationResult
		{
			public int _ret_;
			public GsmModem_1_0_2.Information info;
			public GetInformationResult()
			{
			}
		};
		/// <summary>
		/// info is decoded from the reply whatever value _ret_ holds, so callers should check _ret_
		/// before relying on the fields in info.
		/// </summary>
		public GetInformationResult getInformation()
		{
			LightJson.JsonObject rpcParams = null;
			LightJson.JsonObject _ret_ = RpcCall("getInformation", rpcParams);
			GetInformationResult result = new GetInformationResult();
			result._ret_ = (int) _ret_["_ret_"];
			result.info = Information.Decode((LightJson.JsonObject) _ret_["info"], agent);
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getInformation(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form; the status and info are decoded in the same try block, so a failure
		/// decoding either one sends the exception to fail and rsp is not called.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInformation(AsyncRpcResponse<GetInformationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = null;
			AsyncRequest asyncRequest = RpcCall("getInformation", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						GetInformationResult result = new GetInformationResult();
						result._ret_ = (int) _result["_ret_"];
						result.info = Information.Decode((LightJson.JsonObject) _result["info"], agent);
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class GetInformationWithPinResult
		{
			public int _ret_;
			public GsmModem_1_0_2.Information info;
			public GetInformationWithPinResult()
			{
			}
		};
		/// <summary>
		/// Same reply shape as getInformation, but the request carries the pin as its single
		/// parameter.
		/// </summary>
		public GetInformationWithPinResult getInformationWithPin(string pin)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			rpcParams["pin"] = pin;
			LightJson.JsonObject _ret_ = RpcCall("getInformationWithPin", rpcParams);
			GetInformationWithPinResult result = new GetInformationWithPinResult();
			result._ret_ = (int) _ret_["_ret_"];
			result.info = Information.Decode((LightJson.JsonObject) _ret_["info"], agent);
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getInformationWithPin(pin, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form of getInformationWithPin, with the same combined decoding of _ret_ and
		/// info.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getInformationWithPin(string pin, AsyncRpcResponse<GetInformationWithPinResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			try
			{
				rpcParams["pin"] = pin;
			}
			catch (Exception e)
			{
				if (fail != null)
					fail(e);
				return null;
			}
			AsyncRequest asyncRequest = RpcCall("getInformationWithPin", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						GetInformationWithPinResult result = new GetInformationWithPinResult();
						result._ret_ = (int) _result["_ret_"];
						result.info = Information.Decode((LightJson.JsonObject) _result["info"], agent);
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class GetSimSecurityStatusResult
		{
			public int _ret_;
			public GsmModem_1_0_2.SimSecurityStatus simStatus;
			public GetSimSecurityStatusResult()
			{
			}
		};
		/// <summary>
		/// simStatus is converted in two steps, first by LightJson to int and then by an
		/// int-to-enum cast, which accepts any int unchecked.
		/// </summary>
		public GetSimSecurityStatusResult getSimSecurityStatus()
		{
			LightJson.JsonObject rpcParams = null;
			LightJson.JsonObject _ret_ = RpcCall("getSimSecurityStatus", rpcParams);
			GetSimSecurityStatusResult result = new GetSimSecurityStatusResult();
			result._ret_ = (int) _ret_["_ret_"];
			result.simStatus = (GsmModem_1_0_2.SimSecurityStatus) (int) _ret_["simStatus"];
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSimSecurityStatus(AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return getSimSecurityStatus(rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form; the same two-step enum cast runs inside the delegate's try.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSimSecurityStatus(AsyncRpcResponse<GetSimSecurityStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = null;
			AsyncRequest asyncRequest = RpcCall("getSimSecurityStatus", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						GetSimSecurityStatusResult result = new GetSimSecurityStatusResult();
						result._ret_ = (int) _result["_ret_"];
						result.simStatus = (GsmModem_1_0_2.SimSecurityStatus) (int) _result["simStatus"];
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
		public class UnlockSimCardResult
		{
			public int _ret_;
			public UnlockSimCardResult()
			{
			}
		};
		/// <summary>
		/// Sends puk and newPin together in a single request, and the reply is reduced to the int
		/// status in "_ret_".
		/// </summary>
		public UnlockSimCardResult unlockSimCard(string puk, string newPin)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			rpcParams["puk"] = puk;
			rpcParams["newPin"] = newPin;
			LightJson.JsonObject _ret_ = RpcCall("unlockSimCard", rpcParams);
			UnlockSimCardResult result = new UnlockSimCardResult();
			result._ret_ = (int) _ret_["_ret_"];
			return result;
		}
		/// <summary>
		/// Shorthand for the overload below with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest unlockSimCard(string puk, string newPin, AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
		{
			return unlockSimCard(puk, newPin, rsp, fail, RpcCtrl.Default);
		}
		
		/// <summary>
		/// Callback form of unlockSimCard; both strings go into the parameters and the int status
		/// is decoded in the delegate.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest unlockSimCard(string puk, string newPin, AsyncRpcResponse<UnlockSimCardResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
		{
			LightJson.JsonObject rpcParams = new LightJson.JsonObject();
			try
			{
				rpcParams["puk"] = puk;
				rpcParams["newPin"] = newPin;
			}
			catch (Exception e)
			{
				if (fail != null)
					fail(e);
				return null;
			}
			AsyncRequest asyncRequest = RpcCall("unlockSimCard", rpcParams,
				delegate(LightJson.JsonObject _result)
				{
					try
					{
						UnlockSimCardResult result = new UnlockSimCardResult();
						result._ret_ = (int) _result["_ret_"];
						rsp(result);
					}
					catch (Exception e)
					{
						if (fail != null)
							fail(e);
					}
				},
				fail, rpcCtrl);
			return asyncRequest;
		}
	}
}
