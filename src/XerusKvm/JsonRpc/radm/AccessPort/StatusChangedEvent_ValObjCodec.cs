/*
 * Converts an access port status change event to and from a JSON object. Register adds this
 * converter to the shared ValueObjectCodec table under the event's type info, so the table can
 * find it by that type. In both directions the base event converter handles the common fields
 * first, and then the old and new status objects are handled.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.AccessPort;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort
{
public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
{
	public StatusChangedEvent_ValObjCodec()
    {
    }

    public static void Register()
    { 
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.StatusChangedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort.StatusChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        
        StatusChangedEvent evt = (StatusChangedEvent) vo;
        json["oldStatus"] = evt.oldStatus.Encode();
        json["newStatus"] = evt.newStatus.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.StatusChangedEvent evt;
        
        if (vo == null) {
            evt = new Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.StatusChangedEvent();
        } else {
            evt = (Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.StatusChangedEvent) vo;
        }
        base.DecodeValObj(evt, json, agent);

        // Each status is rebuilt by its own Decode from the nested object that EncodeValObj wrote,
        // so the keys here must match the ones used there.
        evt.oldStatus = Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.Status.Decode((JsonObject) json["oldStatus"], agent);
        evt.newStatus = Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.Status.Decode((JsonObject) json["newStatus"], agent);
        return evt;
    }
}
}
