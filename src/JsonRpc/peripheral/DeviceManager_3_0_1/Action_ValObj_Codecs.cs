/*
 * Converts device-manager event value objects to and from LightJson objects, with one codec class
 * per event type. Each class's Register adds an instance to ValueObjectCodec under that event
 * type's typeInfo. Encoding first lets the base codec write the inherited fields and then adds the
 * event's own fields to the same JsonObject. Decoding either creates a new event or fills the one
 * passed in, runs the base decoder on that same instance, and then reads the event's own fields.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_1
{
	public class DeviceAddedEvent_2_0_0_ValObjCodec : DeviceEvent_2_0_0_ValObjCodec
	{
		public DeviceAddedEvent_2_0_0_ValObjCodec()
		{
		}
		
		public static void Register()
		{
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0.typeInfo, new DeviceAddedEvent_2_0_0_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			// Device-added events add no fields of their own, so the JSON holds only what the base
			// device-event codec writes.
			base.EncodeValObj(json, vo);
			
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0 value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0) vo;
		}

		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0 value;
			// A null vo means this codec is the most-derived one and must create the object. A
			// non-null vo is an instance from a derived codec that this method fills in.
			if (vo == null) {
				value = new Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0();
			} else {
				value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceAddedEvent_2_0_0) vo;
			}
			
			// The base decoder fills the inherited fields of the same instance, so the caller gets
			// one fully populated object back.
			base.DecodeValObj(value, json, agent);
			
			return value;
		}
	}

	/// <summary>
	/// Inherits the user-event codec, so the fields that codec handles are written and read before
	/// the settings are.
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
	{
		public SettingsChangedEvent_ValObjCodec()
		{
		}
		
		public static void Register()
		{
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent) vo;
			// Each settings value is encoded by its own Encode into a nested JSON object under its
			// key.
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}

		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent value;
			if (vo == null) {
				value = new Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent();
			} else {
				value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.SettingsChangedEvent) vo;
			}
			
			base.DecodeValObj(value, json, agent);
			
			// Each nested settings object is decoded with the same agent that was passed to this
			// decode.
			value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.Settings.Decode((JsonObject) json["oldSettings"], agent);
			value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.Settings.Decode((JsonObject) json["newSettings"], agent);
			
			return value;
		}
	}

	/// <summary>
	/// Derives directly from the generic event codec, so only its fields come before the firmware
	/// fields below.
	/// </summary>
	public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
	{
		public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec()
		{
		}
		
		public static void Register()
		{
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
			json["oldVersion"] = value.oldVersion;
			json["newVersion"] = value.newVersion;
			json["serial"] = value.serial;
			// The enum is written as its integer value widened to a JSON number, so an underlying
			// value of 2 becomes 2.0.
			json["state"] = (double) (int) value.state;
		}

		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent value;
			if (vo == null) {
				value = new Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent();
			} else {
				value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
			}
			
			base.DecodeValObj(value, json, agent);
			
			value.oldVersion = (string) json["oldVersion"];
			value.newVersion = (string) json["newVersion"];
			value.serial = (string) json["serial"];
			// Reverses the encoding by reading the number back as an int and casting it to the
			// enum, so 2.0 becomes the member with value 2.
			value.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceFirmwareUpdateState) (int) json["state"];
			
			return value;
		}
	}

	public class DeviceRemovedEvent_2_0_0_ValObjCodec : DeviceEvent_2_0_0_ValObjCodec
	{
		public DeviceRemovedEvent_2_0_0_ValObjCodec()
		{
		}
		
		public static void Register()
		{
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0.typeInfo, new DeviceRemovedEvent_2_0_0_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			// Like the added event, the removed event writes no fields beyond those of the base
			// device-event codec.
			base.EncodeValObj(json, vo);
			
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0 value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0) vo;
		}

		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0 value;
			if (vo == null) {
				value = new Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0();
			} else {
				value = (Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1.DeviceRemovedEvent_2_0_0) vo;
			}
			
			// The removed event has no extra fields to read, so base decoding alone completes the
			// object.
			base.DecodeValObj(value, json, agent);
			
			return value;
		}
	}}
