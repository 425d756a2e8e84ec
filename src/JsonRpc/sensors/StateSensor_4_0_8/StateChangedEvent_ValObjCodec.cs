/*
 * Encodes and decodes a StateChangedEvent as the generic event fields plus the state before and
 * after the change. Each state is a nested State object that State itself encodes and decodes.
 */
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_4_0_8
{
  public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
  {
    public StateChangedEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent _vo = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent)vo;
      // oldState and newState share one State encoding, so decoding reads both keys with the same
      // State.Decode.
      json["oldState"] = _vo.oldState.Encode();
      json["newState"] = _vo.newState.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent _vo;
      // With no instance handed down, the event is created here; otherwise the caller's instance
      // is filled in place.
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StateChangedEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      _vo.oldState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.State.Decode((LightJson.JsonObject)json["oldState"], agent);
      _vo.newState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.State.Decode((LightJson.JsonObject)json["newState"], agent);
      return _vo;
    }
  }
}
