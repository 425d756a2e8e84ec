/*
 * Converts a group-created event to a JSON object and back. The UserEvent codec it extends handles
 * the shared event fields, and this class adds id, uniqueId, the group reference and its settings.
 * Encoding and decoding both run the base class first and then this class's keys, so the key names
 * written here must match the ones read back.
 */
using static Com.Jalsarix.Idl.pdumodel.OutletGroupManager;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager {
public class GroupCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    // Register this codec
    public static void Register()
    {
        // Ties this codec to the event's type info so the codec registry can find it when such an
        // event is read or written.
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager.GroupCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent)vo;
        json["id"] = castVo.id;
        json["uniqueId"] = castVo.uniqueId;
        // A missing group is written as JSON null instead of leaving the key out, so "group" is
        // always present.
        json["group"] = castVo.group != null ? castVo.group.Encode() : LightJson.JsonValue.Null;
        json["settings"] = castVo.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent castVo;
        if (vo == null)
        {
            castVo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent();
        }
        else
        {
            castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupCreatedEvent)vo;
        }
        base.DecodeValObj(castVo, json, agent);
        castVo.id = (int)json["id"];
        castVo.uniqueId = (int)json["uniqueId"];
        // The group arrives as an object reference, so it is rebuilt as a proxy through the agent
        // and then cast to the OutletGroup interface.
        castVo.group = Com.Jalsarix.Idl.pdumodel.OutletGroup.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["group"], agent));
        castVo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
        return castVo;
    }

}

}
