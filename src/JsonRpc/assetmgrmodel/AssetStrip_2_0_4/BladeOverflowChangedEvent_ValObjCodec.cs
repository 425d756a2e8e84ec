/*
 * Maps a blade overflow change event to a JSON object and back. After the base event codec handles
 * its part, the overflow flag is written and read as a JSON boolean. Register stores one instance
 * under the event's type info.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_4
{
    public class BladeOverflowChangedEvent_ValObjCodec : Event_ValObjCodec
    {
        public BladeOverflowChangedEvent_ValObjCodec() : base() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent.typeInfo, new BladeOverflowChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent inst = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent) vo;
            json["overflow"] = inst.overflow;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent retVal;
            // Without a passed-in event a new one is created. A passed-in object of another type
            // makes the cast below throw InvalidCastException.
            if (vo == null) {
                retVal = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent();
            } else {
                retVal = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.BladeOverflowChangedEvent) vo;
            }
            base.DecodeValObj(retVal, json, agent);
            // The explicit bool conversion reads the overflow key, the counterpart of the boolean
            // written in EncodeValObj.
            retVal.overflow = (bool) json["overflow"];
            return retVal;
        }
    }
}
