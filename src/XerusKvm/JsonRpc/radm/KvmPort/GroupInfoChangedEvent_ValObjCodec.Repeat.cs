/*
 * Converts a GroupInfoChangedEvent to and from JSON. It nests the old and new GroupInfo values
 * next to the members handled by the UserEvent codec it extends, and the nested values go through
 * the shared ValueObjectCodec entry points.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class GroupInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.GroupInfoChangedEvent.typeInfo, new GroupInfoChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.GroupInfoChangedEvent _GroupInfoChangedEvent_val = (IDL.GroupInfoChangedEvent)vo;
        // The shared encoder is used instead of a method on GroupInfo, and old and new are encoded
        // separately under their own keys.
        json["oldGroupInfo"] = ValueObjectCodec.Encode(_GroupInfoChangedEvent_val.oldGroupInfo);
        json["newGroupInfo"] = ValueObjectCodec.Encode(_GroupInfoChangedEvent_val.newGroupInfo);
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.GroupInfoChangedEvent _GroupInfoChangedEvent_val;

        if (vo == null)
            _GroupInfoChangedEvent_val = new IDL.GroupInfoChangedEvent();
        else
            _GroupInfoChangedEvent_val = (IDL.GroupInfoChangedEvent)vo;

        // Base members are set on this instance before the two group info objects are read.
        base.DecodeValObj(_GroupInfoChangedEvent_val, json, agent);
        // DecodeAs gets GroupInfo's type info as the expected type, and the result is cast to
        // GroupInfo.
        _GroupInfoChangedEvent_val.oldGroupInfo = (IDL.GroupInfo)ValueObjectCodec.DecodeAs((JsonObject)json["oldGroupInfo"], agent, IDL.GroupInfo.typeInfo);
        _GroupInfoChangedEvent_val.newGroupInfo = (IDL.GroupInfo)ValueObjectCodec.DecodeAs((JsonObject)json["newGroupInfo"], agent, IDL.GroupInfo.typeInfo);

        return (ValueObject)_GroupInfoChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
