/*
 * Converts power-meter controller events about panels and power meters being created or deleted to
 * and from JSON. The panel codecs derive from the power-meter codecs. A panel event is therefore
 * written as the power-meter event's fields followed by panelSettings, and the parent codec's
 * decoding runs before panelSettings is read. Each codec registers itself separately under its own
 * type info, and types from other versioned model namespaces are named in full.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_2;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_2
{
    #region event classes

    /// <summary>
    /// Extends the power-meter creation codec, so the JSON for a panel creation holds every field
    /// that codec writes plus panelSettings.
    /// </summary>
    public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec
    {
        public PanelCreatedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// The new keyword hides the parent's static Register rather than overriding it, because
        /// static methods cannot be virtual. This call registers only the panel codec, so the
        /// parent's Register is needed as well for plain power-meter creation events.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The parent codec writes its fields first, and panelSettings is then added to the
            // same JSON object after them.
            base.EncodeValObj(json, vo);
            PanelCreatedEvent value = (PanelCreatedEvent)vo;

            //Encode elements from the target class
            json["panelSettings"] = value.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelCreatedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new PanelCreatedEvent();
            else
                value = (PanelCreatedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // PanelSettings lives in the panel model namespace, which this file does not import,
            // so it is named in full.
            value.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);

            return value;
        }
    }

    public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerMeterDeletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PowerMeterDeletedEvent value = (PowerMeterDeletedEvent)vo;

            //Encode elements from the target class
            json["config"] = value.config.Encode();
            // config and settings both come from the power-meter model namespace, and both must be
            // non-null because Encode is called on them directly.
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PowerMeterDeletedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new PowerMeterDeletedEvent();
            else
                value = (PowerMeterDeletedEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Config.Decode((JsonObject)json["config"], agent);
            value.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Settings.Decode((JsonObject)json["settings"], agent);

            return value;
        }
    }

    /// <summary>
    /// A panel deletion is a power-meter deletion plus panelSettings, so its JSON carries config,
    /// settings and panelSettings.
    /// </summary>
    public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec
    {
        public PanelDeletedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Hides PowerMeterDeletedEvent_ValObjCodec.Register, so each of the two must be called for
        /// both event types to be registered.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PanelDeletedEvent value = (PanelDeletedEvent)vo;

            //Encode elements from the target class
            json["panelSettings"] = value.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelDeletedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new PanelDeletedEvent();
            else
                value = (PanelDeletedEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);

            return value;
        }
    }
    #endregion
}
