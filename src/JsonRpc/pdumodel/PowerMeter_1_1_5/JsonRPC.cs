/*
 * Converts a set of versioned PDU event value objects to and from LightJson objects, with one
 * codec class per event type. Each codec's Register builds an instance and files it with
 * ValueObjectCodec.RegisterCodec under that event's typeInfo, so the codec is only tied to its
 * type once Register has run. Encoding lets the base codec write the inherited event fields first,
 * then adds this event's own fields as named JSON members. Decoding either fills a caller-supplied
 * instance or creates a new one, lets the base codec fill inherited fields into that same
 * instance, then reads the event's own fields back under the same key names.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_5
{
    /// <summary>
    /// Codec for the PowerMeter_1_1_5 energy pulse settings change event, which carries an old and
    /// a new EnergyPulseSettings value; it inherits the user-event fields from its base codec.
    /// </summary>
    public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        /// <summary>
        /// Holds no fields, so the single instance that Register creates can serve every encode and
        /// decode call for this type.
        /// </summary>
        public EnergyPulseSettingsChangedEvent_ValObjCodec()
        {
        }
        /// <summary>
        /// Ties a fresh instance of this codec to the typeInfo of the 1_1_5 event type; until this
        /// runs, RegisterCodec has no entry for that type from this class.
        /// </summary>
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // Runs first so the inherited event fields are in json before this type's own keys; if
            // the base wrote the same key, the assignments below would overwrite it.
            base.EncodeValObj(json, vo);
            // Direct cast, so passing a value object of any other type throws InvalidCastException
            // instead of writing partial JSON.
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent)vo;
            // Each settings value encodes itself as a nested JSON value; there is no null branch
            // here, so both oldSettings and newSettings must be set before encoding.
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        /// <summary>
        /// Returns vo itself when it is given, or a new event when vo is null, with inherited and
        /// own fields both filled from json; agent is passed through to every nested decode.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent data;
            // A null vo means this codec is the outermost one and must create the object; a
            // derived codec would pass its own instance so all layers fill the same object.
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent());
            }
            else
            {
                // Casting instead of creating keeps the caller's instance, so fields already set
                // by an outer codec are not lost.
                data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettingsChangedEvent)vo;
            }
            // Base decoding must see the same data instance, otherwise the inherited event fields
            // would land on a different object than the one returned.
            base.DecodeValObj(data, json, agent);
            // The key names read here must match those written in EncodeValObj exactly, or a round
            // trip leaves the field unset from the wrong member.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.EnergyPulseSettings.Decode((JsonObject)(json["newSettings"]), agent);
    // This is the same reference that was passed in as vo whenever vo was not null.
    return data;
        }
    }
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_0_1
{
    /// <summary>
    /// Codec for the Panel_1_0_1 circuit creation event, which carries a reference to the new
    /// circuit plus its config and settings values.
    /// </summary>
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitCreatedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Panel_1_0_1.CircuitCreatedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent)vo;
            // The circuit is an object reference, not a plain value, and is the only field in this
            // file with a null branch: a null circuit is written as JSON null instead of calling
            // Encode on it.
            json["circuit"] = (data.circuit != null) ? data.circuit.Encode() : LightJson.JsonValue.Null;
            // Config and settings have no null branch, so both must be present when the event is
            // encoded.
            json["config"] = ((LightJson.JsonValue)(data.config.Encode()));
            json["settings"] = ((LightJson.JsonValue)(data.settings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitCreatedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // The circuit comes back through ObjectProxy.Decode with the agent and is then
            // narrowed with Circuit.StaticCast, unlike the value fields, which decode directly
            // through their own Decode methods.
            data.circuit = Com.Jalsarix.Idl.pdumodel.Circuit.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["circuit"]), agent));
            // Config and settings come from the Circuit types' nested Config and Settings
            // decoders, the same ones the deletion event uses.
            data.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)(json["config"]), agent);
            data.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)(json["settings"]), agent);
    return data;
        }
    }
    /// <summary>
    /// Codec for the Panel_1_0_1 circuit deletion event; unlike the creation event it writes and
    /// reads no circuit key, only the config and settings the circuit had.
    /// </summary>
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitDeletedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Panel_1_0_1.CircuitDeletedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent)vo;
            // Same encoding as the creation event's config and settings, so both events produce
            // matching shapes for these two members.
            json["config"] = ((LightJson.JsonValue)(data.config.Encode()));
            json["settings"] = ((LightJson.JsonValue)(data.settings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.CircuitDeletedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Only config and settings are decoded; any circuit member present in json is ignored
            // here.
            data.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)(json["config"]), agent);
            data.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)(json["settings"]), agent);
    return data;
        }
    }
    /// <summary>
    /// Codec for the Panel_1_0_1 panel settings change event, pairing the old and new PanelSettings
    /// values.
    /// </summary>
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PanelSettingsChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent)vo;
            // Both sides of the change are encoded in full, so each needs a non-null settings
            // value.
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettingsChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Old and new values both decode through PanelSettings.Decode, so the two members
            // share one JSON shape.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_0_1.PanelSettings.Decode((JsonObject)(json["newSettings"]), agent);
    return data;
        }
    }
}
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_4
{
    /// <summary>
    /// Codec for the PowerMeter_1_1_4 general settings change event, pairing old and new
    /// PowerMeter_1_1_4 Settings values.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent)vo;
            // Same old/new key pair as the other settings-change codecs; only the nested Settings
            // type differs between versions.
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Decodes with the 1_1_4 Settings type; a payload built for another version's settings
            // shape goes through this version's decoder regardless.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.Settings.Decode((JsonObject)(json["newSettings"]), agent);
    return data;
        }
    }
    /// <summary>
    /// Has the same simple name as the PowerMeter_1_1_5 codec above; the namespaces keep the two
    /// apart, and each registers under its own version's typeInfo.
    /// </summary>
    public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public EnergyPulseSettingsChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            // Registers against the 1_1_4 event typeInfo, so this and the 1_1_5 registration sit
            // side by side with no clash.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent)vo;
            // Same encoding steps as the 1_1_5 codec, but data is the 1_1_4 event type, so the
            // cast above fails for a 1_1_5 object.
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettingsChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Uses the 1_1_4 EnergyPulseSettings decoder for both old and new values.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.EnergyPulseSettings.Decode((JsonObject)(json["newSettings"]), agent);
    return data;
        }
    }
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_4
{
    /// <summary>
    /// Codec for the Pdu_4_1_4 load shedding mode change event, whose only own field is a single
    /// boolean.
    /// </summary>
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoadSheddingModeChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent)vo;
            // The bool is converted straight into a JSON boolean with no nested Encode call.
            json["enabled"] = ((LightJson.JsonValue)(data.enabled));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // The boolean is read back through LightJson's explicit conversion from JsonValue to
            // bool, under the same enabled key written above.
            data.enabled = ((bool)(json["enabled"]));
    return data;
        }
    }
    /// <summary>
    /// Codec for the Pdu_4_1_4 settings change event, pairing old and new Pdu_4_1_4 Settings
    /// values.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_4.SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent)vo;
            // Same old/new key pair as the other settings-change codecs; both values must be set.
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Both members decode through the Pdu_4_1_4 Settings decoder with the same agent.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.Settings.Decode((JsonObject)(json["newSettings"]), agent);
    return data;
        }
    }
    /// <summary>
    /// Unlike the other codecs here, this one derives from the event codec in the idl namespace,
    /// not the user-event codec, so its base step writes and reads that base's fields instead.
    /// </summary>
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public OutletSequenceStateChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The base call here is the idl event codec, so the JSON gets that base's fields, not
            // the user-event ones.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent)vo;
            // The only own field is the new sequence state; no old state is encoded, and newState
            // must be non-null.
            json["newState"] = ((LightJson.JsonValue)(data.newState.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Only newState is filled after the base step; the state value decodes through the
            // Pdu_4_1_4 OutletSequenceState decoder.
            data.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_4.OutletSequenceState.Decode((JsonObject)(json["newState"]), agent);
    return data;
        }
    }
}
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_5
{
    /// <summary>
    /// Pdu_4_1_5 counterpart of the load shedding codec, with the same single enabled boolean but
    /// registered under the 4_1_5 event typeInfo.
    /// </summary>
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoadSheddingModeChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent)vo;
            // Written as a plain JSON boolean, matching the 4_1_4 codec's shape for this member.
            json["enabled"] = ((LightJson.JsonValue)(data.enabled));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.LoadSheddingModeChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Read back with the explicit JsonValue to bool conversion, the same way as the 4_1_4
            // codec.
            data.enabled = ((bool)(json["enabled"]));
    return data;
        }
    }
    /// <summary>
    /// Pdu_4_1_5 settings change codec, pairing old and new Pdu_4_1_5 Settings values.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_5.SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent)vo;
            json["oldSettings"] = ((LightJson.JsonValue)(data.oldSettings.Encode()));
            json["newSettings"] = ((LightJson.JsonValue)(data.newSettings.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Both values go through the 4_1_5 Settings decoder, not the 4_1_4 one, even though
            // the key names are the same.
            data.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
            data.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.Settings.Decode((JsonObject)(json["newSettings"]), agent);
    return data;
        }
    }
    /// <summary>
    /// Pdu_4_1_5 outlet sequence codec; like its 4_1_4 counterpart it derives from the idl event
    /// codec, not the user-event codec.
    /// </summary>
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public OutletSequenceStateChangedEvent_ValObjCodec()
        {
        }
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent)vo;
            // As in 4_1_4, only the new state is written, so newState must be non-null when
            // encoding.
            json["newState"] = ((LightJson.JsonValue)(data.newState.Encode()));
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
    Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent data;
            if (vo == null)
            {
                data = (new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent());
            }
            else
            {
                data = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceStateChangedEvent)vo;
            }
            base.DecodeValObj(data, json, agent);
            // Decodes the state with the Pdu_4_1_5 OutletSequenceState type, so each version's
            // codec only fills its own event class.
            data.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_5.OutletSequenceState.Decode((JsonObject)(json["newState"]), agent);
    return data;
        }
    }
}
