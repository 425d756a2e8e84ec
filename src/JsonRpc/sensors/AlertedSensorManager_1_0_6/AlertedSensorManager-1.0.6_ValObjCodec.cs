/*
 * Encodes and decodes the alerted sensor manager's two count notifications, each built on the
 * generic event base codec's fields plus a nested counts object. Encoding runs the base first and
 * then adds this type's keys to the same JSON object. Decoding either fills the instance handed
 * down or creates a new one, then rebuilds each nested structure through its own Decode with the
 * agent. The alerted event also carries a list of changed sensor data and a list of removed
 * sensors sent as object references.
 */
using System.Linq;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.AlertedSensorManager_1_0_6
{
  public class MonitoredSensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
  {
    public MonitoredSensorsChangedEvent_ValObjCodec() : base()
    {
    }

    /// <summary>
    /// The new modifier hides the base Register, so each codec must be registered by its own call,
    /// which maps this event's type info to a fresh codec instance.
    /// </summary>
    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent.typeInfo, new MonitoredSensorsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent _vo = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent)vo;
      json["counts"] = _vo.counts.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent _vo;
      // A null vo means this codec creates the event itself; otherwise a derived codec has passed
      // its own instance down to be filled, and the cast throws if it is not this event type.
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      _vo.counts = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.SensorCounts.Decode((LightJson.JsonObject)json["counts"], agent);
      return _vo;
    }
  }

  public class AlertedSensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
  {
    public AlertedSensorsChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent.typeInfo, new AlertedSensorsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent _vo = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent)vo;
      json["counts"] = _vo.counts.Encode();
      // Each SensorData is encoded in list order; the cast to JsonValue gives Select the element
      // type the JsonArray constructor takes.
      json["changedSensors"] = new LightJson.JsonArray(_vo.changedSensors.Select(_value => (LightJson.JsonValue)_value.Encode()));
      // Removed sensors are object references, and a null entry becomes JSON null instead of
      // having Encode called on it.
      json["removedSensors"] = new LightJson.JsonArray(_vo.removedSensors.Select(_value => _value?.Encode() ?? LightJson.JsonValue.Null));
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent _vo;
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      _vo.counts = Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.SensorCounts.Decode((LightJson.JsonObject)json["counts"], agent);
      _vo.changedSensors = new List<Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.SensorData>(json["changedSensors"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.sensors.AlertedSensorManager_1_0_6.SensorData.Decode((LightJson.JsonObject)_value, agent)));
      // Each element is decoded as a generic object proxy through the agent, then StaticCast turns
      // it into a Sensor_4_0_8 reference; the list keeps the JSON array's order.
      _vo.removedSensors = new List<Com.Jalsarix.Idl.sensors.Sensor_4_0_8>(json["removedSensors"].AsJsonArray.Select<JsonValue, Com.Jalsarix.Idl.sensors.Sensor_4_0_8>(_value => Com.Jalsarix.Idl.sensors.Sensor_4_0_8.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
      return _vo;
    }
  }
}
