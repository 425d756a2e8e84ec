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
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent
	/// </summary>
	public class PortGroupCreatedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec {
		/// <summary>
		/// Encodes and decodes the notification for a created port group. It extends the
		/// list-changed codec, so the JSON holds the full portGroups list written by that base,
		/// plus groupId, a proxy reference for the new group and its settings. Encoding calls the
		/// base first and then adds the three keys to the same JSON object.
		/// </summary>
		public PortGroupCreatedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent.typeInfo, new PortGroupCreatedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent)vo;
			json["groupId"] = (JsonValue)val.groupId;
			// The group is a remote object reference, so a null group is written as JSON null. The
			// settings on the next line are encoded without a null check and throw
			// NullReferenceException when null.
			json["group"] = val.group != null ? val.group.Encode() : JsonValue.Null;
			json["settings"] = (JsonValue)val.settings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupCreatedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.groupId = (String)json["groupId"];
			// ObjectProxy.Decode rebuilds a proxy from the JSON reference using agent, and
			// StaticCast turns it into the PortGroup_1_1_0 type the field needs.
			val.group = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)json["group"], agent));
			val.settings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.Settings.Decode((JsonObject)json["settings"], agent);
			return val;
		}
	}
}
