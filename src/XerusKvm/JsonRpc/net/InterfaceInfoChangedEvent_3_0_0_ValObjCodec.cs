/*
 * Converts the interface information change notice to and from JSON. After the base event keys,
 * the whole interface description is nested under ifInfo. Decoding uses the InterfaceInfo_3_1_0
 * decoder for that nested part, so the decoded field has that type.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class InterfaceInfoChangedEvent_3_0_0_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public InterfaceInfoChangedEvent_3_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Maps InterfaceInfoChangedEvent_3_0_0's typeInfo to a new instance of this converter.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0.typeInfo, new InterfaceInfoChangedEvent_3_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0 value = (Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0)vo;
            json["ifInfo"] = value.ifInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Fills the supplied object, or a new notice when the argument is null.
            Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0 value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0() : (Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfoChangedEvent_3_0_0)vo;

            base.DecodeValObj(value, json, agent);

            // The ifInfo value must be a JSON object, because it is cast to JsonObject; the agent
            // is passed down to the nested decoder unchanged.
            value.ifInfo = Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfo_3_1_0.Decode((LightJson.JsonObject)json["ifInfo"], agent);
            return value;
        }
    }
}
