/*
 * Converts the certificate enrollment status-change event to and from JSON. The root event codec
 * handles source, and this codec adds one nested "newStatus" object whose own Encode and Decode do
 * the detailed work.
 */
namespace Com.Jalsarix.JsonRpc.cert.Scep
{
    public class ScepStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ScepStatusChangedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cert.Scep.ScepStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent voCasted = (Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent) vo;
            // newStatus must be non-null here: unlike source, there is no JsonValue.Null branch,
            // so a null status throws.
            json["newStatus"] = voCasted.newStatus.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.cert.Scep.ScepStatusChangedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            // The agent is forwarded so the nested status decoder gets the same context as the
            // outer decode.
            voTyped.newStatus = Com.Jalsarix.Idl.cert.Scep.ScepStatus.Decode(((LightJson.JsonObject)json["newStatus"]), agent);
            return voTyped;
        }
    }
}
