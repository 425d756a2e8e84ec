/*
 * Converts device-manager event value objects to and from LightJson objects, with one codec class
 * per event type. Each codec extends the codec of its event's parent type. On encode it lets the
 * base codec write the inherited fields into the same JsonObject before adding its own. On decode
 * it makes or reuses the concrete event instance, passes that instance to the base codec, then
 * reads its own keys. Register adds one shared codec instance to ValueObjectCodec under the
 * event's typeInfo.
 */
using LightJson;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_0;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// DeviceAddedEvent declares no fields of its own here, so its JSON holds only what
	/// DeviceEvent_ValObjCodec writes.
	/// </summary>
	public class DeviceAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0.DeviceEvent_ValObjCodec
	{
		public DeviceAddedEvent_ValObjCodec()
		{
			;
		}

		/// <summary>
		/// Pairs DeviceAddedEvent.typeInfo with a new instance of this codec in ValueObjectCodec;
		/// that one instance then serves every value of the type.
		/// </summary>
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(DeviceAddedEvent.typeInfo, new DeviceAddedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			// The parent codec writes the inherited keys first, into the same json object this
			// method received.
			base.EncodeValObj(json, vo);
			DeviceAddedEvent dae = (DeviceAddedEvent)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			DeviceAddedEvent dae;
			// A null vo asks for a new object; a non-null vo is filled in place, which is how a
			// derived codec passes its own instance up to this one.
			if (null == vo) {
				dae = new DeviceAddedEvent();
			} else {
				dae = (DeviceAddedEvent)vo;
			}

			// The value returned by the base call is not used; the base must fill dae itself, and
			// dae is what this method returns.
			base.DecodeValObj(dae, json, agent);

			return dae;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// Mirrors the added-event codec: DeviceRemovedEvent adds no keys beyond those handled by
	/// DeviceEvent_ValObjCodec.
	/// </summary>
	public class DeviceRemovedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0.DeviceEvent_ValObjCodec
	{
		public DeviceRemovedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(DeviceRemovedEvent.typeInfo, new DeviceRemovedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			DeviceRemovedEvent dre = (DeviceRemovedEvent)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			DeviceRemovedEvent dre;
			if (null == vo) {
				dre = new DeviceRemovedEvent();
			} else {
				dre = (DeviceRemovedEvent)vo;
			}

			base.DecodeValObj(dre, json, agent);

			return dre;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// Extends the generic Event codec and adds four keys: oldVersion, newVersion, serial and
	/// state.
	/// </summary>
	public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
	{
		public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			DeviceFirmwareUpdateStateChangedEvent value = (DeviceFirmwareUpdateStateChangedEvent)vo;
			json["oldVersion"] = value.oldVersion;
			json["newVersion"] = value.newVersion;
			json["serial"] = value.serial;
			// The enum is stored as its underlying integer, carried as a JSON number (a double),
			// so a state whose value is 3 is written as 3.0.
			json["state"] = (double)(int)value.state;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			DeviceFirmwareUpdateStateChangedEvent value;
			if (null == vo) {
				value = new DeviceFirmwareUpdateStateChangedEvent();
			} else {
				value = (DeviceFirmwareUpdateStateChangedEvent)vo;
			}

			base.DecodeValObj(value, json, agent);
			value.oldVersion = (string)json["oldVersion"];
			value.newVersion = (string)json["newVersion"];
			value.serial = (string)json["serial"];
			// Reverses the encoding: 3.0 becomes the int 3, then the enum member with value 3. An
			// integer that matches no declared member is still cast, with no check.
			value.state = (DeviceFirmwareUpdateState)(int)json["state"];

			return value;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// The settings event extends the user-event codec and nests two Settings objects, each kept as
	/// its own JSON object.
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
	{
		public SettingsChangedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			SettingsChangedEvent sce = (SettingsChangedEvent)vo;
			// Each Settings value writes its own JSON, which is stored under a key, so the
			// settings fields never mix with the event's top-level keys.
			json["oldSettings"] = sce.oldSettings.Encode();
			json["newSettings"] = sce.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			SettingsChangedEvent sce;
			if (null == vo) {
				sce = new SettingsChangedEvent();
			} else {
				sce = (SettingsChangedEvent)vo;
			}

			base.DecodeValObj(sce, json, agent);
			// Settings.Decode receives the agent, as the value-object decoders here do, and takes
			// the nested object cast to JsonObject.
			sce.oldSettings = Settings.Decode((JsonObject)json["oldSettings"], agent);
			sce.newSettings = Settings.Decode((JsonObject)json["newSettings"], agent);

			return sce;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// PackageRemovedEvent adds no keys; all of its JSON comes from PackageEvent_ValObjCodec.
	/// </summary>
	public class PackageRemovedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0.PackageEvent_ValObjCodec
	{
		public PackageRemovedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(PackageRemovedEvent.typeInfo, new PackageRemovedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			PackageRemovedEvent prae = (PackageRemovedEvent)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			PackageRemovedEvent prae;
			if (null == vo) {
				prae = new PackageRemovedEvent();
			} else {
				prae = (PackageRemovedEvent)vo;
			}

			base.DecodeValObj(prae, json, agent);

			return prae;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0
{
	/// <summary>
	/// Same shape as the removed-package codec, registered under PackageAddedEvent.typeInfo.
	/// </summary>
	public class PackageAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_0.PackageEvent_ValObjCodec
	{
		public PackageAddedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(PackageAddedEvent.typeInfo, new PackageAddedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			PackageAddedEvent pae = (PackageAddedEvent)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			PackageAddedEvent pae;
			if (null == vo) {
				pae = new PackageAddedEvent();
			} else {
				pae = (PackageAddedEvent)vo;
			}

			base.DecodeValObj(pae, json, agent);

			return pae;
		}
	}
}
