/*
 * Converts a UsbProfilesChangedEvent to and from JSON. It adds a newUsbProfiles array to the
 * members handled by the UserEvent codec it extends, and Register files an instance under the
 * event's type info.
 */
using System.Linq;
using System.Collections.Generic;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice {
public class UsbProfilesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.UsbProfilesChangedEvent.typeInfo, new UsbProfilesChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.UsbProfilesChangedEvent _UsbProfilesChangedEvent_val = (IDL.UsbProfilesChangedEvent)vo;
        // Each profile encodes itself in list order, so two profiles give a two-element array and
        // none gives an empty one.
        json["newUsbProfiles"] = new JsonArray((from _value in _UsbProfilesChangedEvent_val.newUsbProfiles select (LightJson.JsonValue)(_value.Encode())).Cast<LightJson.JsonValue>());
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.UsbProfilesChangedEvent _UsbProfilesChangedEvent_val;

        if (vo == null)
            _UsbProfilesChangedEvent_val = new IDL.UsbProfilesChangedEvent();
        else
            _UsbProfilesChangedEvent_val = (IDL.UsbProfilesChangedEvent)vo;

        // The instance, whether new or passed in by a caller, goes to the base first so the
        // inherited members are set on it.
        base.DecodeValObj(_UsbProfilesChangedEvent_val, json, agent);
        // A fresh list replaces any previous value, and each element is decoded as a UsbProfile
        // with the caller's agent.
        _UsbProfilesChangedEvent_val.newUsbProfiles = new List<IDL.UsbProfile>((from _value in ((JsonValue)json["newUsbProfiles"]).AsJsonArray select IDL.UsbProfile.Decode((JsonObject)_value, agent)));

        return (ValueObject)_UsbProfilesChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
