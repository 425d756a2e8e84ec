/*
 * Converts a circuit-created event to and from JSON on top of the user-event codec, carrying a
 * reference to the new circuit plus its config and settings. The circuit is a remote object
 * reference: it is encoded through its own Encode, then decoded through ObjectProxy.Decode and
 * cast to the circuit type. Config and settings are nested value objects. Register maps the
 * event's type info to a shared instance.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using CircuitCreatedEvent = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CircuitCreatedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_2_0_4
{
    // Value object encoder/decoder class for type CircuitCreatedEvent.
    public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>CircuitCreatedEvent_ValObjCodec</c>.
        ///</summary>
        public CircuitCreatedEvent_ValObjCodec()
            : base()
        {
        }
        #endregion

        #region Methods.
        ///<summary>
        /// Register codecs.
        ///</summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                    Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.CircuitCreatedEvent.typeInfo, 
                    new CircuitCreatedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            CircuitCreatedEvent castObj = (CircuitCreatedEvent)vo;
            // Only circuit may be null here, and it is then written as JSON null. Config and
            // settings are encoded without a check, so they must be set.
            json["circuit"] = castObj.circuit == null ? LightJson.JsonValue.Null : castObj.circuit.Encode();
            json["config"] = castObj.config.Encode();
            json["settings"] = castObj.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new CircuitCreatedEvent();

            base.DecodeValObj(vo, json, agent);
            CircuitCreatedEvent castObj = (CircuitCreatedEvent)vo;
            // ObjectProxy.Decode turns the JSON reference into a generic proxy using the agent,
            // and StaticCast then narrows it to the circuit type.
            castObj.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.StaticCast(ObjectProxy.Decode((JsonObject)json["circuit"], agent));
            castObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Config.Decode((JsonObject)json["config"], agent);
            castObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4.Settings.Decode((JsonObject)json["settings"], agent);

            return vo;
        }
        #endregion
    }
}
