namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_1
{

/// <summary>
/// Base of the tag added and removed codecs. No file names the fields of this version's TagEvent,
/// so it writes and reads only the keys of Event_ValObjCodec.
/// </summary>
public class  TagEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
 public  TagEvent_ValObjCodec() : base(){}

 public new static void Register()
 {
  ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_1.TagEvent.typeInfo, 
                                                new Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_1.TagEvent_ValObjCodec());
 }


 public override void EncodeValObj(global::LightJson.JsonObject json, ValueObject vo)
 {
  base.EncodeValObj(json, vo);
 }

 public override ValueObject DecodeValObj(ValueObject vo, global::LightJson.JsonObject json, Agent agent)
 {
  Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_1.TagEvent nativeResult;
  if ( null == vo ) 
  { 
    nativeResult = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_1.TagEvent();
  } 
  else
  {
    nativeResult = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_1.TagEvent)vo;
  }

  base.DecodeValObj(nativeResult, json, agent);
  return nativeResult;
 }


}

}
