/*
 * This file was generated. Do not modify!
 */

using System;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.PortGroup;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig
	/// </summary>
	public class MultiMonitorConfig_ValObjCodec : GroupConfig_ValObjCodec {
		/// <summary>
		/// Adds two integer values, columnCount and primaryIndex, to the JSON form of a
		/// multi-monitor configuration, on top of whatever GroupConfig_ValObjCodec writes and
		/// reads. Encoding runs the base encoder first and then adds both keys to the same JSON
		/// object. Decoding fills the instance it is given, or a new one when none is passed, and
		/// returns it.
		/// </summary>
		public MultiMonitorConfig_ValObjCodec() : base() {}

		public static void Register()
		{
			// Registers one shared instance under the struct's typeInfo. The codec holds no
			// fields, so that instance carries no state from one call to the next.
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig.typeInfo, new MultiMonitorConfig_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig)vo;
			json["columnCount"] = (JsonValue)val.columnCount;
			json["primaryIndex"] = (JsonValue)val.primaryIndex;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.columnCount = (Int32)json["columnCount"];
			val.primaryIndex = (Int32)json["primaryIndex"];
			return val;
		}
	}
}
