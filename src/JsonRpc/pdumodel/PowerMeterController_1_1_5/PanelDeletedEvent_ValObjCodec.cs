/*
 * Converts a panel-deleted event to and from a JSON object by extending the power-meter-deleted
 * codec. Encoding and decoding both run the base codec first for the inherited part, then handle
 * the single panelSettings member. That member travels as a nested JSON object produced by its own
 * Encode and Decode. Register binds one shared instance to the event's type info, which works
 * because the codec has no fields.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using PanelDeletedEvent = Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelDeletedEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_5
{
    // Value object encoder/decoder class for type PanelDeletedEvent.
    public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>PanelDeletedEvent_ValObjCodec</c>.
        ///</summary>
        public PanelDeletedEvent_ValObjCodec()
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
                    Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelDeletedEvent.typeInfo, 
                    new PanelDeletedEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PanelDeletedEvent castObj = (PanelDeletedEvent)vo;
            json["panelSettings"] = castObj.panelSettings.Encode();
        }

        /// <summary>
        /// Decoding mirrors encoding: create the concrete event if none was passed in, hand that
        /// same object to the base decoder, then read panelSettings into it.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // A subclass codec that has already created its own instance skips this branch, so
            // every level of the chain fills one object.
            if (vo == null)
                vo = new PanelDeletedEvent();

            base.DecodeValObj(vo, json, agent);
            PanelDeletedEvent castObj = (PanelDeletedEvent)vo;
            castObj.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);

            return vo;
        }
        #endregion
    }
}
