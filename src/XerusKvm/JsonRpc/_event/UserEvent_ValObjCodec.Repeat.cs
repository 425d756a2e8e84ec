/*
 * Adds the acting user's name and IP address to the JSON form of every user event, on top of the
 * fields written by the event codec it extends. Subclass codecs such as the security ones call
 * these methods first, so these two keys appear in their JSON too.
 */
using Com.Jalsarix.XerusKvm.Idl._event;
using LightJson;
using JalsarixCommon.ValueObjectBase;

namespace Com.Jalsarix.XerusKvm.JsonRpc._event
{
   public class UserEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
   {
      public static void Register() { ValueObjectCodec.RegisterCodec(Idl._event.UserEvent.typeInfo, new UserEvent_ValObjCodec()); }
      
      public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
      {
         base.EncodeValObj(json, vo);
         UserEvent userEvent = (Idl._event.UserEvent)vo;
         json["actUserName"] = userEvent.actUserName; //this is a string which needs no special conversion
         json["actIpAddr"] = userEvent.actIpAddr; //this is a string which needs no special conversion
      }

      public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
      {
         // A new UserEvent is built only when no target object is passed. A subclass instance
         // passed as vo is filled in place because it is a UserEvent.
         Idl._event.UserEvent userEvent = vo == null ? new Idl._event.UserEvent() : (Idl._event.UserEvent)vo;
         base.DecodeValObj(userEvent, json, agent);
         userEvent.actUserName = (string)json["actUserName"]; //this is a string which needs no special conversion
         userEvent.actIpAddr = (string)json["actIpAddr"]; //this is a string which needs no special conversion

         return userEvent;
      }
   }
}
