/*
 * Converts a panel-created event to JSON and back. It extends the power-meter-created codec, so
 * the JSON holds every field that codec writes and then "panelSettings". Decoding runs the parent
 * first and then rebuilds the panel settings with the panel type's Decode.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_0_1 {
    #pragma warning disable 109
    /// <summary>
    /// Inherits from the power-meter-created codec, so any change to the keys there also changes
    /// the JSON for panel creation.
    /// </summary>
    public class PanelCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_0_1.PowerMeterCreatedEvent_ValObjCodec {

        public PanelCreatedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent)vo;
            // Added after the parent's keys, so a reader that only knows about power-meter
            // creation can still read its own fields.
            json["panelSettings"] = voTyped.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent() : (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PanelCreatedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            voTyped.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
