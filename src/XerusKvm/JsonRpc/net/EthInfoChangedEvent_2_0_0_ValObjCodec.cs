/*
 * Converts the Ethernet information change notice to and from JSON. After the base event keys it
 * writes the interface name and label as strings and the Ethernet details as a nested object.
 * Decoding reads these back and builds the details with the EthInfo_1_1_1 decoder, so the decoded
 * ethInfo is of that type even though the event itself is EthInfoChangedEvent_2_0_0.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class EthInfoChangedEvent_2_0_0_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public EthInfoChangedEvent_2_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers this converter against EthInfoChangedEvent_2_0_0's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0.typeInfo, new EthInfoChangedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0 value = (Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0)vo;
            json["ifName"] = value.ifName;
            json["ifLabel"] = value.ifLabel;
            json["ethInfo"] = value.ethInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A supplied object is reused and filled; a null one leads to a new
            // EthInfoChangedEvent_2_0_0.
            Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0 value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0() : (Com.Jalsarix.XerusKvm.Idl.net.EthInfoChangedEvent_2_0_0)vo;

            base.DecodeValObj(value, json, agent);

            value.ifName = (string)json["ifName"];
            value.ifLabel = (string)json["ifLabel"];
            // The ethInfo value must be a JSON object for the cast to JsonObject to succeed.
            value.ethInfo = Com.Jalsarix.XerusKvm.Idl.net.EthInfo_1_1_1.Decode((LightJson.JsonObject)json["ethInfo"], agent);
            return value;
        }
    }
}
