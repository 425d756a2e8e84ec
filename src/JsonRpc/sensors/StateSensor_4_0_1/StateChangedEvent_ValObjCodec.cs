/*
 * Converts a state sensor's state change event to and from JSON. The state before and after the
 * change travels as "oldState" and "newState", beside the fields of the plain event base codec.
 * Register stores an instance under the event's typeInfo. Encoding runs the base codec and then
 * encodes both State values. Decoding fills a new or caller-supplied event, runs the base decoder
 * and rebuilds both states with State.Decode.
 */
using static Com.Jalsarix.Idl.sensors.StateSensor_4_0_1;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_4_0_1
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec()
            : base ()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            // The cast throws InvalidCastException if vo is not a StateChangedEvent.
            Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent valObj = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent)vo;

            {
                // oldState
                json["oldState"] = valObj.oldState.Encode();
            }
            {
                // newState
                json["newState"] = valObj.newState.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent valObj;

            // A null vo means the event is created here; otherwise the caller's instance receives
            // both states and is returned.
            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.StateChangedEvent)vo;
            }

            base.DecodeValObj(valObj, json, agent);

            {//oldState
                // oldState and newState are decoded separately, each from its own nested JSON
                // object under its own key, with the same agent passed to both calls.
                valObj.oldState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.State.Decode((JsonObject)json["oldState"], agent);
            }
            {//newState
                valObj.newState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_1.State.Decode((JsonObject)json["newState"], agent);
            }

            return valObj;
        }

    }
}
