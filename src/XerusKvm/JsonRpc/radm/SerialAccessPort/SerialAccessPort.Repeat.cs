/*
 * Converts two serial access port events between value objects and JSON objects: a settings change
 * with old and new settings, and a change of the detected interface type. Each codec registers
 * against its event's typeInfo. Each one encodes and decodes its base fields first on the same
 * object and then handles its own pair of old and new values. The settings event builds on the
 * user event codec, while the interface-type event builds on the plain event codec.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort
{
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
{
   public SettingsChangedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      SettingsChangedEvent value = (SettingsChangedEvent)vo;
      // Both settings are nested value objects, encoded by their own Encode and decoded with
      // Settings.Decode.
      json["oldSettings"] = value.oldSettings.Encode();
      json["newSettings"] = value.newSettings.Encode();
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      SettingsChangedEvent value;
      if (vo == null) {
         value = new SettingsChangedEvent();
      }
      else {
         value = (SettingsChangedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      value.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
      value.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.Settings.Decode((JsonObject)(json["newSettings"]), agent);
      return value;
   }
}
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort
{
/// <summary>
/// Derives from the plain event codec, so it carries no user event fields.
/// </summary>
public class DetectedInterfaceTypeChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
{
   public DetectedInterfaceTypeChangedEvent_ValObjCodec() { }

   public static void Register()
   {
      ValueObjectCodec.RegisterCodec(DetectedInterfaceTypeChangedEvent.typeInfo, new DetectedInterfaceTypeChangedEvent_ValObjCodec());
   }

   public override void EncodeValObj(JsonObject json, ValueObject vo)
   {
      base.EncodeValObj(json, vo);
      DetectedInterfaceTypeChangedEvent value = (DetectedInterfaceTypeChangedEvent)vo;
      // The enum is written as its underlying Int32 number, not as its member name.
      json["oldIfType"] = (Int32)value.oldIfType;
      json["newIfType"] = (Int32)value.newIfType;
   }

   public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
   {
      DetectedInterfaceTypeChangedEvent value;
      if (vo == null) {
         value = new DetectedInterfaceTypeChangedEvent();
      }
      else {
         value = (DetectedInterfaceTypeChangedEvent)vo;
      }

      base.DecodeValObj(value, json, agent);
      // The JSON number is read as Int32 and cast back to DeviceInterfaceType. The cast does not
      // check that the number matches a defined member.
      value.oldIfType = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DeviceInterfaceType)(Int32)(json["oldIfType"]);
      value.newIfType = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DeviceInterfaceType)(Int32)(json["newIfType"]);
      return value;
   }
}
}
