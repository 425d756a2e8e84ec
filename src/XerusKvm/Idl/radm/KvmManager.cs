/*
 * Client-side proxy for one remote KVM manager object reached over JSON-RPC, together with the
 * data records, enums and event types its calls exchange. Each remote operation has three forms.
 * The first is a blocking call that returns a result object. The second is an asynchronous
 * shorthand that forwards to the third with RpcCtrl.Default. The third is the full asynchronous
 * call, which decodes the reply inside a callback. Records travel as JsonObjects built by their
 * Encode and rebuilt by their static Decode. References to other remote objects come back through
 * ObjectProxy.Decode and the target type's StaticCast. Return values are read from the "_ret_" key
 * of a reply, and extra out-values such as errorDetails from keys of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
	/// <summary>
	/// Proxy bound to a remote object through the Agent and Rid held by ObjectProxy. Its only own
	/// field is the static typeInfo, so each instance method is a separate round trip that shares
	/// no state with the others.
	/// </summary>
	public class KvmManager : ObjectProxy {
		/// <summary>
		/// Type name and version string for this interface, with no parent type; the two-argument
		/// constructor uses it as the static type.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager:1.0.0", null);

		/// <summary>
		/// Value record of the manager's security options, sent whole by setSecuritySettings and
		/// returned whole by getSecuritySettings. The field initializers are what a newly
		/// constructed instance carries before any field is assigned.
		/// </summary>
		public class SecuritySettings : ICloneable {
			public bool pcShare = false;
			/// <summary>
			/// Sent as a JSON number and read back with an int conversion; Encode casts it to
			/// double because numbers are stored in the JsonObject as doubles.
			/// </summary>
			public int pcShareIdleTimeout = 0;
			public bool vmShare = false;
			public bool kvmEncryption = false;
			public bool disableLocalPortOutput = false;
			/// <summary>
			/// Enum fields travel as their integer values: PRIORITY_LOCAL is sent as 1.0 and
			/// decoded back by casting through int.
			/// </summary>
			public KvmManager.ControlPriority controlPriority = KvmManager.ControlPriority.PRIORITY_NONE;
			public KvmManager.ResetPinMode resetPinMode = KvmManager.ResetPinMode.FACTORY_RESET;
			public bool sshDpa = false;
			public bool urlDpa = false;
			public bool allowIFrame = false;
			public SecuritySettings() {}
			/// <summary>
			/// Field-by-field copy. Every field is a bool, int or enum, so the copy shares nothing
			/// with the original and can be changed before passing it to setSecuritySettings
			/// without affecting the source.
			/// </summary>
			public object Clone() {
				return new KvmManager.SecuritySettings {
					pcShare = this.pcShare, 
					pcShareIdleTimeout = this.pcShareIdleTimeout, 
					vmShare = this.vmShare, 
					kvmEncryption = this.kvmEncryption, 
					disableLocalPortOutput = this.disableLocalPortOutput, 
					controlPriority = this.controlPriority, 
					resetPinMode = this.resetPinMode, 
					sshDpa = this.sshDpa, 
					urlDpa = this.urlDpa, 
					allowIFrame = this.allowIFrame, 
				}
				;
			}
			/// <summary>
			/// Writes the same key names that Decode reads, so Encode followed by Decode reproduces
			/// every field. When adding a field, keep Clone, Encode and Decode in step.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject {
					["pcShare"] = this.pcShare, 
					["pcShareIdleTimeout"] = (double) this.pcShareIdleTimeout, 
					["vmShare"] = this.vmShare, 
					["kvmEncryption"] = this.kvmEncryption, 
					["disableLocalPortOutput"] = this.disableLocalPortOutput, 
					["controlPriority"] = (double) (int) this.controlPriority, 
					["resetPinMode"] = (double) (int) this.resetPinMode, 
					["sshDpa"] = this.sshDpa, 
					["urlDpa"] = this.urlDpa, 
					["allowIFrame"] = this.allowIFrame, 
				}
				;
			}
			/// <summary>
			/// Reads each key by explicit conversion of its JSON value. The enum casts do not
			/// range-check: a controlPriority of 7 becomes an undefined ControlPriority value
			/// rather than an error.
			/// </summary>
			public static KvmManager.SecuritySettings Decode(JsonObject json, Agent agent) {
				return new KvmManager.SecuritySettings {
					pcShare = (bool) json["pcShare"], 
					pcShareIdleTimeout = (int) json["pcShareIdleTimeout"], 
					vmShare = (bool) json["vmShare"], 
					kvmEncryption = (bool) json["kvmEncryption"], 
					disableLocalPortOutput = (bool) json["disableLocalPortOutput"], 
					controlPriority = (KvmManager.ControlPriority) (int) json["controlPriority"], 
					resetPinMode = (KvmManager.ResetPinMode) (int) json["resetPinMode"], 
					sshDpa = (bool) json["sshDpa"], 
					urlDpa = (bool) json["urlDpa"], 
					allowIFrame = (bool) json["allowIFrame"], 
				}
				;
			}
		}

		/// <summary>
		/// Record of host, share name, image path and an SMBv1 flag. setVirtualMediaShares sends a
		/// list of these, and testVirtualMediaShare sends one together with separate credentials.
		/// </summary>
		public class VirtualMediaShare : ICloneable {
			public string host = "";
			public string shareName = "";
			public string imagePath = "";
			public bool enableSMBv1 = false;
			public VirtualMediaShare() {}
			/// <summary>
			/// Strings are immutable, so copying the references gives a record whose fields can be
			/// reassigned without affecting the original.
			/// </summary>
			public object Clone() {
				return new KvmManager.VirtualMediaShare {
					host = this.host, 
					shareName = this.shareName, 
					imagePath = this.imagePath, 
					enableSMBv1 = this.enableSMBv1, 
				}
				;
			}
			/// <summary>
			/// Writes all four fields as plain JSON strings and a boolean, with no conversion.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject {
					["host"] = this.host, 
					["shareName"] = this.shareName, 
					["imagePath"] = this.imagePath, 
					["enableSMBv1"] = this.enableSMBv1, 
				}
				;
			}
			/// <summary>
			/// Rebuilds the record from the keys Encode writes, so a share decoded from
			/// getVirtualMediaShares can be re-encoded for setVirtualMediaShares under the same
			/// keys.
			/// </summary>
			public static KvmManager.VirtualMediaShare Decode(JsonObject json, Agent agent) {
				return new KvmManager.VirtualMediaShare {
					host = (string) json["host"], 
					shareName = (string) json["shareName"], 
					imagePath = (string) json["imagePath"], 
					enableSMBv1 = (bool) json["enableSMBv1"], 
				}
				;
			}
		}

		/// <summary>
		/// Named integer codes. None of the methods here compares the int _ret_ of
		/// setSecuritySettings, setVirtualMediaShares or testVirtualMediaShare against them; those
		/// ints are passed back as received.
		/// </summary>
		public const int ERR_INVALID_ARGUMENT = 1;
		public const int ERR_VM_SHARE_INACCESSIBLE = 2;
		public const int ERR_IMAGE_NOT_USABLE = 3;
		/// <summary>
		/// Pair of access modes, one local and one remote, both defaulting to FULL_ACCESS. It is
		/// returned by getKvmAccessMode and carried twice by KvmAccessModeChangedEvent.
		/// </summary>
		public class KvmAccessFlags : ICloneable {
			public KvmManager.KvmAccessMode localAccess = KvmManager.KvmAccessMode.FULL_ACCESS;
			public KvmManager.KvmAccessMode remoteAccess = KvmManager.KvmAccessMode.FULL_ACCESS;
			public KvmAccessFlags() {}
			/// <summary>
			/// Both fields are enums, so this copy is fully independent of the original.
			/// </summary>
			public object Clone() {
				return new KvmManager.KvmAccessFlags {
					localAccess = this.localAccess, 
					remoteAccess = this.remoteAccess, 
				}
				;
			}
			/// <summary>
			/// Each mode is sent as its enum number, so VIEW_ONLY goes out as 1.0 and DENY as 2.0.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject {
					["localAccess"] = (double) (int) this.localAccess, 
					["remoteAccess"] = (double) (int) this.remoteAccess, 
				}
				;
			}
			/// <summary>
			/// Casts back through int without checking that the number is a defined KvmAccessMode.
			/// </summary>
			public static KvmManager.KvmAccessFlags Decode(JsonObject json, Agent agent) {
				return new KvmManager.KvmAccessFlags {
					localAccess = (KvmManager.KvmAccessMode) (int) json["localAccess"], 
					remoteAccess = (KvmManager.KvmAccessMode) (int) json["remoteAccess"], 
				}
				;
			}
		}

		/// <summary>
		/// One firmware entry as listed by getAvailableCimFirmwareVersions. All three fields are
		/// plain strings, copied and encoded without conversion.
		/// </summary>
		public class CimFirmwareInfo : ICloneable {
			public string cimType = "";
			public string hwVersion = "";
			public string fwVersion = "";
			public CimFirmwareInfo() {}
			public object Clone() {
				return new KvmManager.CimFirmwareInfo {
					cimType = this.cimType, 
					hwVersion = this.hwVersion, 
					fwVersion = this.fwVersion, 
				}
				;
			}
			public JsonObject Encode() {
				return new JsonObject {
					["cimType"] = this.cimType, 
					["hwVersion"] = this.hwVersion, 
					["fwVersion"] = this.fwVersion, 
				}
				;
			}
			public static KvmManager.CimFirmwareInfo Decode(JsonObject json, Agent agent) {
				return new KvmManager.CimFirmwareInfo {
					cimType = (string) json["cimType"], 
					hwVersion = (string) json["hwVersion"], 
					fwVersion = (string) json["fwVersion"], 
				}
				;
			}
		}

		/// <summary>
		/// One record from getCimUpdateHistory. Only timestamp needs conversion on the wire; the
		/// other fields map directly to JSON numbers, strings and booleans.
		/// </summary>
		public class CimUpdateHistoryEntry : ICloneable {
			public int port = 0;
			public string name = "";
			public string type = "";
			/// <summary>
			/// Defaults to tick 0 with DateTimeKind.Unspecified. ToUniversalTime in Encode treats
			/// an Unspecified value as local time, so encoding an untouched entry shifts it by the
			/// local offset before the epoch subtraction.
			/// </summary>
			public System.DateTime timestamp = new DateTime(0);
			public string oldVersion = "";
			public string imageVersion = "";
			public bool successful = false;
			public CimUpdateHistoryEntry() {}
			public object Clone() {
				return new KvmManager.CimUpdateHistoryEntry {
					port = this.port, 
					name = this.name, 
					type = this.type, 
					timestamp = this.timestamp, 
					oldVersion = this.oldVersion, 
					imageVersion = this.imageVersion, 
					successful = this.successful, 
				}
				;
			}
			/// <summary>
			/// Turns timestamp into whole seconds since the Unix epoch. The value is converted to
			/// UTC, the epoch's ticks are subtracted, and the difference is integer-divided by
			/// TicksPerSecond (10,000,000). A time 90.7 seconds after the epoch is 907,000,000
			/// ticks and is sent as 90. The fraction is dropped, and for times before the epoch the
			/// division truncates toward zero.
			/// </summary>
			public JsonObject Encode() {
				return new JsonObject {
					["port"] = (double) this.port, 
					["name"] = this.name, 
					["type"] = this.type, 
					["timestamp"] = (double) (((this.timestamp).ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond), 
					["oldVersion"] = this.oldVersion, 
					["imageVersion"] = this.imageVersion, 
					["successful"] = this.successful, 
				}
				;
			}
			/// <summary>
			/// Reverses Encode. Seconds are multiplied back to ticks, the epoch's ticks are added,
			/// and the result is marked UTC and then converted to local time. A value of 90 gives
			/// the epoch plus 90 seconds, shown in the local zone; sub-second parts dropped by
			/// Encode do not come back.
			/// </summary>
			public static KvmManager.CimUpdateHistoryEntry Decode(JsonObject json, Agent agent) {
				return new KvmManager.CimUpdateHistoryEntry {
					port = (int) json["port"], 
					name = (string) json["name"], 
					type = (string) json["type"], 
					timestamp = new DateTime(((long) json["timestamp"] * TimeSpan.TicksPerSecond) + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime(), 
					oldVersion = (string) json["oldVersion"], 
					imageVersion = (string) json["imageVersion"], 
					successful = (bool) json["successful"], 
				}
				;
			}
		}

		/// <summary>
		/// The integer values are the wire form, so renumbering or reordering members changes what
		/// is sent and how replies decode.
		/// </summary>
		public enum ControlPriority {
			PRIORITY_NONE = 0, 
			PRIORITY_LOCAL = 1, 
			PRIORITY_REMOTE = 2, 
		}

		/// <summary>
		/// Used for both fields of KvmAccessFlags; the numbers 0 to 2 are what travels in JSON.
		/// </summary>
		public enum KvmAccessMode {
			FULL_ACCESS = 0, 
			VIEW_ONLY = 1, 
			DENY = 2, 
		}


		/// <summary>
		/// SecuritySettings defaults to FACTORY_RESET, value 0; like the other enums it is sent as
		/// its number.
		/// </summary>
		public enum ResetPinMode {
			FACTORY_RESET = 0, 
			ADMIN_PASSWORD_RESET = 1, 
			DISABLE_ALL_RESET = 2, 
		}


		/// <summary>
		/// Result holders name their value _ret_, matching the reply key the methods read it from.
		/// </summary>
		public class GetKvmDeviceResult {
			public KvmDevice _ret_;
		}

		/// <summary>
		/// Filled with a List, so the sequence is already fully decoded when the caller receives
		/// it.
		/// </summary>
		public class GetKvmChannelsResult {
			public IEnumerable<KvmChannel> _ret_;
		}

		public class GetPowerSuppliesResult {
			public IEnumerable<PowerSupply> _ret_;
		}

		public class GetPowerDeviceManagerResult {
			public PowerDeviceManager _ret_;
		}

		public class GetDsamDeviceManagerResult {
			public DsamDeviceManager _ret_;
		}

		public class GetPortGroupManagerResult {
			public PortGroupManager _ret_;
		}

		public class GetKeySetManagerResult {
			public KeySetManager _ret_;
		}

		public class GetAutoScanResult {
			public AutoScan _ret_;
		}

		public class GetSecuritySettingsResult {
			public KvmManager.SecuritySettings _ret_;
		}

		/// <summary>
		/// Holds the int from the reply exactly as sent; no mapping to the ERR_ constants happens
		/// here.
		/// </summary>
		public class SetSecuritySettingsResult {
			public int _ret_;
		}

		public class GetVirtualMediaSharesResult {
			public IEnumerable<KvmManager.VirtualMediaShare> _ret_;
		}

		public class SetVirtualMediaSharesResult {
			public int _ret_;
		}

		/// <summary>
		/// Carries two reply values: the int under _ret_, and errorDetails read from its own key in
		/// the same reply object.
		/// </summary>
		public class TestVirtualMediaShareResult {
			public int _ret_;
			public string errorDetails;
		}

		public class GetKvmAccessModeResult {
			public KvmManager.KvmAccessFlags _ret_;
		}

		public class GetAvailableCimFirmwareVersionsResult {
			public IEnumerable<KvmManager.CimFirmwareInfo> _ret_;
		}

		public class GetCimUpdateHistoryResult {
			public IEnumerable<KvmManager.CimUpdateHistoryEntry> _ret_;
		}

		/// <summary>
		/// Empty because startCimUpdate reads nothing from its reply.
		/// </summary>
		public class StartCimUpdateResult {
		}

		/// <summary>
		/// Event carrying the settings before and after a change. Its typeInfo names UserEvent's
		/// typeInfo as parent, matching the C# base class, and both fields start as default
		/// SecuritySettings rather than null.
		/// </summary>
		public class KvmSecuritySettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.KvmSecuritySettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

			public KvmManager.SecuritySettings oldSettings = new KvmManager.SecuritySettings();
			public KvmManager.SecuritySettings newSettings = new KvmManager.SecuritySettings();
		}

		/// <summary>
		/// Holds only the new list of shares, which starts as an empty List rather than null.
		/// </summary>
		public class VirtualMediaSharesChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.VirtualMediaSharesChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

			public IEnumerable<KvmManager.VirtualMediaShare> newShares = new List<KvmManager.VirtualMediaShare>();
		}

		/// <summary>
		/// Unlike the other events here, this one derives from idl.Event rather than UserEvent, and
		/// its typeInfo parent follows that.
		/// </summary>
		public class KvmAccessModeChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.KvmAccessModeChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

			public KvmManager.KvmAccessFlags oldAccessFlags = new KvmManager.KvmAccessFlags();
			public KvmManager.KvmAccessFlags newAccessFlags = new KvmManager.KvmAccessFlags();
		}

		/// <summary>
		/// Base for the started and completed firmware events, holding the versions before and
		/// after; both strings default to empty.
		/// </summary>
		public class CimFirmwareUpdateEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.CimFirmwareUpdateEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

			public string oldVersion = "";
			public string newVersion = "";
		}

		/// <summary>
		/// Adds no fields. Only its own typeInfo, chained to CimFirmwareUpdateEvent's, tells it
		/// apart from the completed event.
		/// </summary>
		public class CimFirmwareUpdateStartedEvent : KvmManager.CimFirmwareUpdateEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.CimFirmwareUpdateStartedEvent:1.0.0", KvmManager.CimFirmwareUpdateEvent.typeInfo);

		}

		public class CimFirmwareUpdateCompletedEvent : KvmManager.CimFirmwareUpdateEvent {
			public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmManager.CimFirmwareUpdateCompletedEvent:1.0.0", KvmManager.CimFirmwareUpdateEvent.typeInfo);

		}
		/// <summary>
		/// Lets the caller state the type info explicitly, as StaticCast does to keep an existing
		/// proxy's static type.
		/// </summary>
		public KvmManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
		}

		/// <summary>
		/// Binds to the remote object named by rid using this interface's own typeInfo.
		/// </summary>
		public KvmManager(Agent agent, string rid) : this(agent, rid, typeInfo) {
		}

		/// <summary>
		/// Re-wraps any proxy as a KvmManager using its Agent, Rid and StaticTypeInfo, so the new
		/// proxy addresses the same remote object; a null proxy gives null.
		/// </summary>
		public static KvmManager StaticCast(ObjectProxy proxy) {
			return proxy == null ? null : new KvmManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo)  ;
		}

		/// <summary>
		/// Blocking call with no arguments, so null is passed as the argument object. The reply's
		/// _ret_ is decoded as a generic object reference and then narrowed with
		/// KvmDevice.StaticCast. Exceptions from RpcCall or from decoding reach the caller
		/// directly.
		/// </summary>
		public KvmManager.GetKvmDeviceResult getKvmDevice() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getKvmDevice", _argsStruct);
		KvmManager.GetKvmDeviceResult _result = new KvmManager.GetKvmDeviceResult {
			_ret_ = KvmDevice.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		/// <summary>
		/// Shorthand for the full overload with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmDevice(AsyncRpcResponse<KvmManager.GetKvmDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getKvmDevice(rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// The callback runs when the reply arrives. Decoding and the call to rsp both sit inside
		/// the try, so an exception from either is passed to fail. fail is also handed to RpcCall
		/// itself, and the AsyncRequest returned by RpcCall is passed back unchanged.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmDevice(AsyncRpcResponse<KvmManager.GetKvmDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getKvmDevice", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetKvmDeviceResult _resultOut = new KvmManager.GetKvmDeviceResult {
					_ret_ = KvmDevice.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				// rsp is called only after the whole result is built, so it never sees a partly
				// decoded result.
				rsp(_resultOut);
			}
			catch (Exception e) {
				// A null fail is allowed; in that case the exception is discarded.
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Decodes the reply's _ret_ array element by element into KvmChannel proxies. Wrapping the
		/// query in a List runs it now, so a malformed element throws here rather than when the
		/// caller enumerates. An empty array gives an empty list.
		/// </summary>
		public KvmManager.GetKvmChannelsResult getKvmChannels() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getKvmChannels", _argsStruct);
		KvmManager.GetKvmChannelsResult _result = new KvmManager.GetKvmChannelsResult {
			_ret_ = new List<KvmChannel>(from _value in _ret["_ret_"].AsJsonArray select KvmChannel.StaticCast(ObjectProxy.Decode((JsonObject) _value, this.agent)) 			), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmChannels(AsyncRpcResponse<KvmManager.GetKvmChannelsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getKvmChannels(rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// Same callback shape as getKvmDevice, but the List forces every element to decode inside
		/// the try. One bad element therefore sends the whole reply to fail, and rsp is not called.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmChannels(AsyncRpcResponse<KvmManager.GetKvmChannelsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getKvmChannels", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetKvmChannelsResult _resultOut = new KvmManager.GetKvmChannelsResult {
					_ret_ = new List<KvmChannel>(from _value in _result["_ret_"].AsJsonArray select KvmChannel.StaticCast(ObjectProxy.Decode((JsonObject) _value, this.agent)) 					),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Same shape as getKvmChannels, with each array element narrowed to PowerSupply.
		/// </summary>
		public KvmManager.GetPowerSuppliesResult getPowerSupplies() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getPowerSupplies", _argsStruct);
		KvmManager.GetPowerSuppliesResult _result = new KvmManager.GetPowerSuppliesResult {
			_ret_ = new List<PowerSupply>(from _value in _ret["_ret_"].AsJsonArray select PowerSupply.StaticCast(ObjectProxy.Decode((JsonObject) _value, this.agent)) 			), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerSupplies(AsyncRpcResponse<KvmManager.GetPowerSuppliesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getPowerSupplies(rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// Element decoding happens inside the callback's try, as in getKvmChannels.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerSupplies(AsyncRpcResponse<KvmManager.GetPowerSuppliesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getPowerSupplies", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetPowerSuppliesResult _resultOut = new KvmManager.GetPowerSuppliesResult {
					_ret_ = new List<PowerSupply>(from _value in _result["_ret_"].AsJsonArray select PowerSupply.StaticCast(ObjectProxy.Decode((JsonObject) _value, this.agent)) 					),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// The reply holds a reference to another remote object, narrowed with
		/// PowerDeviceManager.StaticCast; calls on it go through the same Agent.
		/// </summary>
		public KvmManager.GetPowerDeviceManagerResult getPowerDeviceManager() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getPowerDeviceManager", _argsStruct);
		KvmManager.GetPowerDeviceManagerResult _result = new KvmManager.GetPowerDeviceManagerResult {
			_ret_ = PowerDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerDeviceManager(AsyncRpcResponse<KvmManager.GetPowerDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getPowerDeviceManager(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerDeviceManager(AsyncRpcResponse<KvmManager.GetPowerDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getPowerDeviceManager", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetPowerDeviceManagerResult _resultOut = new KvmManager.GetPowerDeviceManagerResult {
					_ret_ = PowerDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Same pattern as getPowerDeviceManager, narrowed to DsamDeviceManager.
		/// </summary>
		public KvmManager.GetDsamDeviceManagerResult getDsamDeviceManager() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getDsamDeviceManager", _argsStruct);
		KvmManager.GetDsamDeviceManagerResult _result = new KvmManager.GetDsamDeviceManagerResult {
			_ret_ = DsamDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDsamDeviceManager(AsyncRpcResponse<KvmManager.GetDsamDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getDsamDeviceManager(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getDsamDeviceManager(AsyncRpcResponse<KvmManager.GetDsamDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getDsamDeviceManager", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetDsamDeviceManagerResult _resultOut = new KvmManager.GetDsamDeviceManagerResult {
					_ret_ = DsamDeviceManager.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Same pattern, narrowed to PortGroupManager.
		/// </summary>
		public KvmManager.GetPortGroupManagerResult getPortGroupManager() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getPortGroupManager", _argsStruct);
		KvmManager.GetPortGroupManagerResult _result = new KvmManager.GetPortGroupManagerResult {
			_ret_ = PortGroupManager.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroupManager(AsyncRpcResponse<KvmManager.GetPortGroupManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getPortGroupManager(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPortGroupManager(AsyncRpcResponse<KvmManager.GetPortGroupManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getPortGroupManager", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetPortGroupManagerResult _resultOut = new KvmManager.GetPortGroupManagerResult {
					_ret_ = PortGroupManager.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Same pattern, narrowed to KeySetManager.
		/// </summary>
		public KvmManager.GetKeySetManagerResult getKeySetManager() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getKeySetManager", _argsStruct);
		KvmManager.GetKeySetManagerResult _result = new KvmManager.GetKeySetManagerResult {
			_ret_ = KeySetManager.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKeySetManager(AsyncRpcResponse<KvmManager.GetKeySetManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getKeySetManager(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKeySetManager(AsyncRpcResponse<KvmManager.GetKeySetManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getKeySetManager", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetKeySetManagerResult _resultOut = new KvmManager.GetKeySetManagerResult {
					_ret_ = KeySetManager.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Same pattern, narrowed to AutoScan.
		/// </summary>
		public KvmManager.GetAutoScanResult getAutoScan() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getAutoScan", _argsStruct);
		KvmManager.GetAutoScanResult _result = new KvmManager.GetAutoScanResult {
			_ret_ = AutoScan.StaticCast(ObjectProxy.Decode((JsonObject) _ret["_ret_"], this.agent)), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAutoScan(AsyncRpcResponse<KvmManager.GetAutoScanResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getAutoScan(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAutoScan(AsyncRpcResponse<KvmManager.GetAutoScanResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getAutoScan", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetAutoScanResult _resultOut = new KvmManager.GetAutoScanResult {
					_ret_ = AutoScan.StaticCast(ObjectProxy.Decode((JsonObject) _result["_ret_"], this.agent)),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Here _ret_ is a record, not an object reference, so it goes through
		/// SecuritySettings.Decode instead of ObjectProxy.Decode.
		/// </summary>
		public KvmManager.GetSecuritySettingsResult getSecuritySettings() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getSecuritySettings", _argsStruct);
		KvmManager.GetSecuritySettingsResult _result = new KvmManager.GetSecuritySettingsResult {
			_ret_ = KvmManager.SecuritySettings.Decode((JsonObject) _ret["_ret_"], this.agent), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSecuritySettings(AsyncRpcResponse<KvmManager.GetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getSecuritySettings(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSecuritySettings(AsyncRpcResponse<KvmManager.GetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getSecuritySettings", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetSecuritySettingsResult _resultOut = new KvmManager.GetSecuritySettingsResult {
					_ret_ = KvmManager.SecuritySettings.Decode((JsonObject) _result["_ret_"], this.agent),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Sends the whole settings record under the key "settings" and returns the int under _ret_
		/// unchanged. A null settings throws NullReferenceException at Encode before any call is
		/// made.
		/// </summary>
		public KvmManager.SetSecuritySettingsResult setSecuritySettings(KvmManager.SecuritySettings settings) {
		JsonObject _argsStruct = new JsonObject {
			 ["settings"] = settings.Encode(), 		}
		;
		JsonObject _ret = this.RpcCall("setSecuritySettings", _argsStruct);
		KvmManager.SetSecuritySettingsResult _result = new KvmManager.SetSecuritySettingsResult {
			_ret_ = (int) _ret["_ret_"], 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSecuritySettings(KvmManager.SecuritySettings settings, AsyncRpcResponse<KvmManager.SetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.setSecuritySettings(settings, rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// Arguments are encoded before the request is sent. If encoding throws, fail is called
		/// when set, null is returned instead of an AsyncRequest, and no request goes out, so
		/// callers must allow for a null return.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSecuritySettings(KvmManager.SecuritySettings settings, AsyncRpcResponse<KvmManager.SetSecuritySettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = new JsonObject {}
		;
		try {
			_argsStruct["settings"] = settings.Encode();
		}
		catch (Exception e) {
			if (fail != null)
				fail(e);
			// Returning here means rsp is never called for this attempt.
			return null;
		}
		
		return (RpcCall("setSecuritySettings", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.SetSecuritySettingsResult _resultOut = new KvmManager.SetSecuritySettingsResult {
					_ret_ = (int) _result["_ret_"],				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Shares are records, decoded with VirtualMediaShare.Decode for each element of _ret_; the
		/// List makes decoding eager.
		/// </summary>
		public KvmManager.GetVirtualMediaSharesResult getVirtualMediaShares() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getVirtualMediaShares", _argsStruct);
		KvmManager.GetVirtualMediaSharesResult _result = new KvmManager.GetVirtualMediaSharesResult {
			_ret_ = new List<KvmManager.VirtualMediaShare>(from _value in _ret["_ret_"].AsJsonArray select KvmManager.VirtualMediaShare.Decode((JsonObject) _value, this.agent) 			), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getVirtualMediaShares(AsyncRpcResponse<KvmManager.GetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getVirtualMediaShares(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getVirtualMediaShares(AsyncRpcResponse<KvmManager.GetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getVirtualMediaShares", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetVirtualMediaSharesResult _resultOut = new KvmManager.GetVirtualMediaSharesResult {
					_ret_ = new List<KvmManager.VirtualMediaShare>(from _value in _result["_ret_"].AsJsonArray select KvmManager.VirtualMediaShare.Decode((JsonObject) _value, this.agent) 					),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// The whole list is sent in one call under "shares". The JsonArray constructor enumerates
		/// it at once, so a null list or a null element throws here before RpcCall; an empty list
		/// sends an empty array.
		/// </summary>
		public KvmManager.SetVirtualMediaSharesResult setVirtualMediaShares(IEnumerable<KvmManager.VirtualMediaShare> shares) {
		JsonObject _argsStruct = new JsonObject {
			 ["shares"] = new JsonArray(from _value in shares select (JsonValue) _value.Encode()), 		}
		;
		JsonObject _ret = this.RpcCall("setVirtualMediaShares", _argsStruct);
		KvmManager.SetVirtualMediaSharesResult _result = new KvmManager.SetVirtualMediaSharesResult {
			_ret_ = (int) _ret["_ret_"], 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setVirtualMediaShares(IEnumerable<KvmManager.VirtualMediaShare> shares, AsyncRpcResponse<KvmManager.SetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.setVirtualMediaShares(shares, rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// Encoding errors in the list, such as a null element, are caught and routed to fail with
		/// a null return, as in setSecuritySettings.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest setVirtualMediaShares(IEnumerable<KvmManager.VirtualMediaShare> shares, AsyncRpcResponse<KvmManager.SetVirtualMediaSharesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = new JsonObject {}
		;
		try {
			_argsStruct["shares"] = new JsonArray(from _value in shares select (JsonValue) _value.Encode());
		}
		catch (Exception e) {
			if (fail != null)
				fail(e);
			return null;
		}
		
		return (RpcCall("setVirtualMediaShares", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.SetVirtualMediaSharesResult _resultOut = new KvmManager.SetVirtualMediaSharesResult {
					_ret_ = (int) _result["_ret_"],				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Sends the share with username and password as separate keys, since the credentials are
		/// not part of VirtualMediaShare. The result carries the int code and errorDetails from the
		/// same reply.
		/// </summary>
		public KvmManager.TestVirtualMediaShareResult testVirtualMediaShare(KvmManager.VirtualMediaShare share, string username, string password) {
		JsonObject _argsStruct = new JsonObject {
			 ["share"] = share.Encode(), 
			 ["username"] = username, 
			 ["password"] = password, 		}
		;
		JsonObject _ret = this.RpcCall("testVirtualMediaShare", _argsStruct);
		KvmManager.TestVirtualMediaShareResult _result = new KvmManager.TestVirtualMediaShareResult {
			_ret_ = (int) _ret["_ret_"], 
			 errorDetails = (string) _ret["errorDetails"], 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest testVirtualMediaShare(KvmManager.VirtualMediaShare share, string username, string password, AsyncRpcResponse<KvmManager.TestVirtualMediaShareResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.testVirtualMediaShare(share, username, password, rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// All three arguments are written inside one try. A null share makes Encode throw, and
		/// that is routed to fail with a null return.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest testVirtualMediaShare(KvmManager.VirtualMediaShare share, string username, string password, AsyncRpcResponse<KvmManager.TestVirtualMediaShareResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = new JsonObject {}
		;
		try {
			_argsStruct["share"] = share.Encode();
			_argsStruct["username"] = username;
			_argsStruct["password"] = password;
		}
		catch (Exception e) {
			if (fail != null)
				fail(e);
			return null;
		}
		
		return (RpcCall("testVirtualMediaShare", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.TestVirtualMediaShareResult _resultOut = new KvmManager.TestVirtualMediaShareResult {
					_ret_ = (int) _result["_ret_"], 					 errorDetails = (string) _result["errorDetails"], 				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Decodes _ret_ through KvmAccessFlags.Decode, so both modes arrive as enum values cast
		/// from their numbers.
		/// </summary>
		public KvmManager.GetKvmAccessModeResult getKvmAccessMode() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getKvmAccessMode", _argsStruct);
		KvmManager.GetKvmAccessModeResult _result = new KvmManager.GetKvmAccessModeResult {
			_ret_ = KvmManager.KvmAccessFlags.Decode((JsonObject) _ret["_ret_"], this.agent), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmAccessMode(AsyncRpcResponse<KvmManager.GetKvmAccessModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getKvmAccessMode(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getKvmAccessMode(AsyncRpcResponse<KvmManager.GetKvmAccessModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getKvmAccessMode", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetKvmAccessModeResult _resultOut = new KvmManager.GetKvmAccessModeResult {
					_ret_ = KvmManager.KvmAccessFlags.Decode((JsonObject) _result["_ret_"], this.agent),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Each element becomes a CimFirmwareInfo through its Decode, and the list keeps the
		/// reply's order.
		/// </summary>
		public KvmManager.GetAvailableCimFirmwareVersionsResult getAvailableCimFirmwareVersions() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getAvailableCimFirmwareVersions", _argsStruct);
		KvmManager.GetAvailableCimFirmwareVersionsResult _result = new KvmManager.GetAvailableCimFirmwareVersionsResult {
			_ret_ = new List<KvmManager.CimFirmwareInfo>(from _value in _ret["_ret_"].AsJsonArray select KvmManager.CimFirmwareInfo.Decode((JsonObject) _value, this.agent) 			), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAvailableCimFirmwareVersions(AsyncRpcResponse<KvmManager.GetAvailableCimFirmwareVersionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getAvailableCimFirmwareVersions(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getAvailableCimFirmwareVersions(AsyncRpcResponse<KvmManager.GetAvailableCimFirmwareVersionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getAvailableCimFirmwareVersions", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetAvailableCimFirmwareVersionsResult _resultOut = new KvmManager.GetAvailableCimFirmwareVersionsResult {
					_ret_ = new List<KvmManager.CimFirmwareInfo>(from _value in _result["_ret_"].AsJsonArray select KvmManager.CimFirmwareInfo.Decode((JsonObject) _value, this.agent) 					),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Each entry's timestamp is converted from epoch seconds to local time during decoding, as
		/// in CimUpdateHistoryEntry.Decode.
		/// </summary>
		public KvmManager.GetCimUpdateHistoryResult getCimUpdateHistory() {
		JsonObject _argsStruct = null;
		JsonObject _ret = this.RpcCall("getCimUpdateHistory", _argsStruct);
		KvmManager.GetCimUpdateHistoryResult _result = new KvmManager.GetCimUpdateHistoryResult {
			_ret_ = new List<KvmManager.CimUpdateHistoryEntry>(from _value in _ret["_ret_"].AsJsonArray select KvmManager.CimUpdateHistoryEntry.Decode((JsonObject) _value, this.agent) 			), 		}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimUpdateHistory(AsyncRpcResponse<KvmManager.GetCimUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.getCimUpdateHistory(rsp, fail, RpcCtrl.Default));
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimUpdateHistory(AsyncRpcResponse<KvmManager.GetCimUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = null;
		return (RpcCall("getCimUpdateHistory", _argsStruct, (JsonObject _result) => {
			try {
				KvmManager.GetCimUpdateHistoryResult _resultOut = new KvmManager.GetCimUpdateHistoryResult {
					_ret_ = new List<KvmManager.CimUpdateHistoryEntry>(from _value in _result["_ret_"].AsJsonArray select KvmManager.CimUpdateHistoryEntry.Decode((JsonObject) _value, this.agent) 					),				}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}

		/// <summary>
		/// Sends the ports as an array in which a null port becomes JSON null instead of throwing,
		/// unlike a null element in setVirtualMediaShares. The reply is fetched, but nothing is
		/// read from it, so the returned StartCimUpdateResult is empty.
		/// </summary>
		public KvmManager.StartCimUpdateResult startCimUpdate(IEnumerable<KvmPort> ports) {
		JsonObject _argsStruct = new JsonObject {
			 ["ports"] = new JsonArray(from _value in ports select (_value!=null) ? _value.Encode() : JsonValue.Null), 		}
		;
		JsonObject _ret = this.RpcCall("startCimUpdate", _argsStruct);
		KvmManager.StartCimUpdateResult _result = new KvmManager.StartCimUpdateResult {}
		;
			return (_result);
	}

		public Com.Jalsarix.XerusKvm.Util.AsyncRequest startCimUpdate(IEnumerable<KvmPort> ports, AsyncRpcResponse<KvmManager.StartCimUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			 return (this.startCimUpdate(ports, rsp, fail, RpcCtrl.Default));
	}

		/// <summary>
		/// A null ports sequence still throws from the query and is routed to fail with a null
		/// return; null elements are encoded as JSON null.
		/// </summary>
		public Com.Jalsarix.XerusKvm.Util.AsyncRequest startCimUpdate(IEnumerable<KvmPort> ports, AsyncRpcResponse<KvmManager.StartCimUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject _argsStruct = new JsonObject {}
		;
		try {
			_argsStruct["ports"] = new JsonArray(from _value in ports select (_value!=null) ? _value.Encode() : JsonValue.Null);
		}
		catch (Exception e) {
			if (fail != null)
				fail(e);
			return null;
		}
		
		return (RpcCall("startCimUpdate", _argsStruct, (JsonObject _result) => {
			try {
				// The reply content is ignored; rsp receives an empty result once the callback
				// runs.
				KvmManager.StartCimUpdateResult _resultOut = new KvmManager.StartCimUpdateResult {}
				;

				rsp(_resultOut);
			}
			catch (Exception e) {
				if (fail != null)
					fail(e);
			}
		}
		, fail, rpcCtrl))
		;
	}
	}

}
