/*
 * Converts a panel-deleted event to JSON and back on top of the power-meter-deleted codec. For
 * example, an encoded event holds the user-event fields, then "config" and "settings" from the
 * parent, and then "panelSettings" from this class.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_0_1 {
    #pragma warning disable 109
    public class PanelDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent_ValObjCodec {

        public PanelDeletedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent)vo;
            // Written after the parent's keys, so the panel settings sit alongside the meter's
            // config and settings.
            json["panelSettings"] = voTyped.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent() : (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelDeletedEvent)vo);
            // The parent restores config and settings before the panel settings are set here.
            base.DecodeValObj(voTyped, json, agent);
            voTyped.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
