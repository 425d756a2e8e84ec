
/*
 * Converts a MonitoredSensorsChangedEvent value object to and from a LightJson object on top of
 * the base event codec. Register binds one codec instance to the event's typeInfo. Encoding and
 * decoding both run the base class first for the inherited event fields, then handle the "counts"
 * member through SensorCounts.
 */
namespace Com.Jalsarix.JsonRpc.sensors.AlertedSensorManager_1_0_1
{
public class MonitoredSensorsChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
    public MonitoredSensorsChangedEvent_ValObjCodec()
    {
    }

    /// <summary>
    /// The new modifier hides the base class's static Register, so this codec is registered only
    /// when this method itself is called.
    /// </summary>
    public new static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_1.MonitoredSensorsChangedEvent.typeInfo, new MonitoredSensorsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(
            LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        var typedVo = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_1.MonitoredSensorsChangedEvent)vo;
        json["counts"] = typedVo.counts.Encode();
    }

    public override ValueObject DecodeValObj(
            ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        // A null vo gives a fresh event; a non-null vo of another type makes the cast throw
        // InvalidCastException.
        var typedVo = (vo == null) ? new Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_1.MonitoredSensorsChangedEvent() : (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_1.MonitoredSensorsChangedEvent)vo;
        // The base call fills the inherited fields into this same typedVo before the counts member
        // is set.
        base.DecodeValObj(typedVo, json, agent);
        typedVo.counts = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_1.SensorCounts.Decode((LightJson.JsonObject)(json["counts"]), agent);
        return typedVo;        
    }
}
}
