/*
 * Converts tag-removed events between their object form and JSON. The event adds no fields of its
 * own, so both directions hand the work to TagEvent_ValObjCodec. Register ties one codec instance
 * to TagRemovedEvent.typeInfo through ValueObjectCodec.
 */
namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_5
{
    using LightJson;
    using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5;
    
    public class TagRemovedEvent_ValObjCodec : TagEvent_ValObjCodec
    {
        public TagRemovedEvent_ValObjCodec() : 
                base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(TagRemovedEvent.typeInfo, new TagRemovedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagRemovedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagRemovedEvent)vo;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            TagRemovedEvent value;
            // A passed-in object is cast and reused, so one of another event type throws
            // InvalidCastException, while null gets a fresh TagRemovedEvent.
            if ((vo == null))
            {
                value = new TagRemovedEvent();
            }
            else
            {
                value = ((TagRemovedEvent)(vo));
            }
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
