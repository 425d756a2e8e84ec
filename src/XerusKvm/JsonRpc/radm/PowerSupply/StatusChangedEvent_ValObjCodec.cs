/*
 * Converts the power supply status-changed event to and from JSON, carrying the previous and
 * current status on top of the generic event fields from the base codec. Status values travel as
 * plain numbers, not names.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply
{
    public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public StatusChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            StatusChangedEvent value = (StatusChangedEvent)vo;
            // The enum is sent as its underlying int widened to double, the form LightJson stores
            // numbers in. A member whose value is 2 is written as 2.0.
            json["oldStatus"] = (double)(int)value.oldStatus;
            json["newStatus"] = (double)(int)value.newStatus;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            StatusChangedEvent value;
            if (vo == null)
            {
                value = new StatusChangedEvent();
            } 
            else 
            {
                value = (StatusChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // Reading converts the number to an int and casts it to Status. That cast does not
            // check that the int matches a defined member.
            value.oldStatus = (Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Status)(int)json["oldStatus"];
            value.newStatus = (Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Status)(int)json["newStatus"];

            return value;
        }

    }
}
