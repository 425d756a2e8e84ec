/*
 * Converts event value objects to and from JSON objects, with one codec class per event type. Each
 * class's Register stores one shared instance with ValueObjectCodec, keyed by that event's
 * typeInfo. Encoding calls the base codec first, so inherited fields and this event's own keys end
 * up in the same JsonObject. Decoding either reuses the object passed in or creates a new one. It
 * then runs the base decode and fills this event's fields from named keys through each nested
 * type's static Decode. The JSON key names are the contract with the other side, so they must
 * match between the encode and decode of each class.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4
{
    /// <summary>
    /// Extends the deleted-event codec it derives from, so every key that codec writes or reads is
    /// handled first, and this class only adds panelSettings.
    /// </summary>
    public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec
    {
        public PanelDeletedEvent_ValObjCodec(): base()
        {

        }

        /// <summary>
        /// Every event with this typeInfo is handled by the one instance created here, so the codec
        /// must keep no per-event state.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
        }

        /// <summary>
        /// Precondition: vo must be a PanelDeletedEvent, or the hard cast throws
        /// InvalidCastException, and panelSettings must be non-null because Encode is called on it
        /// directly.
        /// </summary>
        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelDeletedEvent)vo;
            // The settings type comes from the Panel_1_1_4 namespace, not this namespace, and
            // decode below uses the same type so the two sides stay symmetric.
            json["panelSettings"] = (JsonValue)val.panelSettings.Encode();
        }

        /// <summary>
        /// When vo is null a fresh event is built and returned, and otherwise the caller's object
        /// is filled in place and returned, so the return value and the argument are the same
        /// instance.
        /// </summary>
        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelDeletedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelDeletedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelDeletedEvent)vo;
            }

            // The object being filled is passed on to the base decode, and it runs before the
            // subclass fields are set.
            base.DecodeValObj(val, json, agent);
            // The key must match the one written in EncodeValObj, and the explicit cast requires
            // that value to be a JSON object.
            val.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettings.Decode(
                    (JsonObject)json["panelSettings"], agent);
            return val;
        }
    } // class PanelDeletedEvent_ValObjCodec

} // namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_2
{
    /// <summary>
    /// Carries a reference to the created circuit together with snapshots of its config and
    /// settings.
    /// </summary>
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitCreatedEvent_ValObjCodec(): base()
        {

        }

        public static void Register()
        {
            // Binds CircuitCreatedEvent.typeInfo to this codec in the shared registry.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
        }

        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitCreatedEvent)vo;
            // Only circuit is allowed to be null: it is written as JSON null, while config and
            // settings below must be present or Encode throws.
            json["circuit"] = val.circuit != null
                    ? val.circuit.Encode() : JsonValue.Null;
            json["config"] = (JsonValue)val.config.Encode();
            json["settings"] = (JsonValue)val.settings.Encode();
        }

        /// <summary>
        /// Reads back the three keys written by EncodeValObj, after the base fields.
        /// </summary>
        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitCreatedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitCreatedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitCreatedEvent)vo;
            }

            base.DecodeValObj(val, json, agent);
            // The circuit arrives as a remote object reference: ObjectProxy.Decode turns the JSON
            // into a proxy, and StaticCast narrows it to the Circuit_1_0_1 interface.
            val.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.StaticCast(
                    ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            val.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Config.Decode(
                    (JsonObject)json["config"], agent);
            val.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Settings.Decode(
                    (JsonObject)json["settings"], agent);
            return val;
        }
    } // class CircuitCreatedEvent_ValObjCodec

    /// <summary>
    /// Unlike the created event, this one carries no circuit reference, only its last config and
    /// settings.
    /// </summary>
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitDeletedEvent_ValObjCodec(): base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
        }

        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitDeletedEvent)vo;
            // Both values are encoded unconditionally, so a null config or settings throws here
            // instead of producing JSON null.
            json["config"] = (JsonValue)val.config.Encode();
            json["settings"] = (JsonValue)val.settings.Encode();
        }

        /// <summary>
        /// Expects both config and settings keys to be JSON objects, because each is cast before
        /// being decoded.
        /// </summary>
        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitDeletedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitDeletedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.CircuitDeletedEvent)vo;
            }

            base.DecodeValObj(val, json, agent);
            val.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Config.Decode(
                    (JsonObject)json["config"], agent);
            val.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Settings.Decode(
                    (JsonObject)json["settings"], agent);
            return val;
        }
    } // class CircuitDeletedEvent_ValObjCodec

    /// <summary>
    /// Carries the panel settings from before and after the change as two values of the same type.
    /// </summary>
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PanelSettingsChangedEvent_ValObjCodec(): base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
        }

        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettingsChangedEvent)vo;
            // The old and new values use separate keys, so the order in which they are written
            // does not matter when they are read back.
            json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
            json["newSettings"] = (JsonValue)val.newSettings.Encode();
        }

        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettingsChangedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettingsChangedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettingsChangedEvent)vo;
            }

            base.DecodeValObj(val, json, agent);
            // Both snapshots are decoded with Panel_1_1_2.PanelSettings, the same version that
            // EncodeValObj relies on through the event's fields.
            val.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode(
                    (JsonObject)json["oldSettings"], agent);
            val.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode(
                    (JsonObject)json["newSettings"], agent);
            return val;
        }
    } // class PanelSettingsChangedEvent_ValObjCodec

} // namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_2

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_2
{
    /// <summary>
    /// Same old-and-new pattern as the panel settings event, but with PowerMeter_1_1_2.Settings as
    /// the value type.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec(): base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.SettingsChangedEvent)vo;
            // A null oldSettings or newSettings makes Encode throw before the JSON is complete,
            // after the base fields have already been written into json.
            json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
            json["newSettings"] = (JsonValue)val.newSettings.Encode();
        }

        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.SettingsChangedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.SettingsChangedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(val, json, agent);
            // Each key is decoded on its own, so oldSettings and newSettings never share one
            // instance, even when their JSON is the same.
            val.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Settings.Decode(
                    (JsonObject)json["oldSettings"], agent);
            val.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Settings.Decode(
                    (JsonObject)json["newSettings"], agent);
            return val;
        }
    } // class SettingsChangedEvent_ValObjCodec

    /// <summary>
    /// Same structure as SettingsChangedEvent_ValObjCodec, differing only in the event class and
    /// the EnergyPulseSettings value type.
    /// </summary>
    public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public EnergyPulseSettingsChangedEvent_ValObjCodec(): base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent.typeInfo, new EnergyPulseSettingsChangedEvent_ValObjCodec());
        }

        override public void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var val = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent)vo;
            // Writes the keys oldSettings and newSettings, the same names that the meter settings
            // event uses, so the registered typeInfo alone tells the two events apart.
            json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
            json["newSettings"] = (JsonValue)val.newSettings.Encode();
        }

        override public ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent val;
            if (vo == null)
            {
                val = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent();
            }
            else
            {
                val = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent)vo;
            }

            base.DecodeValObj(val, json, agent);
            // Both snapshots must be EnergyPulseSettings JSON objects, because they are cast to
            // JsonObject before being decoded.
            val.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettings.Decode(
                    (JsonObject)json["oldSettings"], agent);
            val.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.EnergyPulseSettings.Decode(
                    (JsonObject)json["newSettings"], agent);
            return val;
        }
    } // class EnergyPulseSettingsChangedEvent_ValObjCodec

} // namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_2
