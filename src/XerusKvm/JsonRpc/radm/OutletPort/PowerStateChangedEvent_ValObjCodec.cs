/*
 * Converts the outlet power state change notice to and from JSON on top of the user-event
 * converter. After the event and acting-user keys, the old and new power states are written as the
 * integer values of the PowerState enum. Decoding casts those integers back to the enum.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.OutletPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort
{
    public class PowerStateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerStateChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers this converter under the typeInfo of the outlet PowerStateChangedEvent.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent.typeInfo, new PowerStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent value = (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent)vo;
            // States go out as numbers, so a state whose underlying value is 1 appears as
            // "oldState": 1.
            json["oldState"] = (int)value.oldState;
            json["newState"] = (int)value.newState;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent() : (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerStateChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // An integer is turned back into PowerState with a direct cast and no range check, so
            // a number outside the named members still becomes an enum value.
            value.oldState = (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerState)(int)json["oldState"];
            value.newState = (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.PowerState)(int)json["newState"];
            return value;
        }
    }
}
