/*
 * Converts the notice that an outlet's associated access port has changed. The old and new ports
 * are references to remote objects, not plain data. Encoding writes each port's own encoded form,
 * or a JSON null when that side has no port. Decoding turns each value into an object proxy
 * through ObjectProxy.Decode, using the agent, and then narrows it to BasePort.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.OutletPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.OutletPort
{
    public class AssociatedAccessPortChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public AssociatedAccessPortChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a new converter instance under AssociatedAccessPortChangedEvent's
            // typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent.typeInfo, new AssociatedAccessPortChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent value = (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent)vo;
            // A missing port is written as a JSON null instead of an encoded object, for example
            // when there was no earlier port or the link has been removed.
            json["oldAssociatedPort"] = (value.oldAssociatedPort != null) ? value.oldAssociatedPort.Encode() : LightJson.JsonValue.Null;
            json["newAssociatedPort"] = (value.newAssociatedPort != null) ? value.newAssociatedPort.Encode() : LightJson.JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Fills the caller's object, or a new notice when the argument is null.
            Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent() : (Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.AssociatedAccessPortChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The agent is passed to ObjectProxy.Decode so the proxy it builds is bound to the
            // same context; BasePort.StaticCast then gives the proxy the port type.
            value.oldAssociatedPort = Com.Jalsarix.XerusKvm.Idl.radm.BasePort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["oldAssociatedPort"], agent));
            value.newAssociatedPort = Com.Jalsarix.XerusKvm.Idl.radm.BasePort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["newAssociatedPort"], agent));
            return value;
        }
    }
}
