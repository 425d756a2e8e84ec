/*
 * Maps a CimInfo to and from a flat JSON object of five string fields. It extends ValueObjectCodec
 * directly, so there are no inherited members to write or read, and Register files an instance
 * under CimInfo's type info.
 */
using System;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class CimInfo_ValObjCodec : ValueObjectCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.CimInfo.typeInfo, new CimInfo_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        IDL.CimInfo _CimInfo_val = (IDL.CimInfo)vo;
        // Each field is written under a key of the same name through LightJson's conversion from
        // string.
        json["cimName"] = _CimInfo_val.cimName;
        json["serialNumber"] = _CimInfo_val.serialNumber;
        json["cimType"] = _CimInfo_val.cimType;
        json["fwVersion"] = _CimInfo_val.fwVersion;
        json["hwVersion"] = _CimInfo_val.hwVersion;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.CimInfo _CimInfo_val;

        // When no instance is given, a new CimInfo is made; a caller may instead pass an existing
        // object to be filled.
        if (vo == null)
            _CimInfo_val = new IDL.CimInfo();
        else
            _CimInfo_val = (IDL.CimInfo)vo;

        _CimInfo_val.cimName = (System.String)json["cimName"];
        _CimInfo_val.serialNumber = (System.String)json["serialNumber"];
        _CimInfo_val.cimType = (System.String)json["cimType"];
        _CimInfo_val.fwVersion = (System.String)json["fwVersion"];
        _CimInfo_val.hwVersion = (System.String)json["hwVersion"];

        return (ValueObject)_CimInfo_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
