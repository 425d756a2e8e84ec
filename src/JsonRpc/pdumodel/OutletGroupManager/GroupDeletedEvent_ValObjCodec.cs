/*
 * Converts a group-deleted event to JSON and back, adding id, uniqueId and settings to the fields
 * the UserEvent base codec handles. Unlike the created event, it carries no group reference, only
 * the settings. Both directions handle the base class first and then these keys.
 */
using static Com.Jalsarix.Idl.pdumodel.OutletGroupManager;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager {
public class GroupDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    // Register this codec
    public static void Register()
    {
        // Ties this codec to the deleted event's type info so the codec registry selects it for
        // these messages.
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager.GroupDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent)vo;
        json["id"] = castVo.id;
        json["uniqueId"] = castVo.uniqueId;
        json["settings"] = castVo.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent castVo;
        // When the caller passes an event, it is filled in place. When the caller passes null, a
        // fresh event is created, and that instance is the one returned.
        if (vo == null)
        {
            castVo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent();
        }
        else
        {
            castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager.GroupDeletedEvent)vo;
        }
        base.DecodeValObj(castVo, json, agent);
        castVo.id = (int)json["id"];
        castVo.uniqueId = (int)json["uniqueId"];
        // The settings are rebuilt with the agent passed in, like the other decoded values.
        castVo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
        return castVo;
    }

}

}
