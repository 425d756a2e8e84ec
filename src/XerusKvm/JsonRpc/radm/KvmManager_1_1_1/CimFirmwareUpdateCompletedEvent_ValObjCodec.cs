/*
 * This file was generated. Do not modify!
 */


using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent
	/// </summary>
	public class CimFirmwareUpdateCompletedEvent_ValObjCodec : CimFirmwareUpdateEvent_ValObjCodec {
		/// <summary>
		/// Handles the firmware-update-completed notification, which adds no fields of its own. It
		/// extends CimFirmwareUpdateEvent_ValObjCodec, so its JSON holds exactly oldVersion and
		/// newVersion plus the user event fields beneath them. Registering it separately maps the
		/// completed type to a codec under its own typeInfo.
		/// </summary>
		public CimFirmwareUpdateCompletedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent.typeInfo, new CimFirmwareUpdateCompletedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			// The cast does no field work, but it throws InvalidCastException if vo is not this
			// event type.
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent)vo;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateCompletedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			return val;
		}
	}
}
