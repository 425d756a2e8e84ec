/*
 * This file was generated. Do not modify!
 */


using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent
	/// </summary>
	public class KvmAccessModeChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Converts the notification of a changed KVM access mode between object form and JSON over
		/// the generic event codec. The access flags before and after the change are nested objects
		/// under oldAccessFlags and newAccessFlags. Each is produced by the flags value's own
		/// Encode and read back with KvmAccessFlags.Decode, so the shape of each nested object is
		/// set by KvmAccessFlags alone.
		/// </summary>
		public KvmAccessModeChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent.typeInfo, new KvmAccessModeChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent)vo;
			// Both flag values are encoded without a null check, so a null one throws
			// NullReferenceException instead of becoming JSON null.
			json["oldAccessFlags"] = (JsonValue)val.oldAccessFlags.Encode();
			json["newAccessFlags"] = (JsonValue)val.newAccessFlags.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent val;
			// When vo is null a new event is created; otherwise the given one is filled in place
			// and returned.
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessModeChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.oldAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessFlags.Decode((JsonObject)json["oldAccessFlags"], agent);
			val.newAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmAccessFlags.Decode((JsonObject)json["newAccessFlags"], agent);
			return val;
		}
	}
}
