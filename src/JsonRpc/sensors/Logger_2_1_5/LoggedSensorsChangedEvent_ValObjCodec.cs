/*
 * Converts a logger's logged-sensors-changed event to and from a JSON object, with the previous
 * and current sensor sets under oldSensors and newSensors. Register adds one shared instance to
 * the ValueObjectCodec registry, keyed by the event's typeInfo. Common user-event fields go
 * through the base codec, and the two sensor sets are handled after them.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_2_1_5
{
    public class LoggedSensorsChangedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public LoggedSensorsChangedEvent_ValObjCodec(){ }
        static public void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent.typeInfo, 
                                           new LoggedSensorsChangedEvent_ValObjCodec());
        }

        override public void EncodeValObj(LightJson.JsonObject json, ValueObject vo){
            // The base call fills the shared event fields into the same JSON object before the
            // sensor sets are added.
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent obj =
                (Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent)vo;

            json["oldSensors"] = obj.oldSensors.Encode();
            json["newSensors"] = obj.newSensors.Encode();
        }

        override public ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent){
            Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent obj;
            // A null vo gets a fresh event; a non-null one must already be this event type, or the
            // cast fails.
            if (vo == null){
               obj =
                   new Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent();
            }
            else{
                obj = (Com.Jalsarix.Idl.sensors.Logger_2_1_5.LoggedSensorsChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);

            // Both sets come from nested JSON objects and are decoded by SensorSet.Decode with the
            // caller's agent.
            obj.oldSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_5.SensorSet.Decode(
                                       (LightJson.JsonObject)json["oldSensors"], agent);
            obj.newSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_5.SensorSet.Decode(
                                       (LightJson.JsonObject)json["newSensors"], agent);

            return obj;
        }
    }
}
