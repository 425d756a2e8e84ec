/*
 * Converts power distribution event objects to LightJson objects and back, with one codec class
 * per event type that adds its own keys on top of what its base codec handles. Each class pairs a
 * static Register with an EncodeValObj and a DecodeValObj. Register gives a new codec instance to
 * ValueObjectCodec under the event's type info. EncodeValObj runs the base codec first and then
 * writes its own keys. DecodeValObj creates or reuses the target instance, lets the base fill
 * inherited fields, then reads its own keys. Reusing a passed-in instance is what lets the panel
 * codecs build on the power meter codecs they derive from, while nested settings, config and
 * metadata go through those types' own Encode and Decode.
 */
using LightJson;
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_7 {
/// <summary>
/// @brief Event source generated when the "enabled" property of an Inlet object changes.
/// </summary>
public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    public EnableStateChangedEvent_ValObjCodec() : base()
    {
    }

    /// <summary>
    /// Registration is keyed by the Inlet_1_2_7 event's typeInfo, so this class and the same-named
    /// codec in Inlet_2_0_3 each serve only their own event version.
    /// </summary>
    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent)vo;
        // The flag is written as a JSON boolean under the key "enabled", the same key DecodeValObj
        // reads back.
        json["enabled"] = val.enabled;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent val;
        // A null vo means this codec must create the event itself; a non-null vo is filled in
        // place, which is how an instance built by a derived codec receives this class's fields.
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.EnableStateChangedEvent)vo;
        }
        // The base decoder runs on the same instance before enabled is read, mirroring the order
        // used when encoding.
        base.DecodeValObj(val, json, agent);
        val.enabled = (bool)json["enabled"];
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_7 {
/// <summary>
/// @brief Event source generated when a setting of an Inlet object changes.
/// </summary>
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    public SettingsChangedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent)vo;
        // Each settings snapshot becomes its own nested JSON object through Settings.Encode, under
        // the separate keys oldSettings and newSettings.
        json["oldSettings"] = val.oldSettings.Encode();
        json["newSettings"] = val.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent val;
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.SettingsChangedEvent)vo;
        }
        base.DecodeValObj(val, json, agent);
        // The two nested objects are decoded independently with the same agent, old first, then
        // new.
        val.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.Settings.Decode((JsonObject)json["oldSettings"], agent);
        val.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_1_2_7.Settings.Decode((JsonObject)json["newSettings"], agent);
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Controller_4_0_0 {
/// <summary>
/// @brief Event source generated when the meta data changes.
/// </summary>
public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
    public MetaDataChangedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        // This codec and the status codec derive from the idl Event codec rather than the user
        // event codec, so the base calls here handle only that codec's fields.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent)vo;
        // Each metadata snapshot is nested as its own JSON object produced by MetaData.Encode.
        json["oldMetaData"] = val.oldMetaData.Encode();
        json["newMetaData"] = val.newMetaData.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent val;
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaDataChangedEvent)vo;
        }
        base.DecodeValObj(val, json, agent);
        val.oldMetaData = Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaData.Decode((JsonObject)json["oldMetaData"], agent);
        val.newMetaData = Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.MetaData.Decode((JsonObject)json["newMetaData"], agent);
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Controller_4_0_0 {
/// <summary>
/// @brief Event source generated when the status changes.
/// </summary>
public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
{
    public StatusChangedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent)vo;
        // The Status enum travels as its underlying integer; for example, a member whose
        // underlying value is 1 is written as the JSON number 1 and read back as that same member.
        json["oldStatus"] = (int)val.oldStatus;
        json["newStatus"] = (int)val.newStatus;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent val;
        if (vo == null) {
            // A new event is created only when no instance was passed in; either way the status
            // fields are set after the base decode.
            val = new Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.StatusChangedEvent)vo;
        }
        base.DecodeValObj(val, json, agent);
        // Casting the integer back to Status does not check that a named member exists, so a
        // number with no matching member is kept as an unnamed Status value rather than rejected.
        val.oldStatus = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.Status)(int)json["oldStatus"];
        val.newStatus = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_0.Status)(int)json["newStatus"];
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController {
/// <summary>
/// @brief Event emitted when a new panel has been created.
/// </summary>
public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec
{
    public PanelCreatedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        // The inherited power meter creation codec runs first on the same JSON object, and
        // panelSettings is added alongside whatever keys it wrote.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent)vo;
        json["panelSettings"] = val.panelSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent val;
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelCreatedEvent)vo;
        }
        // val is passed down already created as a PanelCreatedEvent, so the power meter codec can
        // fill it instead of creating a plain power meter event; this relies on that codec reusing
        // a non-null vo as the codecs here do.
        base.DecodeValObj(val, json, agent);
        val.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController {
/// <summary>
/// @brief Event emitted when the power meter has been deleted.
/// </summary>
public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    public PowerMeterDeletedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent)vo;
        // config and settings are encoded as two separate nested objects;
        // PanelDeletedEvent_ValObjCodec reuses this method and then adds panelSettings.
        json["config"] = val.config.Encode();
        json["settings"] = val.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent val;
        if (vo == null) {
            // When called from PanelDeletedEvent_ValObjCodec, vo is that codec's PanelDeletedEvent
            // and takes the other branch; the cast there succeeds only for a
            // PowerMeterDeletedEvent or a subtype, and throws InvalidCastException otherwise.
            val = new Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PowerMeterDeletedEvent)vo;
        }
        base.DecodeValObj(val, json, agent);
        // config and settings are decoded with the PowerMeter types, while the panel codecs decode
        // panelSettings with Panel.PanelSettings.
        val.config = Com.Jalsarix.Idl.pdumodel.PowerMeter.Config.Decode((JsonObject)json["config"], agent);
        val.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter.Settings.Decode((JsonObject)json["settings"], agent);
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController {
/// <summary>
/// @brief Event emitted when the panel has been deleted.
/// </summary>
public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec
{
    public PanelDeletedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        // The power meter deletion codec writes config and settings before this override appends
        // panelSettings, so one JSON object carries all three keys.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent)vo;
        json["panelSettings"] = val.panelSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent val;
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController.PanelDeletedEvent)vo;
        }
        // Decoding follows the encoding order: the base call fills config and settings on this
        // PanelDeletedEvent, then panelSettings is read.
        base.DecodeValObj(val, json, agent);
        val.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);
        return val;
    }
}
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_3 {
/// <summary>
/// @brief Event source generated when the "enabled" property of an Inlet object changes.
/// </summary>
public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{
    public EnableStateChangedEvent_ValObjCodec() : base()
    {
    }

    public static void Register()
    {
        // Registered under the Inlet_2_0_3 type info, so JSON for this version decodes through
        // this class even though its body matches the Inlet_1_2_7 codec.
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent)vo;
        json["enabled"] = val.enabled;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent val;
        if (vo == null) {
            val = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent();
        } else {
            val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.EnableStateChangedEvent)vo;
        }
        // As in the Inlet_1_2_7 codec, the base decoder fills inherited fields on val before
        // enabled is read, and that same instance is returned.
        base.DecodeValObj(val, json, agent);
        val.enabled = (bool)json["enabled"];
        return val;
    }
}
}
