/*
 * Converts a second set of event value objects to and from LightJson objects, following the same
 * pattern as the earlier stubs. Each encoder calls its base first and then adds its own keys. Each
 * decoder fills a given instance, or a new one, through the base codec before reading its own
 * keys. Register puts one codec instance under each event's typeInfo.
 */
using LightJson;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_2;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2
{
	/// <summary>
	/// The only field this event adds is newState, a structured value held as a nested JSON object
	/// rather than a number.
	/// </summary>
	public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
	{
		public FirmwareUpdateStateChangedEvent_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			FirmwareUpdateStateChangedEvent value = (FirmwareUpdateStateChangedEvent)vo;
			// The newState value encodes itself, and the result is stored under the single key
			// newState.
			json["newState"] = value.newState.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			FirmwareUpdateStateChangedEvent value;
			if (null == vo) {
				value = new FirmwareUpdateStateChangedEvent();
			} else {
				value = (FirmwareUpdateStateChangedEvent)vo;
			}

			base.DecodeValObj(value, json, agent);
			// The full type name picks the FirmwareUpdateState type from the DeviceManager_3_0_2
			// namespace, and Decode builds a fresh instance from the nested object.
			value.newState = Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_2.FirmwareUpdateState.Decode((JsonObject)json["newState"], agent);

			return value;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2
{
	/// <summary>
	/// Adds no keys; the package-event base codec for this namespace writes and reads every field.
	/// </summary>
	public class PackageRemovedEvent_2_0_0_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2.PackageEvent_2_0_0_ValObjCodec
	{
		public PackageRemovedEvent_2_0_0_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(PackageRemovedEvent_2_0_0.typeInfo, new PackageRemovedEvent_2_0_0_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			PackageRemovedEvent_2_0_0 prae = (PackageRemovedEvent_2_0_0)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			PackageRemovedEvent_2_0_0 prae;
			if (null == vo) {
				prae = new PackageRemovedEvent_2_0_0();
			} else {
				prae = (PackageRemovedEvent_2_0_0)vo;
			}

			base.DecodeValObj(prae, json, agent);

			return prae;
		}
	}
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2
{
	/// <summary>
	/// Same shape as the removed-package codec, registered under PackageAddedEvent_2_0_0.typeInfo.
	/// </summary>
	public class PackageAddedEvent_2_0_0_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2.PackageEvent_2_0_0_ValObjCodec
	{
		public PackageAddedEvent_2_0_0_ValObjCodec()
		{
			;
		}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(PackageAddedEvent_2_0_0.typeInfo, new PackageAddedEvent_2_0_0_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			PackageAddedEvent_2_0_0 pae = (PackageAddedEvent_2_0_0)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			PackageAddedEvent_2_0_0 pae;
			if (null == vo) {
				pae = new PackageAddedEvent_2_0_0();
			} else {
				pae = (PackageAddedEvent_2_0_0)vo;
			}

			base.DecodeValObj(pae, json, agent);

			return pae;
		}
	}
}
