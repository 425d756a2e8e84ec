/*
 * Converts KeypadEvent value objects to and from LightJson objects, adding the keypad reference to
 * what Event_ValObjCodec writes and reads. It is the base codec for the attached and detached
 * keypad events. Register stores a new instance in ValueObjectCodec under KeypadEvent's type info.
 */
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.KeypadManager
{
    public class KeypadEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public KeypadEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent.typeInfo,
                new KeypadEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent) vo;
            // A missing keypad is written as JSON null rather than throwing, unlike the direct
            // Encode calls on nested values in the other codecs.
            json["keypad"] =
                (value.keypad != null) ? value.keypad.Encode() : LightJson.JsonValue.Null;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent value;
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadEvent) vo;
            }
            base.DecodeValObj(value, json, agent);
            // The keypad object is first decoded into a generic proxy by ObjectProxy.Decode with
            // the agent, then StaticCast turns it into a Keypad.
            value.keypad =
                        Com.Jalsarix.Idl.smartlock.Keypad.StaticCast(
                        Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["keypad"], agent));
            return value;
        }
    }
}
