/*
 * Adds the acting user's name and IP address to the base event's JSON and reads them back.
 * Encoding and decoding call the base event converter first. The security, log-clearing and outlet
 * power converters build on this one, so their JSON carries these two keys next to the base
 * event's.
 */
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc._event
{
    public class UserEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public UserEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo, new UserEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl._event.UserEvent value = (Com.Jalsarix.XerusKvm.Idl._event.UserEvent)vo;
            // Both values go out as JSON strings under the same keys that the decode side reads.
            json["actUserName"] = value.actUserName;
            json["actIpAddr"] = value.actIpAddr;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Fills the caller's object when one is given, which is how derived converters pass
            // their own notice in; otherwise creates a new UserEvent.
            Com.Jalsarix.XerusKvm.Idl._event.UserEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl._event.UserEvent() : (Com.Jalsarix.XerusKvm.Idl._event.UserEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.actUserName = (string)json["actUserName"];
            value.actIpAddr = (string)json["actIpAddr"];
            return value;
        }
    }
}
