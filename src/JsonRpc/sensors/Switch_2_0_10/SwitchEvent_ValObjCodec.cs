/*
 * Encodes a SwitchEvent to JSON and decodes it back. Its single targetState integer is added on
 * top of the fields handled by the user-event base codec. Register ties the codec to the event's
 * type info.
 */
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.Switch_2_0_10
{
  public class SwitchEvent_ValObjCodec : _event.UserEvent_ValObjCodec
  {
    public SwitchEvent_ValObjCodec() : base()
    {
    }

    new public static void Register()
    {
      ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent.typeInfo, new SwitchEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
      base.EncodeValObj(json, vo);
      Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent _vo = (Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent)vo;
      // The key name must match the one DecodeValObj reads back.
      json["targetState"] = _vo.targetState;
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
      Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent _vo;
      if (vo == null)
      {
        _vo = new Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent();
      }
      else
      {
        _vo = (Com.Jalsarix.Idl.sensors.Switch_2_0_10.SwitchEvent)vo;
      }
      base.DecodeValObj(_vo, json, agent);
      // LightJson's explicit conversion turns the JSON number back into the int stored in
      // targetState.
      _vo.targetState = (int)json["targetState"];
      return _vo;
    }
  }
}
