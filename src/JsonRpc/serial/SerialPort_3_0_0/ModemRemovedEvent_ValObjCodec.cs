/*
 * Converts a modem removal event to and from JSON using only the fields its base modem event codec
 * handles, since this type adds none of its own. Register binds this codec to the removal event's
 * typeInfo so the registry picks it instead of the base codec for this type.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.SerialPort_3_0_0;

namespace Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0 {
    public class ModemRemovedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0.ModemEvent_ValObjCodec {
        public ModemRemovedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0.ModemRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            // The cast adds no field but throws InvalidCastException if vo is not a removal event.
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemRemovedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }
}
