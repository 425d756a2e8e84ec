
/*
 * Converts a StateSensor 4.0.0 StateChangedEvent value object to and from a LightJson object by
 * extending the base event codec. Register binds a codec instance to the event's typeInfo. Both
 * directions let the base class handle the inherited fields first, then the oldState and newState
 * members, each encoded or decoded through this version's State type.
 */
namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_4_0_0
{
public class StateChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
    public StateChangedEvent_ValObjCodec()
    {
    }

    /// <summary>
    /// Hiding the base Register with new means this codec is registered only when this method is
    /// called directly.
    /// </summary>
    public new static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(
            LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        var typedVo = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.StateChangedEvent)vo;
        json["oldState"] = typedVo.oldState.Encode();
        json["newState"] = typedVo.newState.Encode();
    }

    public override ValueObject DecodeValObj(
            ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        // Reuses a caller-supplied event so the base decode and the two state fields fill one
        // object.
        var typedVo = (vo == null) ? new Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.StateChangedEvent() : (Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.StateChangedEvent)vo;
        base.DecodeValObj(typedVo, json, agent);
        typedVo.oldState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.State.Decode((LightJson.JsonObject)(json["oldState"]), agent);
        typedVo.newState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_0.State.Decode((LightJson.JsonObject)(json["newState"]), agent);
        return typedVo;        
    }
}
}
