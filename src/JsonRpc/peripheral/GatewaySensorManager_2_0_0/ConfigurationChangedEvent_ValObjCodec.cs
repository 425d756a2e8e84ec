/*
 * Converts a configuration-changed event to and from a JSON object, adding a "configuration" field
 * on top of what the event base codec writes and reads. Register stores a single instance in the
 * codec registry under the event's typeInfo. The configuration map is stored as a JSON array of
 * key/value pairs, so its keys don't have to be JSON member names. Decoding fills either a new
 * event or an instance passed in by a subclass codec. It then delegates the inherited fields to
 * the base codec before replacing the map.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.JsonRpc.idl;
    using Com.Jalsarix.Util;
    using LightJson;
    using System.Collections.Generic;
    using System.Linq;

    public class ConfigurationChangedEvent_ValObjCodec : Event_ValObjCodec {
        
        public ConfigurationChangedEvent_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent value = ((Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent)(vo));
            // Each map entry becomes one pair object, so a map {"a": pkg} is written as
            // [{"key":"a","value":<pkg encoded>}], and each package serializes itself through its
            // own Encode.
            json["configuration"] = new JsonArray(value.configuration.Select((KeyValuePair<string, Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationPackage> _entry) => (JsonValue)new JsonObject(new List<KeyValuePair<string, JsonValue>>() {
                        new KeyValuePair<string, JsonValue>("key", new JsonValue(_entry.Key)),
                        new KeyValuePair<string, JsonValue>("value", _entry.Value.Encode())
                    })));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent value = null;
            // A null vo means this type is the target, and a non-null vo is a subclass instance
            // that is already built and only needs these fields filled in.
            if ((vo == null)) {
                value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent();
            }
            else {
                value = ((Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent)(vo));
            }
            base.DecodeValObj(value, json, agent);
            // The map is rebuilt from the pair array by reading each element's "key" as a string
            // and decoding its "value" object as a ConfigurationPackage, and the new map replaces
            // any existing one.
            value.configuration = DictionaryHelper.Create<string, Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationPackage>(json["configuration"].AsJsonArray.Select(_value => new KeyValuePair<string, Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ConfigurationPackage>(((string)(_value["key"])), ConfigurationPackage.Decode(_value["value"].AsJsonObject, agent))));
            return value;
        }
    }
}
