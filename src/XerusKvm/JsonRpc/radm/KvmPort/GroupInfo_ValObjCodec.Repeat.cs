/*
 * Maps a GroupInfo to and from a JSON object with a string groupId and a 32-bit positionInGroup.
 * MultiMonitorGroupInfo_ValObjCodec extends it and calls both methods to handle these shared
 * members.
 */
using System;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class GroupInfo_ValObjCodec : ValueObjectCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.GroupInfo.typeInfo, new GroupInfo_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        IDL.GroupInfo _GroupInfo_val = (IDL.GroupInfo)vo;
        json["groupId"] = _GroupInfo_val.groupId;
        json["positionInGroup"] = _GroupInfo_val.positionInGroup;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.GroupInfo _GroupInfo_val;

        // A subclass codec passes its own instance here, so these two fields are set on that
        // object instead of on a new GroupInfo.
        if (vo == null)
            _GroupInfo_val = new IDL.GroupInfo();
        else
            _GroupInfo_val = (IDL.GroupInfo)vo;

        _GroupInfo_val.groupId = (System.String)json["groupId"];
        _GroupInfo_val.positionInGroup = (System.Int32)json["positionInGroup"];

        return (ValueObject)_GroupInfo_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
