/*
 * Converts the AssetStrip_2_0_4 tag removed event between event objects and JSON.
 * TagEvent_ValObjCodec handles all of its content, and this codec adds only the concrete event
 * type and its registration.
 */
using LightJson;

using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_4 {
    public class TagRemovedEvent_ValObjCodec : TagEvent_ValObjCodec {
        public TagRemovedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(TagRemovedEvent.typeInfo, new TagRemovedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            TagRemovedEvent value = (TagRemovedEvent) vo;
    
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            TagRemovedEvent value;
            if (vo == null) {
                // Building a TagRemovedEvent here is what makes a decode with no given event
                // return this type.
                value = new TagRemovedEvent();
            } else {
                value = (TagRemovedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
    
            return value;
        }

    }
}
