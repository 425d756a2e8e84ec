/*
 * Converts modem plug-in and removal events of the SerialPort_3_0_1 interface.
 * ModemEvent_ValObjCodec extends the generic event codec with one key, modem, which holds an
 * object reference. The added and removed codecs extend it without further keys, so their JSON
 * carries source and modem. When encoding, each level writes into the same JSON object after its
 * parent has, from the generic codec down to the concrete one. When decoding, every level calls
 * its parent before doing its own work.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1
{
    /// <summary>
    /// Registered under its own typeInfo even though it writes the same keys as
    /// ModemEvent_ValObjCodec, so a removal event is looked up by its own type.
    /// </summary>
    public class ModemRemovedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1.ModemEvent_ValObjCodec
    {
        public ModemRemovedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent.typeInfo, new ModemRemovedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent obj;
            // A null vo makes this codec create the removal event; a non-null vo must already be
            // one.
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }

    /// <summary>
    /// Same layout as the removal codec: source and modem only, inherited through
    /// ModemEvent_ValObjCodec.
    /// </summary>
    public class ModemAddedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1.ModemEvent_ValObjCodec
    {
        public ModemAddedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent.typeInfo, new ModemAddedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemAddedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }

    /// <summary>
    /// Parent of the added and removed codecs. Its own Register call also lets a plain ModemEvent
    /// be encoded and decoded.
    /// </summary>
    public class ModemEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public ModemEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent.typeInfo, new ModemEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent)vo;
            // A null modem is written as JSON null rather than omitted, matching how the generic
            // codec writes source.
            json["modem"] = obj.modem != null ? obj.modem.Encode() : LightJson.JsonValue.Null;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // The modem key is cast to a JSON object and resolved by ObjectProxy.Decode with the
            // caller's agent, after the parent step has run.
            obj.modem = Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["modem"], agent);
            return obj;
        }
    }

}
