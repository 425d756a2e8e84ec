/*
 * Does the same group-created conversion as the unversioned codec, but against the 1_0_2 interface
 * types. The keys id, uniqueId, group and settings are the same, and only the classes the values
 * are decoded into differ. Register must bind it to the 1_0_2 event's type info so the two
 * versions stay apart.
 */
using static Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_2 {
public class GroupCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    // Register this codec
    public static void Register()
    {
        // Uses the 1_0_2 event's type info, so this instance is kept separate from the unversioned
        // codec.
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent)vo;
        json["id"] = castVo.id;
        json["uniqueId"] = castVo.uniqueId;
        // A null group becomes JSON null, so the "group" key is written every time.
        json["group"] = castVo.group != null ? castVo.group.Encode() : LightJson.JsonValue.Null;
        json["settings"] = castVo.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent castVo;
        if (vo == null)
        {
            castVo = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent();
        }
        else
        {
            castVo = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_0_2.GroupCreatedEvent)vo;
        }
        base.DecodeValObj(castVo, json, agent);
        // Both numbers are read back with explicit int conversions of the JSON values.
        castVo.id = (int)json["id"];
        castVo.uniqueId = (int)json["uniqueId"];
        // The reference is decoded into a proxy through the agent and cast to the
        // OutletGroup_1_0_2 interface.
        castVo.group = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["group"], agent));
        castVo.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
        return castVo;
    }

}

}
