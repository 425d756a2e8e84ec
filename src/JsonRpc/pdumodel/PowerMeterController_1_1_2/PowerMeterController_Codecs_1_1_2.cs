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
            PanelCreatedEvent ret = (PanelCreatedEvent)vo;

            //Encode elements from the target class
            json["panelSettings"] = ret.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelCreatedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new PanelCreatedEvent();
            else
                ret = (PanelCreatedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            // PanelSettings lives in the panel model namespace, which this file does not import,
            // so it is named in full.
            ret.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);

            return ret;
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
            PowerMeterDeletedEvent ret = (PowerMeterDeletedEvent)vo;

            //Encode elements from the target class
            json["config"] = ret.config.Encode();
            // config and settings both come from the power-meter model namespace, and both must be
            // non-null because Encode is called on them directly.
            json["settings"] = ret.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PowerMeterDeletedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new PowerMeterDeletedEvent();
            else
                ret = (PowerMeterDeletedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            ret.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Config.Decode((JsonObject)json["config"], agent);
            ret.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_2.Settings.Decode((JsonObject)json["settings"], agent);

            return ret;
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
            PanelDeletedEvent ret = (PanelDeletedEvent)vo;

            //Encode elements from the target class
            json["panelSettings"] = ret.panelSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelDeletedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new PanelDeletedEvent();
            else
                ret = (PanelDeletedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            ret.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_2.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);

            return ret;
        }
    }
    #endregion
}
