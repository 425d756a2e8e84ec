/*
 * Converts a modem attach event to and from JSON; the event carries no fields of its own, so all
 * JSON content comes from the base modem event codec, which writes the modem reference. Register
 * files this codec under the attach event's typeInfo.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.SerialPort_3_0_0;

namespace Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0 {
    public class ModemAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0.ModemEvent_ValObjCodec {
        public ModemAddedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0.ModemAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent obj;
            // With a null vo a new attach event is created; a given vo is cast, filled in place
            // and returned as the same instance.
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemAddedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }
}
