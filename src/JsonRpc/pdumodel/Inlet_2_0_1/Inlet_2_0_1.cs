/*
 * Converts the inlet's enable-state and settings-change events between typed event objects and
 * JSON objects. Each encoder lets the user event base codec write the inherited fields first and
 * then adds its own keys; each decoder reads those keys back, passing the agent on to nested
 * decoders. Register binds one codec instance to the event's typeInfo in the ValueObjectCodec
 * registry.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_1
{
    using Jalsarix.JsonRpc;
	using LightJson;

    /// This event is fired when the disabled state of the inlet
    /// changes.
    public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public EnableStateChangedEvent_ValObjCodec() : base()
        {
        }

        /// <summary>
        /// Each call hands a fresh codec instance to RegisterCodec under this event's typeInfo.
        /// </summary>
        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException if vo is any other value object type.
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent)vo;
            json["enabled"] = typedObj.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent typedObj;
            // A null vo means no object exists yet, so a new event is created; otherwise the
            // caller's object is filled in place, which lets a codec for a derived type reuse this
            // one.
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.EnableStateChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            typedObj.enabled = (bool)json["enabled"];
            return typedObj;
        }
    }

    /// This event is fired when the settings of the inlet have changed.
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent)vo;
            // Encode is called on both settings objects, so neither may be null; each becomes a
            // nested JSON object under its key.
            json["oldSettings"] = typedObj.oldSettings.Encode();
            json["newSettings"] = typedObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent typedObj;
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            // Each key must hold a JSON object for the explicit JsonObject cast.
            typedObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.Settings.Decode((JsonObject)json["oldSettings"], agent);
            typedObj.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_1.Settings.Decode((JsonObject)json["newSettings"], agent);
            return typedObj;
        }
    }

}
