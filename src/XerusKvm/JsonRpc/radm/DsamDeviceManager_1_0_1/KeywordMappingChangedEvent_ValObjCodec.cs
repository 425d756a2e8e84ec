/*
 * Converts the keyword-mapping-changed event, which carries two maps from a string key to a list
 * of serial access ports: the mapping before the change and the mapping after it. JSON objects
 * here take plain values only, so each map is written as an array of {key, value} pairs, where
 * value is an array of encoded ports. Decoding reverses that shape: each pair becomes a key and a
 * list of ports, decoded through the object proxy decoder with the given agent, and
 * DictionaryHelper.Create gathers the pairs into a map. The user event fields are handled by the
 * base codec before either map.
 */
using System.Collections.Generic;
using System.Linq;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class KeywordMappingChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public KeywordMappingChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(KeywordMappingChangedEvent.typeInfo, new KeywordMappingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            KeywordMappingChangedEvent value = (KeywordMappingChangedEvent)vo;
            // Example: a map whose key "k" holds ports p1 and p2 is written as [{"key": "k",
            // "value": [p1, p2]}], where p1 and p2 are the ports' own encodings. An empty map
            // gives [].
            json["oldMapping"] = new LightJson.JsonArray(
                value.oldMapping.Select(
                    (KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> _entry) =>
            (LightJson.JsonValue)new LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>>
            {
                new KeyValuePair<string, LightJson.JsonValue>("key", _entry.Key),
                new KeyValuePair<string, LightJson.JsonValue>("value", new LightJson.JsonArray(
                    _entry.Value.Select(
                        (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort _value) =>
                        {
                            // A null port stays in the inner array as JSON null, so positions in
                            // the list are kept.
                            return _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                        })))
            })));
            // Uses the same pair-array shape as oldMapping. The key names "key" and "value" must
            // match those read in DecodeValObj.
            json["newMapping"] = new LightJson.JsonArray(
                value.newMapping.Select(
                    (KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> _entry) =>
            (LightJson.JsonValue)new LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>>
            {
                new KeyValuePair<string, LightJson.JsonValue>("key", _entry.Key),
                new KeyValuePair<string, LightJson.JsonValue>("value", new LightJson.JsonArray(
                    _entry.Value.Select(
                        (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort _value) =>
                        {
                            return _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                        })))
            })));
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            KeywordMappingChangedEvent value;
            if (vo == null)
            {
                value = new KeywordMappingChangedEvent();
            } 
            else 
            {
                value = (KeywordMappingChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // Each element of the array must be an object with "key" and "value" entries. The
            // resulting pairs are handed to DictionaryHelper.Create to build the map.
            value.oldMapping = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(
                json["oldMapping"].AsJsonArray.Select<LightJson.JsonValue, KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>>
                 (_entry =>
                {
                    // The key is read back as a string, matching the string keys that EncodeValObj
                    // writes.
                    string _key = (string)_entry["key"];
                    LightJson.JsonValue _value = _entry["value"];

                    // The ports are copied into a new List so they are decoded once, here, rather
                    // than each time the map's value is enumerated. Each one is narrowed to
                    // SerialAccessPort with StaticCast.
                    return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(
                        _key,
                        new List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>
                        (_value.AsJsonArray.Select<LightJson.JsonValue, Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>
                         (_element => Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode(_element.AsJsonObject, agent)))));
                }));
            // Decodes newMapping exactly as oldMapping above, with its own lambda variables.
            value.newMapping = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(
                json["newMapping"].AsJsonArray.Select<LightJson.JsonValue, KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>>
                 (_entry =>
                {
                    string _key = (string)_entry["key"];
                    LightJson.JsonValue _value = _entry["value"];

                    return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(
                        _key,
                        new List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>
                        (_value.AsJsonArray.Select<LightJson.JsonValue, Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>
                         (_element => Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode(_element.AsJsonObject, agent)))));
                }));

            return value;
        }

    }
}
