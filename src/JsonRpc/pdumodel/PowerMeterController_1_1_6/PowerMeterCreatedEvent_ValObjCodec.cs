// Written for the SDK: the codec that the panel-created codec extends. No file names the fields of
// a power-meter-created event, so it reads and writes only the user-event fields of its base.
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6 {
    public class PowerMeterCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public PowerMeterCreatedEvent_ValObjCodec() : base() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterCreatedEvent.typeInfo, new PowerMeterCreatedEvent_ValObjCodec());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterCreatedEvent ret =
                (vo == null) ? new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterCreatedEvent() : (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterCreatedEvent)vo;
            base.DecodeValObj(ret, json, agent);
            return ret;
        }
    }
}
