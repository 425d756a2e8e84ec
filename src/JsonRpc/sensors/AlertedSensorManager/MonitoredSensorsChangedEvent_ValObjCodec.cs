/*
 * Converts an event reporting changed monitored-sensor counts to and from a JSON object. Register
 * stores one instance of the codec in the shared ValueObjectCodec registry under the event's
 * typeInfo. EncodeValObj and DecodeValObj both let the base event codec handle its part first.
 * They then handle the single "counts" field, handing the nested value to SensorCounts to encode
 * or decode.
 */
using static Com.Jalsarix.Idl.sensors.AlertedSensorManager;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.AlertedSensorManager
{
    public class MonitoredSensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public MonitoredSensorsChangedEvent_ValObjCodec()
            : base ()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent.typeInfo, new MonitoredSensorsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            // The cast throws InvalidCastException if vo is any other value object type, so only
            // MonitoredSensorsChangedEvent instances can be encoded here.
            Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent valObj = (Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent)vo;

            {
                // counts
                json["counts"] = valObj.counts.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent valObj;

            // A null vo makes this method create the event itself; otherwise the fields are
            // written into the instance the caller passed and that same instance is returned.
            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.AlertedSensorManager.MonitoredSensorsChangedEvent)vo;
            }

            base.DecodeValObj(valObj, json, agent);

            {//counts
                valObj.counts = Com.Jalsarix.Idl.sensors.AlertedSensorManager.SensorCounts.Decode((JsonObject)json["counts"], agent);
            }

            return valObj;
        }

    }
}
