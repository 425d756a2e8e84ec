/*
 * Converts WebcamAddedEvent_1_0_1 value objects to and from LightJson objects. It adds no fields,
 * so encoding and decoding go entirely through WebcamEvent_1_0_1_ValObjCodec. Register stores a
 * new instance in ValueObjectCodec under the event's type info.
 */
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamAddedEvent_1_0_1_ValObjCodec : WebcamEvent_1_0_1_ValObjCodec
    {
        public WebcamAddedEvent_1_0_1_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1.typeInfo,
                new WebcamAddedEvent_1_0_1_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1 value = (Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1) vo;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1 value;
            // A new WebcamAddedEvent_1_0_1 is created when vo is null and then given to the base
            // decoder, so the result keeps the added-event type while the base fills the fields it
            // knows.
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1();
            } else {
                value = (Com.Jalsarix.Idl.webcam.WebcamAddedEvent_1_0_1) vo;
            }
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
