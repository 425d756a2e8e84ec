/*
 * Converts the notice that an expansion unit has appeared or gone to and from JSON. After the base
 * event keys, it carries a single JSON boolean saying whether the unit is present. Decoding reads
 * that boolean back into the notice.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a new instance of this converter under the notice's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent.typeInfo, new PortForwardingExpansionUnitPresenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent value = (Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent)vo;
            // The flag is written as a JSON boolean, for example "expansionUnitPresent": true when
            // the unit is present.
            json["expansionUnitPresent"] = value.expansionUnitPresent;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Reuses the caller's object if one is given; otherwise builds a new notice.
            Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent() : (Com.Jalsarix.XerusKvm.Idl.net.PortForwardingExpansionUnitPresenceStateChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The value is cast to bool, so the key is expected to hold a JSON boolean; a JSON
            // false gives a false field.
            value.expansionUnitPresent = (bool)json["expansionUnitPresent"];
            return value;
        }
    }
}
