/*
 * Converts the two configuration-change events of asset strips between native objects and
 * LightJson objects, and registers each converter against its event type. Each codec adds its own
 * keys to whatever UserEvent_ValObjCodec writes or reads in the same JSON object. Nested settings
 * are handled by the Encode and static Decode methods of StripSettings and RackUnitSettings.
 */
namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStripConfig_1_0_1
{

/// <summary>
/// Carries the strip's settings from before and after a change under the keys oldSettings and
/// newSettings, each a nested JSON object.
/// </summary>
public class  StripSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
 public  StripSettingsChangedEvent_ValObjCodec() : base(){}

 /// <summary>
 /// Pairs the event's typeInfo with a new codec instance in ValueObjectCodec, so that event type is
 /// encoded and decoded through this class.
 /// </summary>
 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  // The base call runs first, so the inherited event keys and this event's keys end up side by
  // side in one flat JSON object.
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent) vo;
  json["oldSettings"] = value.oldSettings.Encode();
  json["newSettings"] = value.newSettings.Encode();
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent nativeResult;
  // A null vo means this codec must build the event itself; otherwise a derived codec has passed
  // in its own instance and the fields are filled into it. The cast throws InvalidCastException if
  // vo is of another type.
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  nativeResult.oldSettings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
  nativeResult.newSettings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
  return nativeResult;
 }


}




/// <summary>
/// Same layout as the strip settings event plus rackUnitNumber, so a change to rack unit 5 encodes
/// as rackUnitNumber 5 beside the two nested RackUnitSettings objects.
/// </summary>
public class  RackUnitSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
 public  RackUnitSettingsChangedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent) vo;
  json["rackUnitNumber"] = value.rackUnitNumber;
  json["oldSettings"] = value.oldSettings.Encode();
  json["newSettings"] = value.newSettings.Encode();
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  nativeResult.rackUnitNumber = (int)json["rackUnitNumber"];
  nativeResult.oldSettings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettings.Decode((global::LightJson.JsonObject)json["oldSettings"], agent);
  nativeResult.newSettings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettings.Decode((global::LightJson.JsonObject)json["newSettings"], agent);
  return nativeResult;
 }


}



}
