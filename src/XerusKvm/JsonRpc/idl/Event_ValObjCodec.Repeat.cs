/*
 * Generic event codec that maps an event's source object reference to and from a JSON key named
 * source. The time, modem, dial-in and SIM event codecs extend it and call it before handling
 * their own keys.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.JsonRpc.idl
{
    public class Event_ValObjCodec : ValueObjectCodec
    {
        public Event_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo, new Event_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.XerusKvm.Idl.idl.Event obj = (Com.Jalsarix.XerusKvm.Idl.idl.Event)vo;
            // A null source is written as JSON null rather than left out, so the source key is
            // present in every encoded event.
            json["source"] = obj.source != null ? obj.source.Encode() : LightJson.JsonValue.Null;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.idl.Event obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.idl.Event();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.idl.Event)vo;
            // The source key is cast to a JSON object and turned back into a reference by
            // ObjectProxy.Decode, using the agent given to this call.
            obj.source = Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["source"], agent);
            return obj;
        }
    }

}
