/*
 * Converts rack-unit-changed events between their object form and JSON. The user-event codec
 * handles the inherited members first. This codec then adds the rack-unit number as a plain
 * integer and hands the rack-unit details to RackUnitInfo's own encoder and decoder.
 */
namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_5
{
    using LightJson;
    using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5;
    
    public class RackUnitChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RackUnitChangedEvent_ValObjCodec() : 
                base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(RackUnitChangedEvent.typeInfo, new RackUnitChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.RackUnitChangedEvent value = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.RackUnitChangedEvent)vo;
            // Both keys are written after the base fields. rackUnit must not be null, because
            // Encode is called on it.
            json["rackUnitNumber"] = value.rackUnitNumber;
            json["rackUnit"] = value.rackUnit.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            RackUnitChangedEvent value;
            if ((vo == null))
            {
                value = new RackUnitChangedEvent();
            }
            else
            {
                value = ((RackUnitChangedEvent)(vo));
            }
            base.DecodeValObj(value, json, agent);
            // For JSON such as {"rackUnitNumber": 12, ...}, rackUnitNumber becomes 12. The
            // "rackUnit" value must be a JSON object for the cast on the next line to succeed.
            value.rackUnitNumber = ((int)(json["rackUnitNumber"]));
            value.rackUnit = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.RackUnitInfo.Decode(((JsonObject)(json["rackUnit"])), agent);
            return value;
        }
    }
}
