
/*
 * Converts a Switch 2.0.5 SwitchEvent value object to and from a LightJson object, extending the
 * user event codec. The base class handles the inherited fields first in both directions, then
 * this codec handles the integer targetState member.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Switch_2_0_5
{
public class SwitchEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    public SwitchEvent_ValObjCodec()
    {
    }

    public new static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Switch_2_0_5.SwitchEvent.typeInfo, new SwitchEvent_ValObjCodec());
    }

    public override void EncodeValObj(
            LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        var typedVo = (Com.Jalsarix.Idl.sensors.Switch_2_0_5.SwitchEvent)vo;
        // The int is cast to double because it is written as a JSON number.
        json["targetState"] = (double)typedVo.targetState;
    }

    public override ValueObject DecodeValObj(
            ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        var typedVo = (vo == null) ? new Com.Jalsarix.Idl.sensors.Switch_2_0_5.SwitchEvent() : (Com.Jalsarix.Idl.sensors.Switch_2_0_5.SwitchEvent)vo;
        base.DecodeValObj(typedVo, json, agent);
        // The JSON number is read back with an int conversion, matching the double written by
        // EncodeValObj.
        typedVo.targetState = (int)json["targetState"];
        return typedVo;        
    }
}
}
