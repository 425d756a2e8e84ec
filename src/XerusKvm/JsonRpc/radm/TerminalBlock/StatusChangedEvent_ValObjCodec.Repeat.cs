/*
 * Converts a TerminalBlock StatusChangedEvent to and from JSON. It nests old and new Status
 * objects beside the members handled by the UserEvent codec it extends, and Register files an
 * instance under the event's type info.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock {
public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.StatusChangedEvent _StatusChangedEvent_val = (IDL.StatusChangedEvent)vo;
        // Each Status encodes itself, so the Status type sets the nested layout rather than this
        // class.
        json["oldStatus"] = _StatusChangedEvent_val.oldStatus.Encode();
        json["newStatus"] = _StatusChangedEvent_val.newStatus.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.StatusChangedEvent _StatusChangedEvent_val;

        if (vo == null)
            _StatusChangedEvent_val = new IDL.StatusChangedEvent();
        else
            _StatusChangedEvent_val = (IDL.StatusChangedEvent)vo;

        // Inherited members are filled onto this instance first, and then both Status objects are
        // decoded with the same agent.
        base.DecodeValObj(_StatusChangedEvent_val, json, agent);
        _StatusChangedEvent_val.oldStatus = IDL.Status.Decode((JsonObject)json["oldStatus"], agent);
        _StatusChangedEvent_val.newStatus = IDL.Status.Decode((JsonObject)json["newStatus"], agent);

        return (ValueObject)_StatusChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock
