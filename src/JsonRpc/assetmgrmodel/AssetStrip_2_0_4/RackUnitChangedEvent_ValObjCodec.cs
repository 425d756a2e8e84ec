/*
 * Maps a rack unit change event to a JSON object and back, letting the base event codec handle its
 * part before adding the rack unit number and the nested rack unit info. Register stores one
 * instance under the event's type info.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_4
{
    public class RackUnitChangedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public RackUnitChangedEvent_ValObjCodec() : base() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent.typeInfo, new RackUnitChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent inst = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent) vo;
            // JSON numbers are doubles, so the int is widened: rack unit 12 is written as 12.0,
            // and the int cast in DecodeValObj reads it back as 12.
            json["rackUnitNumber"] = (double) inst.rackUnitNumber;
            json["rackUnit"] = inst.rackUnit.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent retVal;
            // A caller that already holds an event passes it in to have these fields filled into
            // it; otherwise a fresh event is built.
            if (vo == null) {
                retVal = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent();
            } else {
                retVal = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitChangedEvent) vo;
            }
            base.DecodeValObj(retVal, json, agent);
            retVal.rackUnitNumber = (int) json["rackUnitNumber"];
            retVal.rackUnit = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.RackUnitInfo.Decode((JsonObject) json["rackUnit"], agent);
            return retVal;
        }
    }
}
