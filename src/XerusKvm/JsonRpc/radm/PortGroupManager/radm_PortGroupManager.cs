/*
 * Converts port group notifications to and from JSON with three codecs that form a chain. The
 * list-changed codec writes the full group map on top of the user event fields, and the created
 * and deleted codecs extend it, so their JSON also carries portGroups next to their own keys. Each
 * encode calls its base first and then adds keys to the same JsonObject, and each decode reads the
 * base fields before its own keys. Each Register stores a codec instance under its event's type
 * info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager {
    public class PortGroupCreatedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec {

        public PortGroupCreatedEvent_ValObjCodec() {
        }

        /// <summary>
        /// This hides the base Register with new, so each class in the chain has to be registered
        /// on its own; calling this one registers only the created event codec.
        /// </summary>
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.PortGroupManager.PortGroupCreatedEvent.typeInfo, new PortGroupCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.PortGroupManager.PortGroupCreatedEvent _vo = (Idl.radm.PortGroupManager.PortGroupCreatedEvent)vo;
            json["groupId"] = _vo.groupId;
            // A missing group reference is written as JSON null, while settings are encoded
            // without a null check.
            json["group"] = (_vo.group == null) ? JsonValue.Null : _vo.group.Encode();
            json["settings"] = _vo.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.Idl.Agent agent) {
            Idl.radm.PortGroupManager.PortGroupCreatedEvent _vo;
            if (vo == null) {
                _vo = new Idl.radm.PortGroupManager.PortGroupCreatedEvent();
            } else {
                _vo = (Idl.radm.PortGroupManager.PortGroupCreatedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.groupId = (string)json["groupId"];
            // The group arrives as an encoded object reference; ObjectProxy.Decode rebuilds it
            // with the agent, and StaticCast types it as a PortGroup.
            _vo.group = Idl.radm.PortGroup.StaticCast(ObjectProxy.Decode((JsonObject)json["group"], agent));
            _vo.settings = Idl.radm.PortGroup.Settings.Decode((JsonObject)json["settings"], agent);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager {
    public class PortGroupDeletedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec {

        public PortGroupDeletedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.PortGroupManager.PortGroupDeletedEvent.typeInfo, new PortGroupDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.PortGroupManager.PortGroupDeletedEvent _vo = (Idl.radm.PortGroupManager.PortGroupDeletedEvent)vo;
            // Only the id is added; the deleted group itself is not written.
            json["groupId"] = _vo.groupId;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.Idl.Agent agent) {
            Idl.radm.PortGroupManager.PortGroupDeletedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.PortGroupManager.PortGroupDeletedEvent();
            } else {
                _vo = (Idl.radm.PortGroupManager.PortGroupDeletedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.groupId = (string)json["groupId"];
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager {
    public class PortGroupListChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {

        public PortGroupListChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.PortGroupManager.PortGroupListChangedEvent.typeInfo, new PortGroupListChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.PortGroupManager.PortGroupListChangedEvent _vo = (Idl.radm.PortGroupManager.PortGroupListChangedEvent)vo;
            // The map becomes an array of key/value pair objects in the dictionary's enumeration
            // order, so {"g1": p} turns into [{"key":"g1","value":<p encoded>}], and a null group
            // becomes "value": null.
            json["portGroups"] = new JsonArray(_vo.portGroups.Select(_entry => (JsonValue)new JsonObject(new List<KeyValuePair<string, JsonValue>> {
                new KeyValuePair<string, JsonValue>("key", _entry.Key),
                new KeyValuePair<string, JsonValue>("value", _entry.Value == null ? JsonValue.Null : _entry.Value.Encode())
            })));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.Idl.Agent agent) {
            Idl.radm.PortGroupManager.PortGroupListChangedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.PortGroupManager.PortGroupListChangedEvent();
            } else {
                _vo = (Idl.radm.PortGroupManager.PortGroupListChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Reads the pair array back, casting each key to a string and decoding each value as a
            // port group proxy, then builds the dictionary with DictionaryHelper.Create.
            _vo.portGroups = DictionaryHelper.Create<System.String, Idl.radm.PortGroup>(json["portGroups"].AsJsonArray.Select(_value => new KeyValuePair<System.String, Idl.radm.PortGroup>((string)_value["key"], Idl.radm.PortGroup.StaticCast(ObjectProxy.Decode((JsonObject)_value["value"], agent)))));
            return _vo;
        }
    }
}
