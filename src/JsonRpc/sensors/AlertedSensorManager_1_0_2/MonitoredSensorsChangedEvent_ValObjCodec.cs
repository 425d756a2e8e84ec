/*
 * Turns a monitored-sensors change event into a JSON object with one counts entry beside the
 * parent event's fields, and turns such an object back into the event. Register makes one instance
 * available under the event's type info. Encoding and decoding both call the parent codec first,
 * then handle the sensor counts.
 */
namespace Com.Jalsarix.JsonRpc.sensors.AlertedSensorManager_1_0_2
{
    using Com.Jalsarix.JsonRpc.idl;
    using LightJson;
    
    
    public class MonitoredSensorsChangedEvent_ValObjCodec : Event_ValObjCodec
    {
        
        public MonitoredSensorsChangedEvent_ValObjCodec()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent.typeInfo, new MonitoredSensorsChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The parent's keys go into json first, and counts is added to the same flat object.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent preCasted = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent)vo;
            json["counts"] = preCasted.counts.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent result;
            // Without a supplied instance a new event is created; otherwise the caller's object is
            // filled in place and returned.
            if ((vo == null))
            {
                result = new Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent();
            }
            else
            {
                result = ((Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent)(vo));
            }
            base.DecodeValObj(result, json, agent);
            // Decoding reads the same counts key that EncodeValObj writes, so the two methods must
            // keep the key name in step.
            result.counts = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_2.SensorCounts.Decode(((JsonObject)(json["counts"])), agent);
            return result;
        }
    }
}
