/*
 * Encodes and decodes the 2.0.3 TagEvent by adding two arrays, tags and allTags, after the fields
 * written by Event_ValObjCodec. Subclass codecs call these methods with their own instance, so the
 * shared fields land on the derived event.
 */
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3
{

/// <summary>
/// Base of the tag added and removed codecs: after the keys of Event_ValObjCodec it writes and
/// reads the changed tags under tags and the full tag list under allTags.
/// </summary>
public class  TagEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
 public  TagEvent_ValObjCodec() : base(){}

 public new static void Register()
 {
  // ValObjCodecRegistrar calls only a Register that the class declares itself, so this class
  // declares its own with new.
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_3.TagEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent) vo;
  // Both lists must be non-null; each element writes itself with its own Encode, and the array
  // keeps the list's order.
  json["tags"] = new global::LightJson.JsonArray(value.tags.Select(_value => (global::LightJson.JsonValue)_value.Encode()));
  json["allTags"] = new global::LightJson.JsonArray(value.allTags.Select(_value => (global::LightJson.JsonValue)_value.Encode()));
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent nativeResult;
  // A null vo means this is the outermost codec, so it creates the event; otherwise a derived
  // codec has passed in its own instance.
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  // Both lists are replaced rather than appended to, and each array element must be a JSON object,
  // decoded with the same agent.
  nativeResult.tags = new List<Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagChangeInfo>(json["tags"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagChangeInfo.Decode((global::LightJson.JsonObject)_value, agent)));
  nativeResult.allTags = new List<Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagInfo>(json["allTags"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_3.TagInfo.Decode((global::LightJson.JsonObject)_value, agent)));
  return nativeResult;
 }


}

}
