/*
 * Converts the notice of a change to the shared network settings to and from JSON. After the base
 * event keys, it nests those settings under commonInfo through the settings type's own Encode
 * method. Decoding reads them back through CommonInfo_2_0_0.Decode.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class CommonInfoChangedEvent_2_0_0_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public CommonInfoChangedEvent_2_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers this converter for CommonInfoChangedEvent_2_0_0's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0.typeInfo, new CommonInfoChangedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0 value = (Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0)vo;
            json["commonInfo"] = value.commonInfo.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A supplied object is filled; null leads to a new notice.
            Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0 value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0() : (Com.Jalsarix.XerusKvm.Idl.net.CommonInfoChangedEvent_2_0_0)vo;

            base.DecodeValObj(value, json, agent);

            // The commonInfo value must be a JSON object, because it is cast to JsonObject before
            // decoding; the agent is passed down unchanged.
            value.commonInfo = Com.Jalsarix.XerusKvm.Idl.net.CommonInfo_2_0_0.Decode((LightJson.JsonObject)json["commonInfo"], agent);
            return value;
        }
    }
}
