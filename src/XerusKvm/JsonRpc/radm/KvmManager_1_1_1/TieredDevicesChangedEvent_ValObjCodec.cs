/*
 * This file was generated. Do not modify!
 */

using System.Collections.Generic;
using System.Linq;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent
	/// </summary>
	public class TieredDevicesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Converts the notification that lists tiered devices between object form and JSON over
		/// the generic event codec. Each device is a remote object reference. Encoding maps the
		/// list, in order, to a JSON array of proxy encodings. Decoding maps the array back, in the
		/// same order, into a new List of TieredDevice proxies built with agent.
		/// </summary>
		public TieredDevicesChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent.typeInfo, new TieredDevicesChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent)vo;
			json["newDevices"] = (JsonValue)new JsonArray(val.newDevices.Select(delegate(Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice _value) {
				// A null device becomes a JSON null element, so the array length always equals the
				// list length. For example, three devices with a null middle one give [<d1>, null,
				// <d3>].
				JsonValue result = _value != null ? _value.Encode() : JsonValue.Null;
				return result;
			}));
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.TieredDevicesChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.newDevices = new List<Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice>(json["newDevices"].AsJsonArray.Select(delegate(JsonValue _value) {
				// Each element is cast to JsonObject, passed to ObjectProxy.Decode, and then
				// converted with TieredDevice.StaticCast.
				Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice result = Com.Jalsarix.XerusKvm.Idl.radm.TieredDevice.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent));
				return result;
			}));
			return val;
		}
	}
}
