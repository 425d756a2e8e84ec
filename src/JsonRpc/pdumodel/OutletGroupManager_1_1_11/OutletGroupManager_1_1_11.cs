/*
 * Converts outlet group creation and deletion events to and from JSON objects. Each codec's static
 * Register adds it to the shared registry, keyed by the event's type info. Both codecs follow the
 * same pattern: the base user-event codec handles the common fields, and then the group
 * identifiers and the group's settings are written or read under fixed keys. The creation event
 * also carries a reference to the group object, which travels as an encoded object proxy rather
 * than as plain values.
 */
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_1_11;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_1_11 {
#pragma warning disable 108


public class GroupCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{

    public GroupCreatedEvent_ValObjCodec() : base() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent.typeInfo,
                                       new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent obj = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent)vo;
        json["id"] = obj.id;
        json["uniqueId"] = obj.uniqueId;
        // The group reference is the only field with a null check, so a missing group is sent as
        // JSON null, while a null settings object throws on the next line.
        json["group"] = obj.group == null? LightJson.JsonValue.Null : obj.group.Encode();
        json["settings"] = obj.settings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
         Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent obj;
        if (vo == null) {
            obj = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent();
        }
        else{
            obj = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupCreatedEvent)vo;
        }
 
        // Base fields are decoded first, and the keys read below must match the ones written by
        // EncodeValObj.
        base.DecodeValObj(obj, json, agent);
        
        obj.id = (int)json["id"];
        obj.uniqueId = (int)json["uniqueId"];
        // The proxy is decoded through the agent and then narrowed to the outlet group type with
        // StaticCast, so the event holds a typed reference.
        obj.group = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["group"], agent));
        obj.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
 
        return obj;
    }
       
}


public class GroupDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{

    public GroupDeletedEvent_ValObjCodec() : base() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent.typeInfo,
                                       new Com.Jalsarix.JsonRpc.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent obj = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent)vo;
        json["id"] = obj.id;
        json["uniqueId"] = obj.uniqueId;
        json["settings"] = obj.settings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
         Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent obj;
        if (vo == null) {
            obj = new Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent();
        }
        else{
            obj = (Com.Jalsarix.Idl.pdumodel.OutletGroupManager_1_1_11.GroupDeletedEvent)vo;
        }
 
        base.DecodeValObj(obj, json, agent);
        
        // A deletion event carries no group reference, only the identifiers and the settings the
        // group had, so three keys are read.
        obj.id = (int)json["id"];
        obj.uniqueId = (int)json["uniqueId"];
        obj.settings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
 
        return obj;
    }
       
}
#pragma warning restore 108
}
