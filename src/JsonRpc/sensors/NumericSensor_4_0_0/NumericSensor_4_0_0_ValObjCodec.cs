/*
 * Encodes and decodes three numeric sensor notifications: metadata changes, threshold changes and
 * new readings. Every codec keeps the same order: the base codec writes or reads its fields first,
 * then this type's nested values go through their own Encode and Decode, with the agent passed
 * along when decoding. ThresholdsChangedEvent derives from the user-event codec while the other
 * two derive from the generic event codec, so their inherited JSON keys differ.
 */
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_0
{
  public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
  {
    public MetaDataChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent)vo;
      // Both values are written as nested objects under separate keys, matching the JsonObject
      // casts in DecodeValObj.
      json["oldMetaData"] = _vo.oldMetaData.Encode();
      json["newMetaData"] = _vo.newMetaData.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent _vo;
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaDataChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      // Each key must hold the nested object MetaData's encoder wrote, since it is cast to
      // JsonObject before MetaData.Decode rebuilds it.
      _vo.oldMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaData.Decode((LightJson.JsonObject)json["oldMetaData"], agent);
      _vo.newMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.MetaData.Decode((LightJson.JsonObject)json["newMetaData"], agent);
      return _vo;
    }
  }

  public class ThresholdsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
  {
    public ThresholdsChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      // Registration ties ThresholdsChangedEvent's type info to this codec instance in the shared
      // ValueObjectCodec registry.
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent.typeInfo, new ThresholdsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent)vo;
      json["oldThresholds"] = _vo.oldThresholds.Encode();
      json["newThresholds"] = _vo.newThresholds.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent _vo;
      // A null vo means this codec creates the event; a non-null vo comes from a derived codec and
      // must already be a ThresholdsChangedEvent, or the cast throws.
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ThresholdsChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      _vo.oldThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.Thresholds.Decode((LightJson.JsonObject)json["oldThresholds"], agent);
      _vo.newThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.Thresholds.Decode((LightJson.JsonObject)json["newThresholds"], agent);
      return _vo;
    }
  }

  public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
  {
    public ReadingChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent)vo;
      // Only the new reading is sent; unlike the other two events here, no old value is encoded.
      json["newReading"] = _vo.newReading.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent _vo;
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.ReadingChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      // Reading.Decode rebuilds the reading from the nested object stored under newReading.
      _vo.newReading = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.Reading.Decode((LightJson.JsonObject)json["newReading"], agent);
      return _vo;
    }
  }
}
