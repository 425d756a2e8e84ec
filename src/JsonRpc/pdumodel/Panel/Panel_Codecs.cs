/*
 * Converts the panel's circuit-creation, circuit-deletion and panel-settings-change events to and
 * from JSON. Every codec registers under its event's type info and lets the user-event codec
 * handle inherited fields before handling its own. Nested values are rebuilt with their own types'
 * Decode methods, using the caller's agent. Only the creation event also carries a reference to a
 * remote circuit object, which is sent as a proxy and wrapped again as a Circuit when decoded.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Panel;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel
{
    #region event classes

    /// <summary>
    /// Its JSON holds three keys of its own: circuit, config and settings.
    /// </summary>
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitCreatedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            CircuitCreatedEvent value = (CircuitCreatedEvent)vo;

            //Encode elements from the target class
            json["circuit"] = value.circuit != null ? value.circuit.Encode() : JsonValue.Null;
            json["config"] = value.config.Encode();
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            CircuitCreatedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new CircuitCreatedEvent();
            else
                value = (CircuitCreatedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // The JSON under circuit is first decoded into a generic object proxy bound to the
            // agent, and StaticCast then turns that proxy into a Circuit reference.
            value.circuit = Com.Jalsarix.Idl.pdumodel.Circuit.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            // Config and Settings are the circuit model's types, named in full because this file
            // imports only the panel model namespace.
            value.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)json["config"], agent);
            value.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)json["settings"], agent);

            return value;
        }
    }

    /// <summary>
    /// Unlike the creation event, the deletion event carries no circuit reference, only config and
    /// settings.
    /// </summary>
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitDeletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            CircuitDeletedEvent value = (CircuitDeletedEvent)vo;

            //Encode elements from the target class
            json["config"] = value.config.Encode();
            // Both values must be non-null, because Encode is called on them directly.
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            CircuitDeletedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new CircuitDeletedEvent();
            else
                value = (CircuitDeletedEvent)vo;

            base.DecodeValObj(value, json, agent);

            value.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)json["config"], agent);
            value.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)json["settings"], agent);

            return value;
        }
    }

    /// <summary>
    /// The old and new panel settings are each stored as a nested object, under oldSettings and
    /// newSettings.
    /// </summary>
    public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PanelSettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PanelSettingsChangedEvent value = (PanelSettingsChangedEvent)vo;

            //Encode elements from the target class
            json["oldSettings"] = value.oldSettings.Encode();
            // Both settings objects must be non-null, because Encode is called on them without a
            // check.
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelSettingsChangedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new PanelSettingsChangedEvent();
            else
                value = (PanelSettingsChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // PanelSettings resolves through the imported panel model namespace without
            // qualification, and both keys are decoded with the same agent.
            value.oldSettings = PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = PanelSettings.Decode((JsonObject)json["newSettings"], agent);

            return value;
        }
    }
    #endregion
}
