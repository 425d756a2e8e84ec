/*
 * Converts KeypadDetachedEvent value objects to and from LightJson objects without adding any
 * field of its own. The keypad reference and inherited fields are handled by
 * KeypadEvent_ValObjCodec and its bases. Register stores a new instance in ValueObjectCodec
 * against the event's type info.
 */
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.KeypadManager
{
    public class KeypadDetachedEvent_ValObjCodec : KeypadEvent_ValObjCodec
    {
        public KeypadDetachedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent.typeInfo,
                new KeypadDetachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent) vo;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent value;
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadDetachedEvent) vo;
            }
            // Passing value rather than vo matters when vo was null: the base then receives a
            // KeypadDetachedEvent and fills it, so the returned object keeps the detached type.
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
