/*
 * Converts a device state-change event to and from JSON on top of the base event codec, adding the
 * old state, the new state and a name. Both states travel as their integer values. The decoder
 * fills either a caller-supplied event or a new one before returning it.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.Device;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.Device
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (StateChangedEvent)vo;
            json["oldState"] = (int)value.oldState;
            json["newState"] = (int)value.newState;
            json["name"] = value.name;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            StateChangedEvent value;
            if (vo == null) {
                value = new StateChangedEvent();
            } else {
                value = (StateChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // Casting the integer back to State does not check it against the declared members, so
            // an unlisted number becomes an undeclared enum value.
            value.oldState = (State)(int)json["oldState"];
            value.newState = (State)(int)json["newState"];
            value.name = (string)json["name"];
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }
    }
}
