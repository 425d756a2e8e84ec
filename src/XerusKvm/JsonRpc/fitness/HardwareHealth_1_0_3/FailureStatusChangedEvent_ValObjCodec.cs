/*
 * Converts the hardware-health failure status event to and from JSON on top of the event
 * converter: the inherited keys plus componentId, failureType and isAsserted.
 */
using Com.Jalsarix.XerusKvm.Idl.fitness;

namespace Com.Jalsarix.XerusKvm.JsonRpc.fitness.HardwareHealth_1_0_3
{
    /// <summary>
    /// Deriving from the event codec lets base.EncodeValObj and base.DecodeValObj handle the keys
    /// that every event shares.
    /// </summary>
    public class FailureStatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public FailureStatusChangedEvent_ValObjCodec() : base()
        {
        }

        public static new void Register()
        {
            // Adds this codec to the shared registry under the event's type info.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent.typeInfo, new FailureStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The inherited keys are written first, then the three fields of this event.
            base.EncodeValObj(json, vo);

            var value = (Com.Jalsarix.XerusKvm.Idl.fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent)vo;
            json["componentId"] = value.componentId;
            json["failureType"] = value.failureType;
            json["isAsserted"] = value.isAsserted;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A null vo gets a fresh event. A given one is filled in place, so a derived codec can
            // pass in its own instance.
            var value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent() : (Com.Jalsarix.XerusKvm.Idl.fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // Keys are read under the same names that EncodeValObj writes, so a round trip keeps
            // all three fields.
            value.componentId = (string)json["componentId"];
            value.failureType = (int)json["failureType"];
            value.isAsserted = (bool)json["isAsserted"];
            return value;
        }
    }
}
