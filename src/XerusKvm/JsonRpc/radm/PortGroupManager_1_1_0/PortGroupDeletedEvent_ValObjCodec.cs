/*
 * This file was generated. Do not modify!
 */

using System;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager_1_1_0 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent
	/// </summary>
	public class PortGroupDeletedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec {
		/// <summary>
		/// Encodes and decodes the notification for a deleted port group. It reuses the
		/// list-changed codec, so the JSON carries the portGroups list from that base and adds only
		/// the groupId string. No proxy for the deleted group is written, only its identifier.
		/// </summary>
		public PortGroupDeletedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent.typeInfo, new PortGroupDeletedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent)vo;
			// The identifier is written as a plain JSON string and read back with the matching
			// String cast in DecodeValObj, so the key name must stay the same in both methods.
			json["groupId"] = (JsonValue)val.groupId;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupDeletedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.groupId = (String)json["groupId"];
			return val;
		}
	}
}
