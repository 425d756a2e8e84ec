/*
 * Converts a TemperatureChangedEvent to and from JSON. The Event codec it extends handles the
 * inherited members, and this class adds one nested newReading object; Register files an instance
 * under the event's type info.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice {
public class TemperatureChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.TemperatureChangedEvent.typeInfo, new TemperatureChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.TemperatureChangedEvent _TemperatureChangedEvent_val = (IDL.TemperatureChangedEvent)vo;
        // The reading encodes itself, so TemperatureReading sets its JSON layout rather than this
        // class.
        json["newReading"] = _TemperatureChangedEvent_val.newReading.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.TemperatureChangedEvent _TemperatureChangedEvent_val;

        if (vo == null)
            _TemperatureChangedEvent_val = new IDL.TemperatureChangedEvent();
        else
            _TemperatureChangedEvent_val = (IDL.TemperatureChangedEvent)vo;

        // Base members are filled into this same instance before newReading is decoded from its
        // nested object.
        base.DecodeValObj(_TemperatureChangedEvent_val, json, agent);
        _TemperatureChangedEvent_val.newReading = IDL.TemperatureReading.Decode((JsonObject)json["newReading"], agent);

        return (ValueObject)_TemperatureChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
