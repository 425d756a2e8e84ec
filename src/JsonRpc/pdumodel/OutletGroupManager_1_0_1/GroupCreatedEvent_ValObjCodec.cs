/*
 * Converts outlet-group-creation events between their value objects and JSON objects. Register
 * maps the event's type info to one shared instance of this codec. EncodeValObj lets the
 * user-event base codec write into the JSON object first, then adds id, uniqueId, the group
 * reference and the group's settings. DecodeValObj reverses this, filling either a supplied event
 * or a new one, with the base fields decoded before this event's own.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_1
{
    public class GroupCreatedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public GroupCreatedEvent_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent.typeInfo, new GroupCreatedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json,
                                          ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent _vo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent)vo;

            json["id"] = _vo.id;

            json["uniqueId"] = _vo.uniqueId;

            // The group reference may be null and is then written as JSON null; otherwise the
            // reference encodes itself.
            json["group"] = _vo.group != null ? _vo.group.Encode() : LightJson.JsonValue.Null;

            json["settings"] = _vo.settings.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo,
                                                 LightJson.JsonObject json,
                                                 Agent agent)
        {
           Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent _vo;
           // A supplied event is reused so that the base decode and these fields land on the same
           // instance; the cast throws if it is of another type.
           if (null == vo) {
              _vo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent();
           } else {
              _vo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent)vo;
           }

           base.DecodeValObj(_vo, json, agent);

            _vo.id = (int)json["id"];
         
            _vo.uniqueId = (int)json["uniqueId"];
         
            // The group arrives as an object reference: it is decoded through the agent into a
            // proxy and then cast to OutletGroup_1_0_1.
            _vo.group = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["group"], agent));
         
            _vo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
         
            return _vo;
        }
    }
}
