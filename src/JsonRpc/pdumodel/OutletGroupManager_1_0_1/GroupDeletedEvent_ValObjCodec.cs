/*
 * Converts outlet-group-deletion events between value objects and JSON. It follows the same steps
 * as the creation-event codec but carries only id, uniqueId and settings, with no group reference.
 * Register maps the event's type info to one shared codec instance. EncodeValObj and DecodeValObj
 * each run the user-event base codec first, so the base and event fields share one JSON object and
 * one value object.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_1
{
    public class GroupDeletedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public GroupDeletedEvent_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent.typeInfo, new GroupDeletedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json,
                                          ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent _vo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent)vo;

            json["id"] = _vo.id;

            json["uniqueId"] = _vo.uniqueId;

            json["settings"] = _vo.settings.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo,
                                                 LightJson.JsonObject json,
                                                 Agent agent)
        {
           Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent _vo;
           if (null == vo) {
              _vo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent();
           } else {
              _vo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent)vo;
           }

           // Decoding into _vo rather than vo puts the base fields on the newly built instance
           // when no event was supplied.
           base.DecodeValObj(_vo, json, agent);

            _vo.id = (int)json["id"];
         
            _vo.uniqueId = (int)json["uniqueId"];
         
            _vo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
         
            return _vo;
        }
    }
}
