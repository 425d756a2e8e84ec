/*
 * Extends the GroupInfo codec for MultiMonitorGroupInfo. The base handles groupId and
 * positionInGroup, and this class adds isPrimary plus the horizontal and vertical positions as
 * flat JSON fields.
 */
using System;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class MultiMonitorGroupInfo_ValObjCodec : GroupInfo_ValObjCodec 
{
    /// <summary>
    /// The new modifier hides the inherited Register, so GroupInfo and this type are each
    /// registered only by their own call.
    /// </summary>
    public static new void Register()
    {
        RegisterCodec(IDL.MultiMonitorGroupInfo.typeInfo, new MultiMonitorGroupInfo_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        // The base writes the two group fields into the same JSON object, so all five keys sit
        // side by side.
        base.EncodeValObj(json, vo);
        IDL.MultiMonitorGroupInfo _MultiMonitorGroupInfo_val = (IDL.MultiMonitorGroupInfo)vo;
        json["isPrimary"] = _MultiMonitorGroupInfo_val.isPrimary;
        json["horizontalPosition"] = _MultiMonitorGroupInfo_val.horizontalPosition;
        json["verticalPosition"] = _MultiMonitorGroupInfo_val.verticalPosition;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.MultiMonitorGroupInfo _MultiMonitorGroupInfo_val;

        if (vo == null)
            _MultiMonitorGroupInfo_val = new IDL.MultiMonitorGroupInfo();
        else
            _MultiMonitorGroupInfo_val = (IDL.MultiMonitorGroupInfo)vo;

        // Passing this instance makes the base codec cast and fill it instead of creating a
        // separate GroupInfo.
        base.DecodeValObj(_MultiMonitorGroupInfo_val, json, agent);
        _MultiMonitorGroupInfo_val.isPrimary = (System.Boolean)json["isPrimary"];
        _MultiMonitorGroupInfo_val.horizontalPosition = (System.Int32)json["horizontalPosition"];
        _MultiMonitorGroupInfo_val.verticalPosition = (System.Int32)json["verticalPosition"];

        return (ValueObject)_MultiMonitorGroupInfo_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
