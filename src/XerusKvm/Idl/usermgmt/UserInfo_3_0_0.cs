/*
 * Defines the JSON-encodable records that describe a user account on the device, and the event
 * types raised about accounts and roles. Each record type has a field-by-field Clone, an Encode
 * that writes every field under its own name, and a static Decode that reads those names back.
 * UserInfo_3_0_0 and Account_3_0_0 hand their nested members to the Encode and Decode of AuxInfo,
 * SnmpV3Settings_2_0_0, Preferences and UserInfo_3_0_0. The event classes add at most one string
 * field of their own, plus a TypeInfo chained to their parent's TypeInfo.
 */
using System.Linq;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
	public class UserInfo_3_0_0 : System.ICloneable {
		/// <summary>
		/// Role ids travel as a JSON array of integers; Decode always replaces this field with a
		/// fresh List&lt;int&gt;.
		/// </summary>
		public System.Collections.Generic.IEnumerable<int> roleIds = new System.Collections.Generic.List<int>();
/// <summary>
/// Whether or not this account is enabled. It can not be used to log in to the
/// device when it is administratively disabled. Also, this account does not
/// receive any queries or traps with SNMPv3.
/// </summary>
		public bool enabled = false;
		public bool locked = false;
		public bool blocked = false;
		public bool needPasswordChange = false;
		public bool forceLocalAuth = false;
		public AuxInfo auxInfo = new AuxInfo();
		public SnmpV3Settings_2_0_0 snmpV3Settings = new SnmpV3Settings_2_0_0();
		public string sshPublicKey = "";
		public Preferences preferences = new Preferences();
		public UserInfo_3_0_0() {
		}
		/// <summary>
		/// The copy is shallow. roleIds, auxInfo, snmpV3Settings and preferences are shared with
		/// the original, so changing a nested object on the clone also changes it here. Only the
		/// bools and the sshPublicKey reference are independent.
		/// </summary>
		public object Clone() {
			UserInfo_3_0_0 clone = new UserInfo_3_0_0();
			clone.roleIds = this.roleIds;
			clone.enabled = this.enabled;
			clone.locked = this.locked;
			clone.blocked = this.blocked;
			clone.needPasswordChange = this.needPasswordChange;
			clone.forceLocalAuth = this.forceLocalAuth;
			clone.auxInfo = this.auxInfo;
			clone.snmpV3Settings = this.snmpV3Settings;
			clone.sshPublicKey = this.sshPublicKey;
			clone.preferences = this.preferences;
			return clone;
		}
		public LightJson.JsonObject Encode() {
			// Nested records are written by their own Encode, so a null auxInfo, snmpV3Settings or
			// preferences throws NullReferenceException. roleIds is copied into a JsonArray; for
			// example, ids 3 and 7 become the JSON array [3,7].
			return new LightJson.JsonObject {
				["enabled"] = this.enabled,
				["locked"] = this.locked,
				["blocked"] = this.blocked,
				["needPasswordChange"] = this.needPasswordChange,
				["forceLocalAuth"] = this.forceLocalAuth,
				["auxInfo"] = this.auxInfo.Encode(),
				["snmpV3Settings"] = this.snmpV3Settings.Encode(),
				["sshPublicKey"] = this.sshPublicKey,
				["preferences"] = this.preferences.Encode(),
				["roleIds"] = new LightJson.JsonArray((from _value in this.roleIds select (LightJson.JsonValue)System.Convert.ToInt32(_value)))
			};
		}
		public static UserInfo_3_0_0 Decode(LightJson.JsonObject json, Agent agent) {
			// Every key Encode writes is read back here. The roleIds elements are cast to int one
			// by one and collected into a new List<int>, so [3,7] decodes to a list holding 3 and
			// 7.
			return new UserInfo_3_0_0 { enabled = ((bool)json["enabled"]), locked = ((bool)json["locked"]), blocked = ((bool)json["blocked"]), needPasswordChange = ((bool)json["needPasswordChange"]), forceLocalAuth = ((bool)json["forceLocalAuth"]), auxInfo = AuxInfo.Decode((LightJson.JsonObject)json["auxInfo"], agent), snmpV3Settings = SnmpV3Settings_2_0_0.Decode((LightJson.JsonObject)json["snmpV3Settings"], agent), sshPublicKey = ((string)json["sshPublicKey"]), preferences = Preferences.Decode((LightJson.JsonObject)json["preferences"], agent), roleIds = new System.Collections.Generic.List<int>(from _value in json["roleIds"].AsJsonArray select (int)_value) };
		}
	}

	/// <summary>
	/// Adds the username field that AccountAdded, AccountChanged_3_0_0 and AccountRemoved inherit.
	/// </summary>
	public class AccountEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
		/// <summary>
		/// Chains this type's TypeInfo under UserEvent's; the three account subclasses chain theirs
		/// under this one in turn.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
		public string username = "";
	}

	public class Preferences : System.ICloneable {
		public TemperatureEnum temperatureUnit = TemperatureEnum.DEG_C;
		public LengthEnum lengthUnit = LengthEnum.METER;
		public PressureEnum pressureUnit = PressureEnum.PASCAL;
		public Preferences() {
		}
		public object Clone() {
			Preferences clone = new Preferences();
			clone.temperatureUnit = this.temperatureUnit;
			clone.lengthUnit = this.lengthUnit;
			clone.pressureUnit = this.pressureUnit;
			return clone;
		}
		public LightJson.JsonObject Encode() {
			// Units are sent as the enums' integer values, not as their names.
			return new LightJson.JsonObject {
				["temperatureUnit"] = (int)this.temperatureUnit,
				["lengthUnit"] = (int)this.lengthUnit,
				["pressureUnit"] = (int)this.pressureUnit
			};
		}
		public static Preferences Decode(LightJson.JsonObject json, Agent agent) {
			// Each integer is cast straight back to its enum type. C# accepts values that have no
			// named member, so an unknown unit code decodes without error.
			return new Preferences { temperatureUnit = ((TemperatureEnum)(int)json["temperatureUnit"]), lengthUnit = ((LengthEnum)(int)json["lengthUnit"]), pressureUnit = ((PressureEnum)(int)json["pressureUnit"]) };
		}
	}

	public class UserCapabilities : System.ICloneable {
		public bool canSetPassword = false;
		public bool canSetPreferences = false;
		public UserCapabilities() {
		}
		public object Clone() {
			UserCapabilities clone = new UserCapabilities();
			clone.canSetPassword = this.canSetPassword;
			clone.canSetPreferences = this.canSetPreferences;
			return clone;
		}
		public LightJson.JsonObject Encode() {
			return new LightJson.JsonObject {
				["canSetPassword"] = this.canSetPassword,
				["canSetPreferences"] = this.canSetPreferences
			};
		}
		public static UserCapabilities Decode(LightJson.JsonObject json, Agent agent) {
			return new UserCapabilities { canSetPassword = ((bool)json["canSetPassword"]), canSetPreferences = ((bool)json["canSetPreferences"]) };
		}
	}

	public class Account_3_0_0 : System.ICloneable {
		public string name = "";
		public UserInfo_3_0_0 info = new UserInfo_3_0_0();
		public Account_3_0_0() {
		}
		public object Clone() {
			Account_3_0_0 clone = new Account_3_0_0();
			clone.name = this.name;
			// Shallow copy: the clone shares the same UserInfo_3_0_0 instance, so edits to the
			// clone's info also show in the original.
			clone.info = this.info;
			return clone;
		}
		public LightJson.JsonObject Encode() {
			return new LightJson.JsonObject {
				["name"] = this.name,
				["info"] = this.info.Encode()
			};
		}
		public static Account_3_0_0 Decode(LightJson.JsonObject json, Agent agent) {
			// The nested info object is decoded with UserInfo_3_0_0.Decode, which receives the
			// same agent.
			return new Account_3_0_0 { name = ((string)json["name"]), info = UserInfo_3_0_0.Decode((LightJson.JsonObject)json["info"], agent) };
		}
	}

	public class AccountAdded : AccountEvent {
		public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountAdded:1.0.0", AccountEvent.typeInfo);
	}

	public class RoleEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
		public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
		public string rolename = "";
	}

	public class AccountChanged_3_0_0 : AccountEvent {
		/// <summary>
		/// Declared with new because it hides the typeInfo inherited from AccountEvent. Its version
		/// segment is 3.0.0, while its parent's is 1.0.0.
		/// </summary>
		public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.AccountChanged:3.0.0", AccountEvent.typeInfo);
	}

	public class AuxInfo : System.ICloneable {
		public string fullname = "";
		public string telephone = "";
		public string eMail = "";
		public AuxInfo() {
		}
		public object Clone() {
			AuxInfo clone = new AuxInfo();
			clone.fullname = this.fullname;
			clone.telephone = this.telephone;
			clone.eMail = this.eMail;
			return clone;
		}
		public LightJson.JsonObject Encode() {
			return new LightJson.JsonObject {
				["fullname"] = this.fullname,
				["telephone"] = this.telephone,
				["eMail"] = this.eMail
			};
		}
		public static AuxInfo Decode(LightJson.JsonObject json, Agent agent) {
			// All three strings are read by cast, so Decode(Encode()) gives back the same
			// fullname, telephone and eMail.
			return new AuxInfo { fullname = ((string)json["fullname"]), telephone = ((string)json["telephone"]), eMail = ((string)json["eMail"]) };
		}
	}

	public class AccountRemoved : AccountEvent {
		/// <summary>
		/// Chained under AccountEvent.typeInfo, as are AccountAdded and AccountChanged_3_0_0.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountRemoved:1.0.0", AccountEvent.typeInfo);
	}
}
