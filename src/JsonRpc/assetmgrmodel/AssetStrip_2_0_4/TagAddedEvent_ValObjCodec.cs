/*
 * Encodes and decodes a tag-added event, which carries no fields beyond those of a tag event. Both
 * directions only delegate to the tag event codec and hand the event back.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_4
{
    public class TagAddedEvent_ValObjCodec : TagEvent_ValObjCodec
    {
        public TagAddedEvent_ValObjCodec() : base() {
        }
        /// <summary>
        /// The new modifier hides the inherited static Register, so this call stores a tag-added
        /// codec under the tag-added type info.
        /// </summary>
        public new static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent.typeInfo, new TagAddedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent inst = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent) vo;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent retVal;
            // Without a passed-in event a new one is created, so the decoder always returns a
            // tag-added event.
            if (vo == null) {
                retVal = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent();
            } else {
                retVal = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.TagAddedEvent) vo;
            }
            base.DecodeValObj(retVal, json, agent);
            return retVal;
        }
    }
}
