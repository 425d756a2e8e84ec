/*
 * Converts a CimInfoChangedEvent to and from JSON. It nests the old and new CimInfo values beside
 * the members handled by the Event codec it extends, and both values go through the shared
 * ValueObjectCodec entry points.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class CimInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.CimInfoChangedEvent.typeInfo, new CimInfoChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.CimInfoChangedEvent _CimInfoChangedEvent_val = (IDL.CimInfoChangedEvent)vo;
        // CimInfo is encoded through the shared ValueObjectCodec.Encode entry point rather than
        // through a method on CimInfo itself.
        json["oldCimInfo"] = ValueObjectCodec.Encode(_CimInfoChangedEvent_val.oldCimInfo);
        json["newCimInfo"] = ValueObjectCodec.Encode(_CimInfoChangedEvent_val.newCimInfo);
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.CimInfoChangedEvent _CimInfoChangedEvent_val;

        if (vo == null)
            _CimInfoChangedEvent_val = new IDL.CimInfoChangedEvent();
        else
            _CimInfoChangedEvent_val = (IDL.CimInfoChangedEvent)vo;

        base.DecodeValObj(_CimInfoChangedEvent_val, json, agent);
        // DecodeAs is given CimInfo's type info as the expected type, and its result is cast back
        // to CimInfo; old and new are decoded separately.
        _CimInfoChangedEvent_val.oldCimInfo = (IDL.CimInfo)ValueObjectCodec.DecodeAs((JsonObject)json["oldCimInfo"], agent, IDL.CimInfo.typeInfo);
        _CimInfoChangedEvent_val.newCimInfo = (IDL.CimInfo)ValueObjectCodec.DecodeAs((JsonObject)json["newCimInfo"], agent, IDL.CimInfo.typeInfo);

        return (ValueObject)_CimInfoChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
