/*
 * Encodes and decodes the logger's two change notifications, each carrying an old and a new value
 * on top of the fields handled by the user-event base codec. Settings changes nest two Settings
 * objects, and logged-sensor changes nest two SensorSet objects. Each nested value is encoded and
 * decoded by its own type, with the agent passed in when decoding.
 */
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_2_1_4
{
  public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
  {
    public SettingsChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      // The base fields go into the same JSON object first, so this type's keys sit beside them at
      // one level.
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent _vo = (Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent)vo;
      json["oldSettings"] = _vo.oldSettings.Encode();
      json["newSettings"] = _vo.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent _vo;
      // Decoding fills an instance passed down by a derived codec, or creates one when vo is null.
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.Logger_2_1_4.SettingsChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      _vo.oldSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_4.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
      _vo.newSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_4.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
      return _vo;
    }
  }

  public class LoggedSensorsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
  {
    public LoggedSensorsChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent.typeInfo, new LoggedSensorsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent _vo = (Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent)vo;
      // SensorSet.Encode writes the sensor sets as nested objects, matching the JsonObject casts
      // in DecodeValObj.
      json["oldSensors"] = _vo.oldSensors.Encode();
      json["newSensors"] = _vo.newSensors.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent _vo;
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.Logger_2_1_4.LoggedSensorsChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      // The old and new sets are decoded independently, each from its own key, through
      // SensorSet.Decode.
      _vo.oldSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_4.SensorSet.Decode((LightJson.JsonObject)json["oldSensors"], agent);
      _vo.newSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_4.SensorSet.Decode((LightJson.JsonObject)json["newSensors"], agent);
      return _vo;
    }
  }
}
