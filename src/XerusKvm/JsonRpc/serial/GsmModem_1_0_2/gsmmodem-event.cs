/*
 * Converts two SIM events of the GsmModem_1_0_2 interface, each built directly on the generic
 * event codec. One carries a new PIN as a string; the other carries a SimSecurityStatus enum
 * stored as its integer value. Encoding writes the generic source key first and then the event's
 * own key, and decoding runs the generic step before reading that key.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.GsmModem_1_0_2
{
    public class SimPinUpdatedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public SimPinUpdatedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent.typeInfo, new SimPinUpdatedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent)vo;
            // The PIN is put into the JSON object as a string under newPin, after the source key.
            json["newPin"] = obj.newPin;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // The newPin key is cast back to a string after the generic step.
            obj.newPin = (string)json["newPin"];
            return obj;
        }
    }

    public class SimSecurityStatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public SimSecurityStatusChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent.typeInfo, new SimSecurityStatusChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent)vo;
            // The enum is written as its underlying integer, so the JSON holds a number rather
            // than a member name. Renumbering SimSecurityStatus members would change what existing
            // numbers mean.
            json["newSimStatus"] = (int)obj.newSimStatus;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // The integer is cast straight back to SimSecurityStatus. C# does not check this cast,
            // so a number with no matching member still decodes into an enum holding that number.
            obj.newSimStatus = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatus)(int)json["newSimStatus"];
            return obj;
        }
    }

}
