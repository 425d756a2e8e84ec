/*
 * Converts a panel-deleted event to and from JSON on top of the power-meter-deleted codec.
 * Encoding yields the user-event fields, then config and settings from the base chain, then
 * panelSettings. Decoding reads the same keys through the base before decoding panelSettings.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_3 {
    //idl mapping

    // codec for PanelDeletedEvent

    public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec {
        public PanelDeletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // Registered under the panel-deleted type info, separate from the power-meter-deleted
            // registration.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent;
            json["panelSettings"] = realVo.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_3.PanelDeletedEvent;
            base.DecodeValObj(realVo, json, agent);
            // panelSettings uses the Panel_1_1_3 PanelSettings type, the same type the
            // panel-created event carries.
            realVo.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettings.Decode(json["panelSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
