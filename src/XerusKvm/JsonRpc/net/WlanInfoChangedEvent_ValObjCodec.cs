/*
 * Converts the WLAN information change notice to and from JSON on top of the base event converter.
 * Encoding writes the interface name as a string and the WLAN details as a nested object. Decoding
 * reads them back in the same order, using WlanInfo.Decode for the nested part.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class WlanInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public WlanInfoChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a new instance of this converter under the notice's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent.typeInfo, new WlanInfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent value = (Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent)vo;
            json["ifName"] = value.ifName;
            // The WLAN details are nested as their own JSON object, produced by WlanInfo's Encode
            // method.
            json["wlanInfo"] = value.wlanInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent() : (Com.Jalsarix.XerusKvm.Idl.net.WlanInfoChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.ifName = (string)json["ifName"];
            // The wlanInfo value must be a JSON object, because it is cast to JsonObject before
            // WlanInfo.Decode runs with the same agent.
            value.wlanInfo = Com.Jalsarix.XerusKvm.Idl.net.WlanInfo.Decode((LightJson.JsonObject)json["wlanInfo"], agent);
            return value;
        }
    }
}
