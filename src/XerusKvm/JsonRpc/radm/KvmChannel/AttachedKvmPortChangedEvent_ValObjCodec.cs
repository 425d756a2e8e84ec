/*
 * Converts the attached-KVM-port-changed event to and from JSON, adding only the newly attached
 * port to the generic event fields that the base codec handles. The port is written as its
 * encoding, or as JSON null when it is absent. It is read back by decoding a proxy with the given
 * agent.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class AttachedKvmPortChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public AttachedKvmPortChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(AttachedKvmPortChangedEvent.typeInfo, new AttachedKvmPortChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            AttachedKvmPortChangedEvent value = (AttachedKvmPortChangedEvent)vo;
            json["newPort"] = value.newPort != null ? value.newPort.Encode() : LightJson.JsonValue.Null;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            AttachedKvmPortChangedEvent value;
            if (vo == null)
            {
                value = new AttachedKvmPortChangedEvent();
            } 
            else 
            {
                value = (AttachedKvmPortChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // StaticCast narrows the generic decoded proxy to the KvmPort type that the field
            // holds.
            value.newPort = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode(json["newPort"].AsJsonObject, agent));

            return value;
        }

    }
}
