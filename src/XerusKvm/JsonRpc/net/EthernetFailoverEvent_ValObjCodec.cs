/*
 * Converts the Ethernet failover notice to and from JSON. After the base event keys, it carries
 * only the interface name and label as strings. Decoding reads them back under the same keys.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class EthernetFailoverEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public EthernetFailoverEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a new instance of this converter under EthernetFailoverEvent's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent.typeInfo, new EthernetFailoverEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            // Casting to EthernetFailoverEvent means an object of another type makes the encode
            // throw InvalidCastException.
            Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent value = (Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent)vo;
            json["ifName"] = value.ifName;
            json["ifLabel"] = value.ifLabel;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Fills the caller's object when one is given, or a new EthernetFailoverEvent when it
            // is null.
            Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent() : (Com.Jalsarix.XerusKvm.Idl.net.EthernetFailoverEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.ifName = (string)json["ifName"];
            value.ifLabel = (string)json["ifLabel"];
            return value;
        }
    }
}
