/*
 * Encodes and decodes a power-supply status-change event, writing the old and new Status enum
 * values as integers after the base event codec has written its own fields.
 */
using Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply
{
    public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (StatusChangedEvent)vo;
            // Storing the underlying integer ties the JSON to the enum's numeric values, so
            // renumbering Status would change the meaning of stored or sent events.
            json["oldStatus"] = (int)value.oldStatus;
            json["newStatus"] = (int)value.newStatus;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            StatusChangedEvent value;
            if (vo == null) {
                value = new StatusChangedEvent();
            } else {
                value = (StatusChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // The cast back to Status does not check that the number is a declared member.
            value.oldStatus = (Status)(int)json["oldStatus"];
            value.newStatus = (Status)(int)json["newStatus"];
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
        }
    }
}
