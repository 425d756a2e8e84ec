/*
 * Converts a panel-created event to and from JSON by extending the power-meter-created codec. That
 * codec and its own bases handle their fields, and this one adds panelSettings.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_3 {
    //idl mapping

    // codec for PanelCreatedEvent

    public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec {
        public PanelCreatedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // Registering this subclass codec under the panel event's type info keeps it separate
            // from the power-meter-created registration.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // vo must be a PanelCreatedEvent or a type derived from it.
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent;
            json["panelSettings"] = realVo.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelCreatedEvent;
            base.DecodeValObj(realVo, json, agent);
            // panelSettings decodes as the Panel_1_1_3 PanelSettings type, so the payload must
            // carry that model's settings.
            realVo.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettings.Decode(json["panelSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
