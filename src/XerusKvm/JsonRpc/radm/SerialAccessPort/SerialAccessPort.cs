/*
 * Converts two serial port events to and from JSON objects. Each converter adds itself to the
 * shared ValueObjectCodec table under its event's type info through Register. In both directions
 * it lets its base converter handle the common fields before it handles its own old and new
 * values. Settings are written as nested objects, while the detected interface type is written as
 * a plain number.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort
{
/// <summary>
/// Its base is UserEvent_ValObjCodec, unlike the other converter here, so its base step is not the
/// same one that DetectedInterfaceTypeChangedEvent_ValObjCodec runs.
/// </summary>
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
{
	public SettingsChangedEvent_ValObjCodec()
    {
    }

    public static void Register()
    { 
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.SettingsChangedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort.SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        
        SettingsChangedEvent evt = (SettingsChangedEvent) vo;
        json["oldSettings"] = evt.oldSettings.Encode();
        json["newSettings"] = evt.newSettings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.SettingsChangedEvent evt;
        
        // When vo is null a new event is built; otherwise the given object is filled in place and
        // returned.
        if (vo == null) {
            evt = new Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.SettingsChangedEvent();
        } else {
            evt = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.SettingsChangedEvent) vo;
        }
        base.DecodeValObj(evt, json, agent);

        evt.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.Settings.Decode((JsonObject) json["oldSettings"], agent);
        evt.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.Settings.Decode((JsonObject) json["newSettings"], agent);
        return evt;
    }
}

public class DetectedInterfaceTypeChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
{
	public DetectedInterfaceTypeChangedEvent_ValObjCodec()
    {
    }

    public static void Register()
    { 
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent.typeInfo, new Com.Jalsarix.XerusKvm.JsonRpc.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        
        DetectedInterfaceTypeChangedEvent evt = (DetectedInterfaceTypeChangedEvent) vo;
        // The enum is widened to int and then to double because JSON numbers are doubles, so an
        // underlying value of 3 is written as 3.0.
        json["oldIfType"] = (double) (int) evt.oldIfType;
        json["newIfType"] = (double) (int) evt.newIfType;
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent evt;
        
        if (vo == null) {
            evt = new Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent();
        } else {
            evt = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DetectedInterfaceTypeChangedEvent) vo;
        }
        base.DecodeValObj(evt, json, agent);

        // Reading casts the number to int and then to the enum with no range check, so 3.0 becomes
        // value 3, and a code with no matching member still yields an enum value.
        evt.oldIfType = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DeviceInterfaceType) (int) json["oldIfType"];
        evt.newIfType = (Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort.DeviceInterfaceType) (int) json["newIfType"];
        return evt;
    }
}
}
