/*
 * Converts an event reporting a change in the set of logged sensors to and from JSON. The sets
 * before and after the change travel as "oldSensors" and "newSensors", beside the fields of the
 * user event base codec. Register stores an instance under the event's typeInfo. Encoding runs the
 * base codec and then encodes both SensorSet values. Decoding fills a new or supplied event, runs
 * the base decoder and rebuilds both sets with SensorSet.Decode.
 */
using static Com.Jalsarix.Idl.sensors.Logger_3_1_5;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_3_1_5
{
    public class LoggedSensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoggedSensorsChangedEvent_ValObjCodec()
            : base ()
        {
        }

        /// <summary>
        /// Each call registers a fresh codec instance for LoggedSensorsChangedEvent.typeInfo. The
        /// codec keeps no fields of its own, so one instance can serve every event of that type.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent.typeInfo, new LoggedSensorsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent)vo;

            {
                // oldSensors
                json["oldSensors"] = valObj.oldSensors.Encode();
            }
            {
                // newSensors
                json["newSensors"] = valObj.newSensors.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent valObj;

            // With a null vo a new event is created; otherwise both sets are written into the
            // caller's instance, which is also what gets returned.
            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.LoggedSensorsChangedEvent)vo;
            }

            base.DecodeValObj(valObj, json, agent);

            {//oldSensors
                valObj.oldSensors = Com.Jalsarix.Idl.sensors.Logger_3_1_5.SensorSet.Decode((JsonObject)json["oldSensors"], agent);
            }
            {//newSensors
                valObj.newSensors = Com.Jalsarix.Idl.sensors.Logger_3_1_5.SensorSet.Decode((JsonObject)json["newSensors"], agent);
            }

            return valObj;
        }

    }
}
