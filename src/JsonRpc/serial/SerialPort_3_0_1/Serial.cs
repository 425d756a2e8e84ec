/*
 * Covers the same modem attach and remove events as the other serial-port namespace, but is bound
 * to the SerialPort_3_0_1 event types. The removed and added codecs derive from this namespace's
 * ModemEvent_ValObjCodec, which derives from the root event codec. Every encode therefore yields
 * "source" followed by "modem", and every decode fills those two fields on one shared instance
 * before returning it.
 */
namespace Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_1
{
    public class ModemRemovedEvent_ValObjCodec : ModemEvent_ValObjCodec
    {
        public ModemRemovedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// The new modifier hides ModemEvent_ValObjCodec.Register. Calling Register through this
        /// class registers only the removed-event codec, so the modem-event codec needs its own
        /// call.
        /// </summary>
        public new static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_1.ModemRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Produces "source" and then "modem" via the two base codecs; this event adds nothing.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent();
            }
            else
            {
                // Lets a caller pass an existing removed event to be refilled; any other type
                // fails the cast.
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            return voTyped;
        }
    }

    public class ModemAddedEvent_ValObjCodec : ModemEvent_ValObjCodec
    {
        public ModemAddedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// As with the removed event, this hides the base Register and registers only the
        /// added-event codec.
        /// </summary>
        public new static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_1.ModemAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemAddedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            return voTyped;
        }
    }

    public class ModemEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ModemEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_3_0_1.ModemEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent) vo;
            // Example: an added event with source S and modem M encodes as {"source": S.Encode(),
            // "modem": M.Encode()}; with no modem, "modem" is null.
            json["modem"] = ((voCasted.modem != null)
                        ? voCasted.modem.Encode()
                        : LightJson.JsonValue.Null);
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_3_0_1.ModemEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            // The agent is passed through unchanged, matching how the root codec decodes source.
            voTyped.modem = Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)json["modem"]), agent);
            return voTyped;
        }
    }
}
