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
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent
	/// </summary>
	public class VirtualMediaSharesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts the notification that carries a list of virtual media shares between object
		/// form and JSON over the user event codec. Unlike the tiered device list, the shares are
		/// plain structs, not proxies. Each one is encoded by its own Encode into a JSON array
		/// element and decoded with VirtualMediaShare.Decode rather than through ObjectProxy. The
		/// list keeps its order in both directions.
		/// </summary>
		public VirtualMediaSharesChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent.typeInfo, new VirtualMediaSharesChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent)vo;
			json["newShares"] = (JsonValue)new JsonArray(val.newShares.Select(delegate(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaShare _value) {
				// There is no null check, so a null share in the list throws
				// NullReferenceException. An empty list gives an empty array.
				JsonValue result = _value.Encode();
				return result;
			}));
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaSharesChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			// Each element must be a JSON object and is cast before decoding. The result is always
			// a new List, even when vo already held one.
			val.newShares = new List<Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaShare>(json["newShares"].AsJsonArray.Select(delegate(JsonValue _value) {
				Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaShare result = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.VirtualMediaShare.Decode((JsonObject)_value, agent);
				return result;
			}));
			return val;
		}
	}
}
