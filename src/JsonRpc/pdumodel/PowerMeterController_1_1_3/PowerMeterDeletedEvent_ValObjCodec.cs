/*
 * Converts a power-meter-deleted event to and from JSON, carrying the deleted meter's Config and
 * Settings under config and settings beside the user-event fields. The panel-deleted codec derives
 * from this one, so these two keys also appear in every panel-deleted payload.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_3 {
    //idl mapping

    // codec for PowerMeterDeletedEvent

    public class PowerMeterDeletedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public PowerMeterDeletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent;
            json["config"] = realVo.config.Encode();
            json["settings"] = realVo.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent realVo;
            // A derived codec can hand in its own event object here; because the as-cast accepts
            // subclasses, config and settings are then set on that object.
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PowerMeterDeletedEvent;
            base.DecodeValObj(realVo, json, agent);
            // Both values use the PowerMeter_1_1_3 types and the caller's agent.
            realVo.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.Config.Decode(json["config"].AsJsonObject, agent);
            realVo.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_3.Settings.Decode(json["settings"].AsJsonObject, agent);
return realVo;
        }
    }
}
