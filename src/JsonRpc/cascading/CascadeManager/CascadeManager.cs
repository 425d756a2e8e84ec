/*
 * Translates the two link events into JSON objects and back, with one codec class per event type,
 * each tied to that event's type info by Register. Encoding lets the inherited user-event codec
 * write its fields first and then adds "linkId" and "host". Decoding reuses a caller's instance or
 * creates one, lets the base fill the inherited fields, and then reads the same two keys.
 */
namespace Com.Jalsarix.JsonRpc.cascading.CascadeManager
{
    public class LinkUnitAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LinkUnitAddedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Pairs this event's typeInfo with a fresh codec instance so the codec can be looked up
        /// for that type.
        /// </summary>
        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cascading.CascadeManager.LinkUnitAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Runs first so inherited fields land in the same JSON object that this method then
            // extends with its own keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent voCasted = (Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent) vo;
            json["linkId"] = voCasted.linkId;
            json["host"] = voCasted.host;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent voTyped;
            // A non-null vo lets a caller supply an existing object to be filled in place; the
            // cast in the else branch throws InvalidCastException if vo is some other type.
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitAddedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            voTyped.linkId = ((int) json["linkId"]);
            voTyped.host = ((string) json["host"]);
            return voTyped;
        }
    }

    /// <summary>
    /// Has the same JSON shape as the added-link codec: inherited fields plus "linkId" and "host".
    /// It differs only in the event type it is registered for.
    /// </summary>
    public class LinkUnitReleasedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LinkUnitReleasedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cascading.CascadeManager.LinkUnitReleasedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent voCasted = (Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent) vo;
            json["linkId"] = voCasted.linkId;
            json["host"] = voCasted.host;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.cascading.CascadeManager.LinkUnitReleasedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            voTyped.linkId = ((int) json["linkId"]);
            voTyped.host = ((string) json["host"]);
            return voTyped;
        }
    }
}
