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
            CircuitCreatedEvent ret = (CircuitCreatedEvent)vo;

            //Encode elements from the target class
            json["circuit"] = ret.circuit != null ? ret.circuit.Encode() : JsonValue.Null;
            json["config"] = ret.config.Encode();
            json["settings"] = ret.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            CircuitCreatedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new CircuitCreatedEvent();
            else
                ret = (CircuitCreatedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            // The JSON under circuit is first decoded into a generic object proxy bound to the
            // agent, and StaticCast then turns that proxy into a Circuit reference.
            ret.circuit = Com.Jalsarix.Idl.pdumodel.Circuit.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            // Config and Settings are the circuit model's types, named in full because this file
            // imports only the panel model namespace.
            ret.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)json["config"], agent);
            ret.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)json["settings"], agent);

            return ret;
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
            CircuitDeletedEvent ret = (CircuitDeletedEvent)vo;

            //Encode elements from the target class
            json["config"] = ret.config.Encode();
            // Both values must be non-null, because Encode is called on them directly.
            json["settings"] = ret.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            CircuitDeletedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new CircuitDeletedEvent();
            else
                ret = (CircuitDeletedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            ret.config = Com.Jalsarix.Idl.pdumodel.Circuit.Config.Decode((JsonObject)json["config"], agent);
            ret.settings = Com.Jalsarix.Idl.pdumodel.Circuit.Settings.Decode((JsonObject)json["settings"], agent);

            return ret;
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
            PanelSettingsChangedEvent ret = (PanelSettingsChangedEvent)vo;

            //Encode elements from the target class
            json["oldSettings"] = ret.oldSettings.Encode();
            // Both settings objects must be non-null, because Encode is called on them without a
            // check.
            json["newSettings"] = ret.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PanelSettingsChangedEvent ret;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                ret = new PanelSettingsChangedEvent();
            else
                ret = (PanelSettingsChangedEvent)vo;

            base.DecodeValObj(ret, json, agent);

            // PanelSettings resolves through the imported panel model namespace without
            // qualification, and both keys are decoded with the same agent.
            ret.oldSettings = PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
            ret.newSettings = PanelSettings.Decode((JsonObject)json["newSettings"], agent);

            return ret;
        }
    }
    #endregion
}
