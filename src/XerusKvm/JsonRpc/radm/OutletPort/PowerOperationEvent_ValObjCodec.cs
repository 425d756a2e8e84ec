/*
 * Converts the outlet power operation notice to and from JSON on top of the user-event converter.
 * After the event and acting-user keys, it carries a single operation code, written as the integer
 * value of the PowerOperation enum. Decoding casts that integer back.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.OutletPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort
{
    public class PowerOperationEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerOperationEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers this converter under PowerOperationEvent's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent.typeInfo, new PowerOperationEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent value = (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent)vo;
            // The operation goes out as its underlying number, so a member whose value is 2 is
            // written as "op": 2.
            json["op"] = (int)value.op;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent() : (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerOperationEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The enum is radm.PowerOperation, not a type in the OutletPort namespace; the integer
            // is cast without a range check, so any number is accepted.
            value.op = (Com.Jalsarix.XerusKvm.Idl.radm.PowerOperation)(int)json["op"];
            return value;
        }
    }
}
