/*
 * Encodes and decodes a keyword-mapping change event that carries an old and a new mapping from
 * string keys to lists of serial access port references. Each mapping travels as an array of
 * objects with a key field and a value field, and the value is an array of encoded port
 * references. Decoding reverses this layout and hands the resulting key/list pairs to
 * DictionaryHelper to build each mapping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class KeywordMappingChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (KeywordMappingChangedEvent)vo;
            // Example: a mapping with key A pointing to ports p1 and p2 becomes
            // [{"key":"A","value":[p1 encoded, p2 encoded]}]. Entry order follows the dictionary's
            // enumeration, and null ports become JSON null.
            json["oldMapping"] = new LightJson.JsonArray(value.oldMapping.Select(_entry => (LightJson.JsonValue)new LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>> {
                new KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)_entry.Key),
                new KeyValuePair<string, LightJson.JsonValue>("value", new LightJson.JsonArray(_entry.Value.Select(_value => _value != null ? _value.Encode() : LightJson.JsonValue.Null)))
            })));
            // Uses the same layout as oldMapping; the two mappings are encoded independently of
            // each other.
            json["newMapping"] = new LightJson.JsonArray(value.newMapping.Select(_entry => (LightJson.JsonValue)new LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>> {
                new KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)_entry.Key),
                new KeyValuePair<string, LightJson.JsonValue>("value", new LightJson.JsonArray(_entry.Value.Select(_value => _value != null ? _value.Encode() : LightJson.JsonValue.Null)))
            })));
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            KeywordMappingChangedEvent value;
            if (vo == null) {
                value = new KeywordMappingChangedEvent();
            } else {
                value = (KeywordMappingChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // Each array element is read as an object with key and value fields; the inner port
            // list is built eagerly, while DictionaryHelper.Create receives the outer Select as a
            // lazy sequence.
            value.oldMapping = DictionaryHelper.Create(json["oldMapping"].AsJsonArray.Select(_value => {
                var _key = (string)_value["key"];
                var _value_ = _value["value"];
                // Each port JSON object becomes a proxy bound to the agent and cast to
                // SerialAccessPort, keeping the array order.
                return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(_key, new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>(_value_.AsJsonArray.Select(_element => Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_element, agent)))));
            }));
            // Decoded in the same way as oldMapping, this time from the newMapping array.
            value.newMapping = DictionaryHelper.Create(json["newMapping"].AsJsonArray.Select(_value => {
                var _key = (string)_value["key"];
                var _value_ = _value["value"];
                return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(_key, new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>(_value_.AsJsonArray.Select(_element => Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_element, agent)))));
            }));
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.typeInfo, new KeywordMappingChangedEvent_ValObjCodec());
        }
    }
}
