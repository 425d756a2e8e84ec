/*
 * Converts the common modem event to and from JSON, adding a modem key after the shared event
 * fields; the modem attach and removal codecs derive from this class and inherit that key.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.SerialPort_3_0_0;

namespace Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0 {
    public class ModemEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public ModemEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_0.ModemEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent) vo;
            // A missing modem is written as an explicit JSON null rather than calling Encode on a
            // null reference.
            json["modem"] = obj.modem != null ? obj.modem.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.SerialPort_3_0_0.ModemEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The modem value is cast to a JsonObject and rebuilt through ObjectProxy.Decode with
            // the agent passed in.
            obj.modem = ObjectProxy.Decode((JsonObject) json["modem"], agent);
            return obj;
        }
    }
}
