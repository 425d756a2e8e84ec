/*
 * Converts a load-shedding mode change event between object form and JSON. Besides the inherited
 * event fields, it carries a single flag. System is imported for the Boolean cast. Register adds
 * the codec to the shared ValueObjectCodec table under the event's type info, and both directions
 * run the base codec before handling the flag.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_3
{
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoadSheddingModeChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent)vo;
            // The flag is written as a JSON boolean under "enabled".
            json["enabled"] = valObj.enabled;
            return;
        }

        /// <summary>
        /// A supplied vo is reused, otherwise a new event is made. The flag is read back from the
        /// same "enabled" key.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.LoadSheddingModeChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.enabled = (Boolean)json["enabled"];
            return valObj;
        }
    }
}
