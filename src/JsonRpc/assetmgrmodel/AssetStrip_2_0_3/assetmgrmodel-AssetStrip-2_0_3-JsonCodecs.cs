/*
 * Converts the asset strip's runtime events (tag added and removed, rack unit changes, firmware
 * update state and blade overflow) between native objects and LightJson objects, and registers
 * each converter with ValueObjectCodec by the event's typeInfo. In both directions the parent
 * codec handles its keys first, and then this event's own keys are written to or read from the
 * same JSON object. Tag events derive from TagEvent_ValObjCodec, rack unit events from
 * UserEvent_ValObjCodec, and the firmware and overflow events directly from Event_ValObjCodec, so
 * each carries a different set of inherited keys.
 */
namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3
{



/// <summary>
/// Adds no keys of its own: the JSON it writes and reads is exactly what TagEvent_ValObjCodec
/// handles. It differs from TagAddedEvent_ValObjCodec only in the event type it registers and
/// constructs.
/// </summary>
public class  TagRemovedEvent_ValObjCodec : TagEvent_ValObjCodec
{
 public  TagRemovedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent) vo;
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent nativeResult;
  // As in every codec here, a null vo makes this codec create the event, while a non-null vo is an
  // instance supplied by a derived codec and is reused.
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagRemovedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  return nativeResult;
 }


}




/// <summary>
/// Reports a rack unit by its number and by its RackUnitInfo, which is nested under rackUnit as the
/// object produced by RackUnitInfo.Encode.
/// </summary>
public class  RackUnitChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
 public  RackUnitChangedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent) vo;
  json["rackUnitNumber"] = value.rackUnitNumber;
  json["rackUnit"] = value.rackUnit.Encode();
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitChangedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  nativeResult.rackUnitNumber = (int)json["rackUnitNumber"];
  // Decoding reverses this: the rackUnit value is cast to a JsonObject and rebuilt by
  // RackUnitInfo.Decode, which also receives the agent.
  nativeResult.rackUnit = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.RackUnitInfo.Decode((global::LightJson.JsonObject)json["rackUnit"], agent);
  return nativeResult;
 }


}




/// <summary>
/// Like the removal codec, this relies entirely on TagEvent_ValObjCodec for its JSON content.
/// </summary>
public class  TagAddedEvent_ValObjCodec : TagEvent_ValObjCodec
{
 public  TagAddedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent) vo;
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagAddedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  return nativeResult;
 }


}




/// <summary>
/// Sits directly on Event_ValObjCodec, so the keys added by UserEvent_ValObjCodec are neither
/// written nor read for this event.
/// </summary>
public class  FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
 public  FirmwareUpdateStateChangedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent) vo;
  // The enum travels as its underlying integer, so the JSON holds a plain number rather than a
  // member name.
  json["state"] = (int)value.state;
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateStateChangedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  // The cast from int does not check the value, so a number with no named FirmwareUpdateState
  // member still yields an enum that holds that number.
  nativeResult.state = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.FirmwareUpdateState)(int)json["state"];
  return nativeResult;
 }


}




public class  BladeOverflowChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
 public  BladeOverflowChangedEvent_ValObjCodec() : base(){}

 public static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent) vo;
  // Written as a JSON boolean; decoding casts it back with LightJson's explicit bool conversion.
  json["overflow"] = value.overflow;
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.BladeOverflowChangedEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  nativeResult.overflow = (bool)json["overflow"];
  return nativeResult;
 }


}



}
