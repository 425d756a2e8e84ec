/*
 * Converts a SIM security status change event to and from JSON, storing the newSimStatus enum as
 * its integer value under the key newSimStatus after the shared event codec's own fields. Register
 * adds one instance of this codec to the registry under the event's typeInfo.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.GsmModem_1_0_2;

namespace Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_2 {
    public class SimSecurityStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public SimSecurityStatusChangedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent) vo;
            // The enum travels as its underlying integer, so a member whose value is 2 is written
            // as the number 2.
            json["newSimStatus"] = (int) obj.newSimStatus;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // Casting the integer back to the enum does not check it, so a number outside the
            // defined members still decodes as an enum value.
            obj.newSimStatus = (Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimSecurityStatus) (int) json["newSimStatus"];
            return obj;
        }
    }
}
