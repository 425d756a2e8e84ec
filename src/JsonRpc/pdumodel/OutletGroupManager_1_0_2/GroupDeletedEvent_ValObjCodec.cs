/*
 * Converts a 1_0_2 group-deleted event to JSON and back. The base UserEvent fields come first,
 * then id, uniqueId and the group's settings. There is no group reference, and settings are
 * decoded as OutletGroup_1_0_2.Settings rather than the unversioned type.
 */
using static Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_2 {
public class GroupDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    // Register this codec
    public static void Register()
    {
        // Binds the codec to the 1_0_2 deleted event's type info.
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent)vo;
        json["id"] = castVo.id;
        json["uniqueId"] = castVo.uniqueId;
        json["settings"] = castVo.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent castVo;
        // A null target means a new event is created and returned; otherwise the given event is
        // filled and returned.
        if (vo == null)
        {
            castVo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent();
        }
        else
        {
            castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupDeletedEvent)vo;
        }
        base.DecodeValObj(castVo, json, agent);
        castVo.id = (int)json["id"];
        castVo.uniqueId = (int)json["uniqueId"];
        // Uses the 1_0_2 Settings decoder, matching the event's interface version.
        castVo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
        return castVo;
    }

}

}
