/*
 * Converts a SIM PIN update event of the GsmModem_1_0_1 types to and from JSON, using the same
 * newPin string key and the same encode and decode steps as the GsmModem_1_0_2 codec of the same
 * name. Register puts this instance in the registry under this type's typeInfo, separate from the
 * other namespace's entry.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.GsmModem_1_0_1;

namespace Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_1 {
    public class SimPinUpdatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public SimPinUpdatedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_1.SimPinUpdatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent) vo;
            // The shared event fields are written first by the base call, then newPin as a JSON
            // string.
            json["newPin"] = obj.newPin;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_1.SimPinUpdatedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.newPin = (System.String) json["newPin"];
            return obj;
        }
    }
}
