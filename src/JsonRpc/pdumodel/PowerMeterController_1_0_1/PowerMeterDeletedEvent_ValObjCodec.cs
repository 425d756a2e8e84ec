/*
 * Converts a power-meter-deleted event to JSON and back on top of the user-event codec. This class
 * adds the meter's configuration under "config" and its settings under "settings", each as a
 * nested object, so the deleted meter's details stay in the event.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_0_1 {
    #pragma warning disable 109
    /// <summary>
    /// The panel-deleted codec extends this class, so renaming "config" or "settings" here also
    /// changes the panel-deletion JSON and how it is decoded.
    /// </summary>
    public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public PowerMeterDeletedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent)vo;
            json["config"] = voTyped.config.Encode();
            json["settings"] = voTyped.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent() : (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_0_1.PowerMeterDeletedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Config and settings are decoded separately with the power meter's Config and
            // Settings types, each from its own key.
            voTyped.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.Config.Decode((JsonObject)json["config"], agent);
            voTyped.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_0_1.Settings.Decode((JsonObject)json["settings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
