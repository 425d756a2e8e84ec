/*
 * Converts the event that reports a change in how string keys map to serial-access ports, carrying
 * the mapping before and after the change. Each mapping is a dictionary from a string to a
 * sequence of ports, and both are written the same way: an array of key/value objects whose value
 * is itself an array of encoded ports. DecodeValObj reverses this for each of the two keys. It
 * turns every inner array into a List of ports and the outer pairs into a dictionary through
 * DictionaryHelper.Create, on top of the user-event codec base.
 */
using System.Collections.Generic;
using System.Linq;

using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class KeywordMappingChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {

        public KeywordMappingChangedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.typeInfo,
                new KeywordMappingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent)vo;
            // For example, an old mapping holding "k" → [p1, null] is written as
            // [{"key":"k","value":[<p1 JSON>, null]}]. A null port becomes JSON null, so the inner
            // array keeps the sequence's length and order.
            json ["oldMapping"] = new JsonArray (obj.oldMapping.Select (_entry => {
                    return (JsonValue)new JsonObject {
                        ["key"] = _entry.Key,
                        ["value"] = new JsonArray (_entry.Value.Select (_value => {
                            return _value != null ? _value.Encode() : JsonValue.Null;
                        }))
                    };
                }));
            // This uses the same layout as oldMapping, and the two blocks differ only in the
            // source dictionary and the output key. A change to one format must be mirrored in the
            // other and in both decode blocks.
            json ["newMapping"] = new JsonArray (obj.newMapping.Select (_entry => {
                    return (JsonValue)new JsonObject {
                        ["key"] = _entry.Key,
                        ["value"] = new JsonArray (_entry.Value.Select (_value => {
                            return _value != null ? _value.Encode() : JsonValue.Null;
                        }))
                    };
                }));
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            // Each outer element yields its key string and its value, whose array is read into a
            // new List. The inner sequences in the decoded dictionary are therefore Lists, even
            // though the declared type is IEnumerable.
            obj.oldMapping = DictionaryHelper.Create(json ["oldMapping"].AsJsonArray.Select (_entry => {
                    string _key = (string)_entry ["key"];
                    JsonValue _values = _entry ["value"];
                    return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> (
                        _key,
                        new List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>(_values.AsJsonArray.Select (_value => {
                            return Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode ((JsonObject)_value, agent));
                        }))
                    );
                }));
            obj.newMapping = DictionaryHelper.Create(json ["newMapping"].AsJsonArray.Select (_entry => {
                    string _key = (string)_entry ["key"];
                    JsonValue _values = _entry ["value"];
                    return new KeyValuePair<string, IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> (
                        _key,
                        new List<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>(_values.AsJsonArray.Select (_value => {
                            return Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.StaticCast(ObjectProxy.Decode ((JsonObject)_value, agent));
                        }))
                    );
                }));
            return obj;
        }
    }
}
