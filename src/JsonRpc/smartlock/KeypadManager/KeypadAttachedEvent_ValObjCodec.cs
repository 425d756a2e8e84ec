/*
 * Converts KeypadAttachedEvent value objects to and from LightJson objects. The event adds no
 * fields, so all JSON content comes from KeypadEvent_ValObjCodec and the codecs above it. Register
 * stores a new instance in ValueObjectCodec under the event's type info.
 */
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.KeypadManager
{
    public class KeypadAttachedEvent_ValObjCodec : KeypadEvent_ValObjCodec
    {
        public KeypadAttachedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent.typeInfo,
                new KeypadAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent) vo;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent value;
            // A fresh KeypadAttachedEvent is created here and handed to the base, so the base
            // fills the keypad field on this instance instead of building a plain KeypadEvent.
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadAttachedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
