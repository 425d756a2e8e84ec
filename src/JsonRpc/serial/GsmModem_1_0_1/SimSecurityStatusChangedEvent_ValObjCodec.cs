/*
 * Converts a SIM security status change event of the GsmModem_1_0_1 types to and from JSON,
 * writing newSimStatus as an integer after the shared event fields, as the GsmModem_1_0_2 codec of
 * the same name does. Register links this codec to this namespace's typeInfo.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.GsmModem_1_0_1;

namespace Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_1 {
    public class SimSecurityStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public SimSecurityStatusChangedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent) vo;
            // Only the enum's underlying number is written, so renumbering the enum would change
            // what existing JSON decodes to.
            json["newSimStatus"] = (int) obj.newSimStatus;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The int is cast straight to the enum without a range check.
            obj.newSimStatus = (Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimSecurityStatus) (int) json["newSimStatus"];
            return obj;
        }
    }
}
