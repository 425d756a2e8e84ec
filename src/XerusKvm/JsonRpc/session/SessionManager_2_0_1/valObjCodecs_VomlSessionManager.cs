/*
 * Encodes and decodes the events sent when a session is opened or closed. Each codec extends the
 * event codec and adds the session id, user name and remote IP as plain JSON values. The closed
 * event also carries a close reason, stored as the integer value of its enum so that it can
 * round-trip through a JSON number.
 */
using LightJson;
using JalsarixCommon.ValueObjectBase;

namespace Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1
{

   public class SessionClosedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
   {
      public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1.SessionClosedEvent_ValObjCodec()); }

      public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
      {
         base.EncodeValObj(json, vo);
         Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent obj = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent)vo;
         json["sessionId"] = obj.sessionId;
         json["username"] = obj.username;
         json["remoteIp"] = obj.remoteIp;
         // Written as a number: an enum member whose value is 2 is sent as 2 and read back as that
         // same member.
         json["reason"] = (int)obj.reason;
      }

      public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
      {
         Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent valObj =
             vo == null ? new Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent() :
             (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent)vo;

         base.DecodeValObj(valObj, json, agent);
         // sessionId is read as an int, matching the int the encoder writes; both session events
         // use the same three keys.
         valObj.sessionId = (int)json["sessionId"];
         valObj.username = (string)json["username"];
         valObj.remoteIp = (string)json["remoteIp"];
         // The int is cast straight to CloseReason with no range check, so a number matching no
         // declared member still decodes, as an enum value with no name.
         valObj.reason = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.CloseReason)(int)json["reason"];

         return valObj;
      }
   }

   public class SessionCreatedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
   {
      public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1.SessionCreatedEvent_ValObjCodec()); }

      public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
      {
         base.EncodeValObj(json, vo);
         Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent obj = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent)vo;
         json["sessionId"] = obj.sessionId;
         json["username"] = obj.username;
         json["remoteIp"] = obj.remoteIp;
      }

      public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
      {
         // A null vo yields a new event; otherwise the given object is filled in place and
         // returned.
         Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent valObj =
             vo == null ? new Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent() :
             (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent)vo;

         base.DecodeValObj(valObj, json, agent);
         valObj.sessionId = (int)json["sessionId"];
         valObj.username = (string)json["username"];
         valObj.remoteIp = (string)json["remoteIp"];

         return valObj;
      }
   }
}
