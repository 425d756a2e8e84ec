/*
 * Converts a SIM PIN update event between its object form and a JSON object, adding the single
 * string field newPin on top of the fields the shared event codec writes and reads. Register must
 * run so the codec registry can find this codec by the event's typeInfo; encoding and decoding
 * then go through the two overrides.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.serial.GsmModem_1_0_2;

namespace Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_2 {
    public class SimPinUpdatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public SimPinUpdatedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.GsmModem_1_0_2.SimPinUpdatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent) vo;
            json["newPin"] = obj.newPin;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent obj;
            // A null vo gets a fresh event; otherwise the given object is filled in place and the
            // same instance is returned.
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.newPin = (System.String) json["newPin"];
            return obj;
        }
    }
}
