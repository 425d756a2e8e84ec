/*
 * Converts the dial-in, call-received and call-ended events of the analog modem between typed
 * objects and JSON. DialInEvent_ValObjCodec adds a number string to the generic event's source
 * key, and both call codecs extend it. A call-ended message therefore carries source, number and
 * disconnectedRemotely, while a call-received message carries source and number. Each level writes
 * its keys after its parent has written into the same JSON object, and decodes only after its
 * parent has run.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem
{
    public class DialInEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public DialInEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent.typeInfo, new DialInEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent)vo;
            // Written under the key number after the generic codec has already added source to the
            // same object.
            json["number"] = obj.number;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // The number key is read back with an explicit string cast, after the generic step.
            obj.number = (string)json["number"];
            return obj;
        }
    }

    /// <summary>
    /// Inherits the number key from DialInEvent_ValObjCodec and adds one boolean on top of it.
    /// </summary>
    public class CallEndedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem.DialInEvent_ValObjCodec
    {
        public CallEndedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent.typeInfo, new CallEndedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent)vo;
            // Written last, after the generic and dial-in layers. For example, an event whose
            // disconnectedRemotely is true yields the keys source, number and disconnectedRemotely
            // with the value true.
            json["disconnectedRemotely"] = obj.disconnectedRemotely;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // Read after the dial-in step has run, with an explicit boolean cast on the stored
            // value.
            obj.disconnectedRemotely = (bool)json["disconnectedRemotely"];
            return obj;
        }
    }

    /// <summary>
    /// Adds no keys beyond those of the dial-in codec. Registering it separately keeps the
    /// received-call type mapped to its own codec.
    /// </summary>
    public class CallReceivedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem.DialInEvent_ValObjCodec
    {
        public CallReceivedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent.typeInfo, new CallReceivedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }

}
