/*
 * Converts three PDU-level events to and from JSON: the load shedding mode toggle, the settings
 * change and the outlet sequence state change. The first two derive from the user event codec,
 * while the sequence codec derives from the plain event codec, so its inherited JSON fields come
 * from a different base. Every encoder lets the base write first and then adds its own keys. Every
 * decoder fills the object it is given, or creates one when given null, and then reads the same
 * keys. Register binds a new codec to each event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_6
{
    using Jalsarix.JsonRpc;
	using LightJson;

    /// This event is fired when the load shedding mode of the PDU is changed.
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public LoadSheddingModeChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // vo must be a LoadSheddingModeChangedEvent, or the cast throws InvalidCastException.
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent)vo;
            json["enabled"] = typedObj.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent typedObj;
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.LoadSheddingModeChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            // The flag is read back from the JSON boolean under "enabled", the same key the inlet
            // enable event uses, through LightJson's bool conversion.
            typedObj.enabled = (bool)json["enabled"];
            return typedObj;
        }
    }

    /// This event is fired when the settings of this PDU have changed.
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent)vo;
            // Old and new settings are each encoded as nested objects; both must be non-null
            // because Encode is called on them.
            json["oldSettings"] = typedObj.oldSettings.Encode();
            json["newSettings"] = typedObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent typedObj;
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            // These are the Pdu_4_1_6 Settings, not the inlet or circuit ones, so the nested JSON
            // must match this model's Settings type.
            typedObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.Settings.Decode((JsonObject)json["oldSettings"], agent);
            typedObj.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.Settings.Decode((JsonObject)json["newSettings"], agent);
            return typedObj;
        }
    }

    /// Event that notifies of a state change within an outlet sequence.
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        /// <summary>
        /// The base class here is idl.Event_ValObjCodec rather than the user event codec, so the
        /// base calls below handle a different set of inherited fields.
        /// </summary>
        public OutletSequenceStateChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent)vo;
            // Only the new state is sent, as a nested object built by OutletSequenceState.Encode;
            // newState must be non-null.
            json["newState"] = typedObj.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent typedObj;
            // With a null vo a new event is created; a supplied object is cast and filled in
            // place.
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceStateChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            // The "newState" key must hold a JSON object, which is decoded with the agent passed
            // in.
            typedObj.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_6.OutletSequenceState.Decode((JsonObject)json["newState"], agent);
            return typedObj;
        }
    }

}
