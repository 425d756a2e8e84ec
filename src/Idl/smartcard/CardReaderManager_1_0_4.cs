/*
 * Exposes a remote card reader manager as a client proxy. Each operation packs its arguments into
 * a JSON object keyed by parameter name, sends it through the inherited RpcCall under the
 * operation's name, and unpacks the "_ret_" member of the reply into a small result class. Every
 * operation has a blocking form and a callback form, and the shorter callback overload only
 * supplies RpcCtrl.Default. Readers in replies become further proxies bound to this proxy's agent,
 * while settings travel as plain JSON objects through CardReaderSettings.Encode and Decode. The
 * nested event classes carry only data and a TypeInfo chain.
 */
using LightJson;
using Com.Jalsarix.Util;
using System.Linq;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl.idl;
using Com.Jalsarix.Idl._event;
using System;
using System.Collections.Generic;
using Com.Jalsarix.JsonRpc;
using System.Diagnostics;
namespace Com.Jalsarix.Idl.smartcard {
	/// <summary>
	/// Manages all card readers
	/// </summary>
	public class CardReaderManager_1_0_4 : Com.Jalsarix.JsonRpc.ObjectProxy
	{
		/// <summary>
		/// The null second argument gives this type no parent TypeInfo, unlike the event types
		/// below, which each chain to their base class's TypeInfo.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("smartcard.CardReaderManager:1.0.4", null);

		/// <summary>
		/// Settings for a single reader position
		/// </summary>
		public class CardReaderSettings : ICloneable {
			/// <summary>
			/// Short name of the card reader
			/// </summary>
			public String name = "";
			/// <summary>
			/// Description of the card reader
			/// </summary>
			public String description = "";
			/// <summary>
			/// Currently active card format or empty string for none.
			/// </summary>
			public String cardFormat = "";

			/// <summary>
			/// Copies the three string fields; strings are immutable, so the copy can be changed
			/// without affecting the original.
			/// </summary>
			public object Clone() {
				var target = new CardReaderSettings();
				target.name=this.name;
				target.description=this.description;
				target.cardFormat=this.cardFormat;
				return target;
			}

			/// <summary>
			/// Writes the same three keys that Decode reads, so Decode(Encode()) yields an object
			/// with equal fields.
			/// </summary>
			public LightJson.JsonObject Encode() {
				LightJson.JsonObject json=new LightJson.JsonObject();
				json["name"]=this.name;
				json["description"]=this.description;
				json["cardFormat"]=this.cardFormat;
				return json;
			}

			/// <summary>
			/// The agent parameter is not used here, because settings hold only strings and no
			/// proxies.
			/// </summary>
			public static CardReaderSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
				var val = new CardReaderSettings();
				val.name=(String) json["name"];
				val.description=(String) json["description"];
				val.cardFormat=(String) json["cardFormat"];
				return val;
			}
		}

		/// <summary>
		/// Generated when a card reader is attached or detached.
		///
		/// When the cardFormat attribute in either the CardReader card reader
		/// object or the settings changed too, then a
		/// CardReaderSettingsChangedEvent has to be sent too.
		/// </summary>
		public class CardReaderEvent : Com.Jalsarix.Idl.idl.Event {
			/// <summary>
			/// Chaining to Event.typeInfo makes the TypeInfo hierarchy match the C# inheritance, so
			/// the attached and detached events below are also CardReaderEvent.
			/// </summary>
			public static readonly TypeInfo typeInfo = new TypeInfo("smartcard.CardReaderManager_1_0_4.CardReaderEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
			/// <summary>
			/// The card reader that was attached or detached.
			/// </summary>
			public CardReader_1_0_3 cardReader = null;
		}

		/// <summary>
		/// Generated when a card reader is attached.
		/// </summary>
		public class CardReaderAttachedEvent : CardReaderEvent {
			/// <summary>
			/// The new modifier hides CardReaderEvent.typeInfo, so each subclass has its own static
			/// TypeInfo that names its parent as the base.
			/// </summary>
			public new static readonly TypeInfo typeInfo = new TypeInfo("smartcard.CardReaderManager_1_0_4.CardReaderAttachedEvent:1.0.0", CardReaderEvent.typeInfo);
		}

		/// <summary>
		/// Generated when a card reader is detached.
		/// </summary>
		public class CardReaderDetachedEvent : CardReaderEvent {
			public new static readonly TypeInfo typeInfo = new TypeInfo("smartcard.CardReaderManager_1_0_4.CardReaderDetachedEvent:1.0.0", CardReaderEvent.typeInfo);
		}

		/// <summary>
		/// Unlike the attached and detached events, this derives from UserEvent rather than
		/// CardReaderEvent, so it has no cardReader field and identifies the reader by position.
		/// </summary>
		public class CardReaderSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("smartcard.CardReaderManager_1_0_4.CardReaderSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
			/// <summary>
			/// Both settings fields start as empty objects, so they are never null unless a caller
			/// replaces them.
			/// </summary>
			public CardReaderSettings oldSettings = new CardReaderSettings();
			public CardReaderSettings newSettings = new CardReaderSettings();
			/// <summary>
			/// The position string as used in setCardReaderSettings() to
			/// uniquely identify a card reader.
			///
			/// Even though the position string looks like an integer, it's
			/// actually a string.
			/// </summary>
			public String position = "";
		}

		/// <summary>
		/// The TypeInfo parameter lets StaticCast keep another proxy's static type, while the
		/// two-argument form uses this class's own typeInfo.
		/// </summary>
		public CardReaderManager_1_0_4(Com.Jalsarix.JsonRpc.Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) { }
		public CardReaderManager_1_0_4(Com.Jalsarix.JsonRpc.Agent agent, String rid) : this(agent, rid, typeInfo) { }
		/// <summary>
		/// Builds a new proxy on the same agent and resource id without any remote call; a null
		/// proxy gives null.
		/// </summary>
		public static CardReaderManager_1_0_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
			return proxy == null ? null : new CardReaderManager_1_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}
		public class GetCardReadersResult {
			public System.Collections.Generic.IEnumerable<CardReader_1_0_3> _ret_;
		}
		public GetCardReadersResult getCardReaders() {
			// Debug.Assert runs only in debug builds, so a missing agent is not caught here in
			// release builds.
			Debug.Assert(agent != null);
			String method = "getCardReaders";
			// Operations without parameters pass a null argument object rather than an empty one.
			JsonObject _argList = null;
			LightJson.JsonObject _result = RpcCall(method, _argList);
			GetCardReadersResult _out = new GetCardReadersResult();
			// ToList runs the lazy Select at once, so every reader proxy is decoded before the
			// result is returned and not later when a caller enumerates it.
			_out._ret_ = _result["_ret_"].AsJsonArray.Select(_value => CardReader_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)(_value), agent))).ToList();
			return _out;
		}
		public Com.Jalsarix.Util.AsyncRequest getCardReaders(AsyncRpcResponse<GetCardReadersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getCardReaders(rsp, fail, RpcCtrl.Default);
		}
		public Com.Jalsarix.Util.AsyncRequest getCardReaders(AsyncRpcResponse<GetCardReadersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			String method = "getCardReaders";
			JsonObject _argList = null;
			// The reply is decoded inside this handler, so a malformed reply or an exception
			// thrown by rsp itself is passed to fail; when fail is null, the exception is dropped.
			var _cb = new AsyncRpcResponse<JsonObject>.SuccessHandler((_result) => {
				try {
					GetCardReadersResult _out = new GetCardReadersResult();
					_out._ret_ = _result["_ret_"].AsJsonArray.Select(_value => CardReader_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)(_value), agent))).ToList();
					rsp(_out);
				}
				catch (System.Exception _e)
				{
					if (fail!=null)
						fail(_e);
				}
			});
			// fail goes to RpcCall as well as being captured by the decode handler above.
			return RpcCall(method, _argList, _cb, fail, rpcCtrl);
		}
		public class GetCardReaderByIdResult {
			/// <summary>
			/// The card reader or Null if there's no card reader with the
			/// specified readerId.
			/// </summary>
			public CardReader_1_0_3 _ret_;
		}
		/// <summary>
		/// Return a single card reader by its property readerId.
		///
		/// If no card reader matches the readerId, Null is returned.
		/// </summary>
		public GetCardReaderByIdResult getCardReaderById(String readerId) {
			Debug.Assert(agent != null);
			String method = "getCardReaderById";
			JsonObject _argList = new JsonObject();
			// A null readerId is stored as a JSON null in the argument object.
			_argList["readerId"]=readerId;
			LightJson.JsonObject _result = RpcCall(method, _argList);
			GetCardReaderByIdResult _out = new GetCardReaderByIdResult();
			// The reply holds one object rather than an array, so it is decoded directly and then
			// cast to the reader type.
			_out._ret_ = CardReader_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)(_result["_ret_"]), agent));
			return _out;
		}
		public Com.Jalsarix.Util.AsyncRequest getCardReaderById(String readerId, AsyncRpcResponse<GetCardReaderByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getCardReaderById(readerId, rsp, fail, RpcCtrl.Default);
		}
		public Com.Jalsarix.Util.AsyncRequest getCardReaderById(String readerId, AsyncRpcResponse<GetCardReaderByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			String method = "getCardReaderById";
			JsonObject _argList = new JsonObject();
			try
			{
				_argList["readerId"]=readerId;
			}
			catch (System.Exception _e)
			{
				if (fail != null)
					fail(_e);
				return null;
			}
			// This handler decodes the reply in the same way as the blocking getCardReaderById.
			var _cb = new AsyncRpcResponse<JsonObject>.SuccessHandler((_result) => {
				try {
					GetCardReaderByIdResult _out = new GetCardReaderByIdResult();
					_out._ret_ = CardReader_1_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)(_result["_ret_"]), agent));
					rsp(_out);
				}
				catch (System.Exception _e)
				{
					if (fail!=null)
						fail(_e);
				}
			});
			return RpcCall(method, _argList, _cb, fail, rpcCtrl);
		}
		public class SetCardReaderSettingsResult {
			/// <summary>
			/// Status of the operation
			///
			/// 0 (OK): Settings have been accepted
			///
			/// 1 (SETTING_INVALID): Settings can't be applied.
			///
			/// 2 (NO_READER_FOUND): There's no card reader with the specified
			/// position
			/// </summary>
			public int _ret_;
		}
		/// <summary>
		/// Set the settings for a single card reader.
		///
		/// May generate a CardReaderSettingsChangedEvent.
		///
		/// In case of an error none of the settings will be applied.
		/// </summary>
		public SetCardReaderSettingsResult setCardReaderSettings(String position, CardReaderSettings setting) {
			Debug.Assert(agent != null);
			String method = "setCardReaderSettings";
			JsonObject _argList = new JsonObject();
			_argList["position"]=position;
			// The settings are encoded before RpcCall, so a null setting throws a
			// NullReferenceException and no call is sent.
			_argList["setting"]=setting.Encode();
			LightJson.JsonObject _result = RpcCall(method, _argList);
			SetCardReaderSettingsResult _out = new SetCardReaderSettingsResult();
			// The explicit Int32 conversion reads the status code, for example 2 when no reader
			// has the given position.
			_out._ret_ = (Int32) _result["_ret_"];
			return _out;
		}
		public Com.Jalsarix.Util.AsyncRequest setCardReaderSettings(String position, CardReaderSettings setting, AsyncRpcResponse<SetCardReaderSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setCardReaderSettings(position, setting, rsp, fail, RpcCtrl.Default);
		}
		public Com.Jalsarix.Util.AsyncRequest setCardReaderSettings(String position, CardReaderSettings setting, AsyncRpcResponse<SetCardReaderSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			String method = "setCardReaderSettings";
			JsonObject _argList = new JsonObject();
			try
			{
				_argList["position"]=position;
				_argList["setting"]=setting.Encode();
			}
			catch (System.Exception _e)
			{
				if (fail != null)
					fail(_e);
				return null;
			}
			var _cb = new AsyncRpcResponse<JsonObject>.SuccessHandler((_result) => {
				try {
					SetCardReaderSettingsResult _out = new SetCardReaderSettingsResult();
					// The status is converted inside the try, so a reply whose "_ret_" cannot be
					// read as an integer goes to fail.
					_out._ret_ = (Int32) _result["_ret_"];
					rsp(_out);
				}
				catch (System.Exception _e)
				{
					if (fail!=null)
						fail(_e);
				}
			});
			return RpcCall(method, _argList, _cb, fail, rpcCtrl);
		}
		public class GetAllCardReaderSettingsResult {
			public System.Collections.Generic.IDictionary<String, CardReaderSettings> _ret_;
		}
		/// <summary>
		/// Get a dictionary of CardReaderSettings objects. The key of this
		/// dictionary is the value of the CardReaderSettings::position
		/// attribute.
		///
		/// The returned data may be incomplete or empty if there's an
		/// operation in progress that affects the current configuration.
		///
		/// If an operation is currently running an operationInProgress
		/// event will be sent after the operation has been finished.
		/// </summary>
		public GetAllCardReaderSettingsResult getAllCardReaderSettings() {
			Debug.Assert(agent != null);
			String method = "getAllCardReaderSettings";
			JsonObject _argList = null;
			LightJson.JsonObject _result = RpcCall(method, _argList);
			GetAllCardReaderSettingsResult _out = new GetAllCardReaderSettingsResult();
			// The dictionary arrives as an array of objects with "key" and "value" members; for
			// example [{"key":"1","value":{"name":"A","description":"","cardFormat":""}}] yields
			// one entry, "1", whose settings have name A.
			_out._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<String, CardReaderSettings>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<String, CardReaderSettings>((String)(_value["key"]), CardReaderSettings.Decode((LightJson.JsonObject)(_value["value"]), agent))));
			return _out;
		}
		public Com.Jalsarix.Util.AsyncRequest getAllCardReaderSettings(AsyncRpcResponse<GetAllCardReaderSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getAllCardReaderSettings(rsp, fail, RpcCtrl.Default);
		}
		public Com.Jalsarix.Util.AsyncRequest getAllCardReaderSettings(AsyncRpcResponse<GetAllCardReaderSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			String method = "getAllCardReaderSettings";
			JsonObject _argList = null;
			var _cb = new AsyncRpcResponse<JsonObject>.SuccessHandler((_result) => {
				try {
					GetAllCardReaderSettingsResult _out = new GetAllCardReaderSettingsResult();
					// This builds the dictionary from key and value pairs exactly as the blocking
					// form does, so both forms return the same mapping.
					_out._ret_ = Com.Jalsarix.Util.DictionaryHelper.Create<String, CardReaderSettings>(_result["_ret_"].AsJsonArray.Select(_value => new KeyValuePair<String, CardReaderSettings>((String)(_value["key"]), CardReaderSettings.Decode((LightJson.JsonObject)(_value["value"]), agent))));
					rsp(_out);
				}
				catch (System.Exception _e)
				{
					if (fail!=null)
						fail(_e);
				}
			});
			return RpcCall(method, _argList, _cb, fail, rpcCtrl);
		}
		public class GetSupportedCardFormatsResult {
			/// <summary>
			/// Names of the supported card formats
			/// </summary>
			public System.Collections.Generic.IEnumerable<String> _ret_;
		}
		public GetSupportedCardFormatsResult getSupportedCardFormats() {
			Debug.Assert(agent != null);
			String method = "getSupportedCardFormats";
			JsonObject _argList = null;
			LightJson.JsonObject _result = RpcCall(method, _argList);
			GetSupportedCardFormatsResult _out = new GetSupportedCardFormatsResult();
			// Each array element is converted to a string, and ToList copies them at once, so the
			// result does not depend on the reply object afterwards.
			_out._ret_ = _result["_ret_"].AsJsonArray.Select(_value => (String) _value).ToList();
			return _out;
		}
		public Com.Jalsarix.Util.AsyncRequest getSupportedCardFormats(AsyncRpcResponse<GetSupportedCardFormatsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSupportedCardFormats(rsp, fail, RpcCtrl.Default);
		}
		public Com.Jalsarix.Util.AsyncRequest getSupportedCardFormats(AsyncRpcResponse<GetSupportedCardFormatsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			String method = "getSupportedCardFormats";
			JsonObject _argList = null;
			var _cb = new AsyncRpcResponse<JsonObject>.SuccessHandler((_result) => {
				try {
					GetSupportedCardFormatsResult _out = new GetSupportedCardFormatsResult();
					// An empty "_ret_" array gives an empty list, not null.
					_out._ret_ = _result["_ret_"].AsJsonArray.Select(_value => (String) _value).ToList();
					rsp(_out);
				}
				catch (System.Exception _e)
				{
					if (fail!=null)
						fail(_e);
				}
			});
			return RpcCall(method, _argList, _cb, fail, rpcCtrl);
		}
	}
}
