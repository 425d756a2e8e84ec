/*
 * Converts modem attach and remove events for this serial-port interface. Both event codecs derive
 * from ModemEvent_ValObjCodec, which derives from the root event codec, so each encode or decode
 * walks the chain down to the root first. The root handles "source", the modem codec handles
 * "modem", and the added and removed codecs add no keys. The JSON for either event is therefore
 * the same two-field object and differs only in which event type the codec was registered for.
 */
namespace Com.Jalsarix.JsonRpc.serial.SerialPort_2_0_0
{
    public class ModemRemovedEvent_ValObjCodec : ModemEvent_ValObjCodec
    {
        public ModemRemovedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_2_0_0.ModemRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Leaves all field writing to the modem codec, which in turn calls the root codec
            // first.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent voTyped;
            if ((vo == null))
            {
                // New objects are created as the most derived type. The base decoders only create
                // an object when given null, so they fill in this instance instead.
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemRemovedEvent) (vo));
            }
            // Because voTyped is non-null, ModemEvent_ValObjCodec and the root codec take their
            // cast branch and populate this same object.
            base.DecodeValObj(voTyped, json, agent);
            return voTyped;
        }
    }

    public class ModemAddedEvent_ValObjCodec : ModemEvent_ValObjCodec
    {
        public ModemAddedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_2_0_0.ModemAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemAddedEvent) (vo));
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
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent.typeInfo, new Com.Jalsarix.JsonRpc.serial.SerialPort_2_0_0.ModemEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent voCasted = (Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent) vo;
            // A null modem becomes JSON null; otherwise the modem's own Encode output is stored
            // under "modem".
            json["modem"] = ((voCasted.modem != null)
                        ? voCasted.modem.Encode()
                        : LightJson.JsonValue.Null);
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.serial.SerialPort_2_0_0.ModemEvent) (vo));
            }
            // The base runs before "modem" is read, so source is set first and the order mirrors
            // EncodeValObj.
            base.DecodeValObj(voTyped, json, agent);
            // Decoded through ObjectProxy with the caller's agent, the same way the root codec
            // decodes source.
            voTyped.modem = Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)json["modem"]), agent);
            return voTyped;
        }
    }
}
