/*
 * Encodes and decodes network events that report a changed interface: each writes the interface
 * name and a nested info object after the event codec has written the shared event fields. The
 * nested object is written by the info value's own Encode and read back by the matching static
 * Decode, which receives the caller's agent. The Ethernet codec also carries an interface label.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl.net;
using LightJson;
using JalsarixCommon.ValueObjectBase;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
   public class WlanInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
   {
      public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.net.WlanInfoChangedEvent_ValObjCodec()); }

      public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
      {
         base.EncodeValObj(json, vo);
         Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent)vo;
         json["ifName"] = obj.ifName;
         // The WLAN info goes in as a nested JSON object, which is why decoding casts this key
         // back to JsonObject before calling WlanInfo.Decode.
         json["wlanInfo"] = obj.wlanInfo.Encode();
      }

      public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
      {
         // The given vo is filled in place, and a new event is created only when vo is null.
         Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent valObj =
             vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent() :
             (Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent)vo;

         base.DecodeValObj(valObj, json, agent);
         valObj.ifName = (string)json["ifName"]; //this is a string which needs no special conversion
         LightJson.JsonObject jsonObjwlanInfo = (LightJson.JsonObject)json["wlanInfo"];
         valObj.wlanInfo = Com.Jalsarix.XerusKvm.Idl.net.WlanInfo.Decode(jsonObjwlanInfo, agent);

         return valObj;
      }
   }

   public class EthInfoChangedEvent_2_0_0_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
   {
      public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.net.EthInfoChangedEvent_2_0_0_ValObjCodec()); }

      public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
      {
         base.EncodeValObj(json, vo);
         Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0 obj = (Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0)vo;
         json["ifName"] = obj.ifName;
         // ifLabel is sent next to ifName as a separate plain string; WlanInfoChangedEvent has no
         // such key.
         json["ifLabel"] = obj.ifLabel;
         json["ethInfo"] = obj.ethInfo.Encode();
      }

      public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
      {
         Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0 valObj =
             vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0() :
             (Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0)vo;

         base.DecodeValObj(valObj, json, agent);
         valObj.ifName = (string)json["ifName"]; //this is a string which needs no special conversion
         valObj.ifLabel = (string)json["ifLabel"]; //this is a string which needs no special conversion
         LightJson.JsonObject jsonObjethInfo = (LightJson.JsonObject)json["ethInfo"];
         // Decoding goes through EthInfo_1_1_1.Decode, so the ethInfo object must have the layout
         // that type reads.
         valObj.ethInfo = Com.Jalsarix.XerusKvm.Idl.net.EthInfo_1_1_1.Decode(jsonObjethInfo, agent);

         return valObj;
      }
   }


}
