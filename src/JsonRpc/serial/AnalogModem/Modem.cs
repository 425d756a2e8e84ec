/*
 * Converts dial-in call events to and from JSON. DialInEvent_ValObjCodec adds a "number" string on
 * top of the root event codec. The call-ended and call-received codecs derive from it, so their
 * JSON always carries "source" and "number" before anything of their own. Only the call-ended
 * event adds a field, the boolean "disconnectedRemotely".
 */
namespace Com.Jalsarix.JsonRpc.serial.AnalogModem
{
    public class DialInEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DialInEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.AnalogModem.DialInEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent voCasted = (Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent) vo;
            // Stored as a JSON string; the decode side casts it back to string under the same key.
            json["number"] = voCasted.number;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.AnalogModem.DialInEvent) (vo));
            }
            // Fills source through the root codec before this level's "number" field.
            base.DecodeValObj(voTyped, json, agent);
            voTyped.number = ((string) json["number"]);
            return voTyped;
        }
    }

    public class CallEndedEvent_ValObjCodec : DialInEvent_ValObjCodec
    {
        public CallEndedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Hides DialInEvent_ValObjCodec.Register, so each of the three codecs must be registered
        /// through its own class.
        /// </summary>
        public new static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.AnalogModem.CallEndedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The base chain writes "source" and then "number", and this level appends one
            // boolean. Example: a call-ended event with number N and disconnectedRemotely true
            // encodes as {"source": ..., "number": N, "disconnectedRemotely": true}.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent voCasted = (Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent) vo;
            json["disconnectedRemotely"] = voCasted.disconnectedRemotely;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.AnalogModem.CallEndedEvent) (vo));
            }
            // Passing voTyped makes DialInEvent_ValObjCodec skip its own construction and fill
            // "number" on this call-ended object.
            base.DecodeValObj(voTyped, json, agent);
            voTyped.disconnectedRemotely = ((bool) json["disconnectedRemotely"]);
            return voTyped;
        }
    }

    public class CallReceivedEvent_ValObjCodec : DialInEvent_ValObjCodec
    {
        public CallReceivedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Like the call-ended codec, this hides the inherited Register.
        /// </summary>
        public new static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.AnalogModem.CallReceivedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // With no fields of its own, the output is exactly the dial-in shape: source and
            // number.
            Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent voCasted = (Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.AnalogModem.CallReceivedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            return voTyped;
        }
    }
}
