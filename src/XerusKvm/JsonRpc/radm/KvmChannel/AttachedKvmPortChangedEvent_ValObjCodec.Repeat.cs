/*
 * Encodes and decodes the event that reports a newly attached KVM port, adding one port reference
 * to what the base event codec handles. A null port is written as JSON null. Decoding turns the
 * stored object back into a port proxy bound to the agent.
 */
using Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class AttachedKvmPortChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (AttachedKvmPortChangedEvent)vo;
            json["newPort"] = value.newPort != null ? value.newPort.Encode() : LightJson.JsonValue.Null;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            AttachedKvmPortChangedEvent value;
            if (vo == null) {
                value = new AttachedKvmPortChangedEvent();
            } else {
                value = (AttachedKvmPortChangedEvent)vo;
            }
            // Passing the already-created instance lets the base codec fill the inherited fields
            // on the same object that this method returns.
            base.DecodeValObj(value, json, agent);
            value.newPort = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["newPort"], agent));
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.AttachedKvmPortChangedEvent.typeInfo, new AttachedKvmPortChangedEvent_ValObjCodec());
        }
    }
}
