/*
 * Serializes the state sensor's state-changed event as JSON and reads it back, carrying the state
 * before and after the change as two nested objects beside the fields of the general event codec.
 * Register stores one instance in ValueObjectCodec under the event's typeInfo. Both directions run
 * the base codec before handling oldState and newState.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_3_0_1 {
    public class StateChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public StateChangedEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.StateSensor_3_0_1.StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent tvo = (Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent)vo;
            // Each state is encoded by its own State.Encode call, under the keys oldState and
            // newState.
            json["oldState"] = (LightJson.JsonValue) tvo.oldState.Encode();
            json["newState"] = (LightJson.JsonValue) tvo.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent newVO;
            // An existing event is reused and filled in place; null makes this method allocate a
            // new one, and any other type makes the cast throw.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.StateChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // Both states go through State.Decode with the same agent, and the value under each
            // key is cast to a JSON object first.
            newVO.oldState = Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.State.Decode((LightJson.JsonObject)json["oldState"],agent);
            newVO.newState = Com.Jalsarix.Idl.sensors.StateSensor_3_0_1.State.Decode((LightJson.JsonObject)json["newState"],agent);
            return newVO;
        }
    }//end class StateChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_3_0_1
