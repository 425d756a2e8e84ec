/*
 * Maps the PDU load-shedding mode-changed event to and from JSON, adding one boolean flag to the
 * fields that the user-event base codec handles. Register binds an instance to the event's type
 * info. Encoding and decoding both call the base before touching the flag.
 */
using System;

using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_0_1 {

    public class LoadSheddingModeChangedEvent_ValObjCodec : UserEvent_ValObjCodec {

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            var specificVo = (Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.LoadSheddingModeChangedEvent)vo;
            // The cast to a nullable bool selects the conversion that stores the flag as a JSON
            // value.
            json["enabled"] = (System.Nullable<bool>)specificVo.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.LoadSheddingModeChangedEvent specificVo;
            if (vo == null) {
                specificVo = new Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.LoadSheddingModeChangedEvent();
            } else {
                specificVo = (Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.LoadSheddingModeChangedEvent)vo;
            }
            base.DecodeValObj(specificVo, json, agent);
            // The explicit conversion reads the "enabled" entry as a boolean, and no default value
            // is applied here.
            specificVo.enabled = (bool)json["enabled"];
            return specificVo;
        }
    }
}
