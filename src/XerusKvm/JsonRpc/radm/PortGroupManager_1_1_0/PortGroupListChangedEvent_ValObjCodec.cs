/*
 * This file was generated. Do not modify!
 */

using System;
using System.Collections.Generic;
using System.Linq;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager_1_1_0 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent
	/// </summary>
	public class PortGroupListChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts a notification that holds a map of string keys to port group proxies, to and
		/// from JSON, on top of the user event codec. The created and deleted event codecs extend
		/// this class, so their JSON always includes this map too. The map is written as an array
		/// of small key/value objects rather than as a JSON object. Decoding rebuilds the
		/// dictionary from that array with DictionaryHelper.Create.
		/// </summary>
		public PortGroupListChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent.typeInfo, new PortGroupListChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent)vo;
			// Example: a map {"a" -> proxyA, "b" -> null} becomes [{"key":"a","value":<proxyA
			// JSON>},{"key":"b","value":null}], in the dictionary's enumeration order. An empty
			// map gives an empty array.
			json["portGroups"] = (JsonValue)new JsonArray(val.portGroups.Select(delegate(KeyValuePair<String, Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0> _entry) {
				JsonValue result = new JsonObject(new List<KeyValuePair<String, JsonValue>>{new KeyValuePair<String, JsonValue>("key", _entry.Key), new KeyValuePair<String, JsonValue>("value", _entry.Value != null ? _entry.Value.Encode() : JsonValue.Null)});
				return result;
			}));
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager_1_1_0.PortGroupListChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			// Each array element must be an object with key and value entries. The value goes back
			// to a proxy through ObjectProxy.Decode with agent, then StaticCast.
			val.portGroups = DictionaryHelper.Create<String, Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0>(json["portGroups"].AsJsonArray.Select(delegate(JsonValue _value) {
				KeyValuePair<String, Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0> result = new KeyValuePair<String, Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0>((String)_value["key"], Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)));
				return result;
			}));
			return val;
		}
	}
}
