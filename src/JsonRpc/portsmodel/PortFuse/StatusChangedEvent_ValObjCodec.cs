/*
 * Converts a port fuse status-changed event to and from a LightJson object, storing the old and
 * new Status values as JSON numbers beside the generic event base fields. Register binds a codec
 * instance to the event's typeInfo, and both directions run the base codec first.
 */
using LightJson;

using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.portsmodel.PortFuse
{
    public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StatusChangedEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.portsmodel.PortFuse.StatusChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent dataVo = (Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent)vo;
            // Status is written through its numeric value as a double, so a member with underlying
            // value 2 becomes the JSON number 2.
            json[@"oldStatus"] = (double)dataVo.oldStatus;
            json[@"newStatus"] = (double)dataVo.newStatus;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent();
            else
                dataVo = (Com.Jalsarix.Idl.portsmodel.PortFuse.StatusChangedEvent)vo;
            base.DecodeValObj(dataVo, json, agent);
            // Decoding reverses that: the number is read as an int and cast to Status, e.g. 2 back
            // to the member with value 2. An int with no named member still casts without error.
            dataVo.oldStatus = (Com.Jalsarix.Idl.portsmodel.PortFuse.Status)(int)json[@"oldStatus"];
            dataVo.newStatus = (Com.Jalsarix.Idl.portsmodel.PortFuse.Status)(int)json[@"newStatus"];
            return dataVo;
        }
    }
}
