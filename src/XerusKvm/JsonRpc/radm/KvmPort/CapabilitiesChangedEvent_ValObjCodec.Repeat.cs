/*
 * Converts a CapabilitiesChangedEvent to and from JSON. It stores the old and new Capabilities as
 * two nested objects next to the members handled by the Event codec it extends.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
public class CapabilitiesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.CapabilitiesChangedEvent.typeInfo, new CapabilitiesChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.CapabilitiesChangedEvent _CapabilitiesChangedEvent_val = (IDL.CapabilitiesChangedEvent)vo;
        // Each Capabilities value encodes itself, so that type defines the nested layout, and old
        // and new take the same shape.
        json["oldCapabilities"] = _CapabilitiesChangedEvent_val.oldCapabilities.Encode();
        json["newCapabilities"] = _CapabilitiesChangedEvent_val.newCapabilities.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.CapabilitiesChangedEvent _CapabilitiesChangedEvent_val;

        if (vo == null)
            _CapabilitiesChangedEvent_val = new IDL.CapabilitiesChangedEvent();
        else
            _CapabilitiesChangedEvent_val = (IDL.CapabilitiesChangedEvent)vo;

        // Base members are filled onto this instance before either capabilities object is read.
        base.DecodeValObj(_CapabilitiesChangedEvent_val, json, agent);
        // Old and new are decoded independently with the same agent, giving two separate objects.
        _CapabilitiesChangedEvent_val.oldCapabilities = IDL.Capabilities.Decode((JsonObject)json["oldCapabilities"], agent);
        _CapabilitiesChangedEvent_val.newCapabilities = IDL.Capabilities.Decode((JsonObject)json["newCapabilities"], agent);

        return (ValueObject)_CapabilitiesChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
