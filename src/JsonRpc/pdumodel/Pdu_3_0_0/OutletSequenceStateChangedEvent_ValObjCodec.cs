/*
 * Converts an outlet-sequence state change event to and from JSON, storing the new sequence state
 * as a nested object under "newState". Unlike the neighbouring event codecs, it extends the
 * general event codec rather than the user-event one, so its inherited part comes from that base.
 * The base always runs before newState in both directions. Register binds one shared instance to
 * the event's type info.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using OutletSequenceStateChangedEvent = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.OutletSequenceStateChangedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_3_0_0
{
    // Value object encoder/decoder class for type OutletSequenceStateChangedEvent.
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>OutletSequenceStateChangedEvent_ValObjCodec</c>.
        ///</summary>
        public OutletSequenceStateChangedEvent_ValObjCodec()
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
                    Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.OutletSequenceStateChangedEvent.typeInfo, 
                    new OutletSequenceStateChangedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            OutletSequenceStateChangedEvent castObj = (OutletSequenceStateChangedEvent)vo;
            // Only the state after the change is carried and no previous state is written.
            // newState must be non-null because Encode is called on it directly.
            json["newState"] = castObj.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new OutletSequenceStateChangedEvent();

            base.DecodeValObj(vo, json, agent);
            OutletSequenceStateChangedEvent castObj = (OutletSequenceStateChangedEvent)vo;
            castObj.newState = Com.Jalsarix.Idl.pdumodel.Pdu_3_0_0.OutletSequenceState.Decode((JsonObject)json["newState"], agent);

            return vo;
        }
        #endregion
    }
}
