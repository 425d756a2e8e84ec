/*
 * Converts port group list events between value objects and JSON objects. The created and deleted
 * event codecs derive from the list-changed codec, so their JSON also carries the full portGroups
 * map written by that codec, and the list-changed codec in turn builds on the user event codec.
 * Each codec encodes by calling its base first and then adding its own keys. On decoding, it
 * creates the object only if none was passed in and hands that object to its base codec, so every
 * level of the chain fills the same instance. Register binds each codec to its event's typeInfo.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using static Com.Jalsarix.XerusKvm.Idl.radm.PortGroupManager;
using Com.Jalsarix.XerusKvm.Util;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager
{
/// <summary>
/// The decoded object gets the portGroups map from the base codec plus the new group's id, proxy
/// and settings.
/// </summary>
public class PortGroupCreatedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec
{
   public PortGroupCreatedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(PortGroupCreatedEvent.typeInfo, new PortGroupCreatedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      PortGroupCreatedEvent value = (PortGroupCreatedEvent)vo;
      json["groupId"] = value.groupId;
      // A null group proxy is written as JSON null, and the settings object is written through its
      // own Encode.
      json["group"] = value.group == null ? JsonValue.Null : value.group.Encode();
      json["settings"] = value.settings.Encode();
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      PortGroupCreatedEvent value;
      if (vo == null) {
         value = new PortGroupCreatedEvent();
      }
      else {
         value = (PortGroupCreatedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      // The explicit string conversion reads the JSON value as text.
      value.groupId = (string)(json["groupId"]);
      // The group is rebuilt as a proxy through ObjectProxy.Decode and then typed with
      // PortGroup.StaticCast.
      value.group = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.StaticCast(ObjectProxy.Decode((JsonObject)(json["group"]), agent));
      // Settings are decoded as a nested value object, not as a proxy.
      value.settings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.Settings.Decode((JsonObject)(json["settings"]), agent);
      return value;
   }
}
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager
{
/// <summary>
/// Adds only the deleted group's id on top of the inherited portGroups map.
/// </summary>
public class PortGroupDeletedEvent_ValObjCodec : PortGroupListChangedEvent_ValObjCodec
{
   public PortGroupDeletedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(PortGroupDeletedEvent.typeInfo, new PortGroupDeletedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      PortGroupDeletedEvent value = (PortGroupDeletedEvent)vo;
      json["groupId"] = value.groupId;
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      PortGroupDeletedEvent value;
      if (vo == null) {
         value = new PortGroupDeletedEvent();
      }
      else {
         value = (PortGroupDeletedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      value.groupId = (string)(json["groupId"]);
      return value;
   }
}
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroupManager
{
/// <summary>
/// Serves as the base for the created and deleted codecs, and also handles the plain list-changed
/// event on its own.
/// </summary>
public class PortGroupListChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
{
   public PortGroupListChangedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(PortGroupListChangedEvent.typeInfo, new PortGroupListChangedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      PortGroupListChangedEvent value = (PortGroupListChangedEvent)vo;
      // The dictionary is written as an array of key/value pair objects. For example, an entry
      // with key "g1" becomes {"key":"g1","value":<encoded proxy>}, and a null proxy becomes
      // "value":null.
      json["portGroups"] = new JsonArray(
         from _entry in value.portGroups
         select (JsonValue)new JsonObject(
            new List<KeyValuePair<string, JsonValue>>() {
               new KeyValuePair<string, JsonValue>("key", _entry.Key),
               new KeyValuePair<string, JsonValue>("value", _entry.Value == null ? JsonValue.Null : _entry.Value.Encode())
            }));
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      PortGroupListChangedEvent value;
      if (vo == null) {
         value = new PortGroupListChangedEvent();
      }
      else {
         value = (PortGroupListChangedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      // Each pair object is read back into a key string and a PortGroup proxy, and
      // DictionaryHelper.Create builds the map from that sequence of pairs.
      value.portGroups = DictionaryHelper.Create(
         from _value in json["portGroups"].AsJsonArray
         select new KeyValuePair<string, Com.Jalsarix.XerusKvm.Idl.radm.PortGroup>(
            (string)(_value["key"]), Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.StaticCast(ObjectProxy.Decode((JsonObject)(_value["value"]), agent))));
      return value;
   }
}
}
