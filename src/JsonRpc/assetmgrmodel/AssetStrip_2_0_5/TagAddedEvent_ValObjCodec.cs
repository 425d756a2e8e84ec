/*
 * Converts tag-added events between their object form and JSON. The event has no fields of its
 * own, so both directions defer to TagEvent_ValObjCodec. Register ties one codec instance to
 * TagAddedEvent.typeInfo through ValueObjectCodec.
 */
namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_5
{
    using LightJson;
    using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5;
    
    public class TagAddedEvent_ValObjCodec : TagEvent_ValObjCodec
    {
        public TagAddedEvent_ValObjCodec() : 
                base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(TagAddedEvent.typeInfo, new TagAddedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagAddedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagAddedEvent)vo;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            TagAddedEvent value;
            // A null input yields a new TagAddedEvent. Otherwise the given object is cast, so an
            // object of a different event type throws InvalidCastException.
            if ((vo == null))
            {
                value = new TagAddedEvent();
            }
            else
            {
                value = ((TagAddedEvent)(vo));
            }
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
