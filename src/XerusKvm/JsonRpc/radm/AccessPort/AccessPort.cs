/*
 * Converts the access port's outlet-association and status change events between value objects and
 * JSON objects. Each codec's Register binds a new instance to the event's typeInfo in
 * ValueObjectCodec. Encoding first lets the base event codec write the inherited fields, then adds
 * this event's own keys. Decoding fills a caller-supplied object or a new one, so a derived codec
 * can pass its own instance down the chain, and the base codec decodes the inherited fields into
 * that same object.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Idl.radm.AccessPort;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort
{
public class AssociatedOutletsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
{
   public AssociatedOutletsChangedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(AssociatedOutletsChangedEvent.typeInfo, new AssociatedOutletsChangedEvent_ValObjCodec());
   }

   /// <summary>
   /// The base codec writes first, so the inherited keys and this event's keys end up in the same
   /// JSON object.
   /// </summary>
   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      AssociatedOutletsChangedEvent value = (AssociatedOutletsChangedEvent)vo;
      // A null element becomes JSON null. The list itself is enumerated directly, so the list must
      // not be null.
      json["oldAssociatedOutlets"] = new JsonArray(
         from _value in value.oldAssociatedOutlets
         select _value == null ? JsonValue.Null : _value.Encode());
      json["newAssociatedOutlets"] = new JsonArray(
         from _value in value.newAssociatedOutlets
         select _value == null ? JsonValue.Null : _value.Encode());
   }

   /// <summary>
   /// vo is non-null when a derived codec has already created the object; casting it here requires
   /// that it is this event type or a subclass of it.
   /// </summary>
   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      AssociatedOutletsChangedEvent value;
      if (vo == null) {
         value = new AssociatedOutletsChangedEvent();
      }
      else {
         value = (AssociatedOutletsChangedEvent)vo;
      }

      // The base codec is given the same instance, so inherited fields and the outlet lists land
      // on one object.
      base.DecodeValObj(value, json, agent);
      // Each array element is cast to JsonObject, turned into a proxy by ObjectProxy.Decode, then
      // typed with OutletPort.StaticCast. The result is a new list that replaces any list the
      // object held before.
      value.oldAssociatedOutlets = new List<Com.Jalsarix.XerusKvm.Idl.radm.OutletPort>(
         from _value in json["oldAssociatedOutlets"].AsJsonArray
         select Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.StaticCast(ObjectProxy.Decode((JsonObject)(_value), agent)));
      value.newAssociatedOutlets = new List<Com.Jalsarix.XerusKvm.Idl.radm.OutletPort>(
         from _value in json["newAssociatedOutlets"].AsJsonArray
         select Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.StaticCast(ObjectProxy.Decode((JsonObject)(_value), agent)));
      return value;
   }
}
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort
{
/// <summary>
/// Unlike the outlet event, this codec derives from the plain event codec, not the user event
/// codec.
/// </summary>
public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
{
   public StatusChangedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      StatusChangedEvent value = (StatusChangedEvent)vo;
      // The statuses are nested value objects serialised by their own Encode and read back with
      // Status.Decode.
      json["oldStatus"] = value.oldStatus.Encode();
      json["newStatus"] = value.newStatus.Encode();
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      StatusChangedEvent value;
      if (vo == null) {
         value = new StatusChangedEvent();
      }
      else {
         value = (StatusChangedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      value.oldStatus = Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.Status.Decode((JsonObject)(json["oldStatus"]), agent);
      value.newStatus = Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.Status.Decode((JsonObject)(json["newStatus"]), agent);
      return value;
   }
}
}
