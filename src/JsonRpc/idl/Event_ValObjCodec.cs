/*
 * Root codec for every event type here. It writes and reads only the "source" field, and every
 * other event codec calls into it through base, so that field appears in each event's JSON.
 */
namespace Com.Jalsarix.JsonRpc.idl
{
    public class Event_ValObjCodec : ValueObjectCodec
    {
        public Event_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.idl.Event.typeInfo, new Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.Idl.idl.Event voCasted = (Com.Jalsarix.Idl.idl.Event) vo;
            // A missing source is written as JSON null instead of throwing, so events without a
            // source still encode.
            json["source"] = ((voCasted.source != null)
                        ? voCasted.source.Encode()
                        : LightJson.JsonValue.Null);
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.idl.Event voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.idl.Event();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.idl.Event) (vo));
            }
            voTyped.source = Com.Jalsarix.JsonRpc.ObjectProxy.Decode(((LightJson.JsonObject)json["source"]), agent);
            return voTyped;
        }
    }
}
