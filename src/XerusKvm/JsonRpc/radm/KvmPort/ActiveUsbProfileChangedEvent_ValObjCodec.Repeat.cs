/*
 * Converts an ActiveUsbProfileChangedEvent to and from JSON. It adds two plain fields, profileName
 * and profileKey, to what the Event codec it extends writes and reads.
 */
using System;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class ActiveUsbProfileChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.ActiveUsbProfileChangedEvent.typeInfo, new ActiveUsbProfileChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.ActiveUsbProfileChangedEvent _ActiveUsbProfileChangedEvent_val = (IDL.ActiveUsbProfileChangedEvent)vo;
        // Both fields go out as JSON primitives through LightJson's implicit conversions, with no
        // nested encoding.
        json["profileName"] = _ActiveUsbProfileChangedEvent_val.profileName;
        json["profileKey"] = _ActiveUsbProfileChangedEvent_val.profileKey;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.ActiveUsbProfileChangedEvent _ActiveUsbProfileChangedEvent_val;

        if (vo == null)
            _ActiveUsbProfileChangedEvent_val = new IDL.ActiveUsbProfileChangedEvent();
        else
            _ActiveUsbProfileChangedEvent_val = (IDL.ActiveUsbProfileChangedEvent)vo;

        // Inherited members are filled onto this instance first, so a caller that passes in its
        // own object keeps that one object throughout.
        base.DecodeValObj(_ActiveUsbProfileChangedEvent_val, json, agent);
        _ActiveUsbProfileChangedEvent_val.profileName = (System.String)json["profileName"];
        // The key is read back through an explicit conversion to a 64-bit integer.
        _ActiveUsbProfileChangedEvent_val.profileKey = (System.Int64)json["profileKey"];

        return (ValueObject)_ActiveUsbProfileChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
