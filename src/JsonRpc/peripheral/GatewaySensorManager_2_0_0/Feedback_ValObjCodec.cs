/*
 * Maps a Feedback value object to and from JSON with two fields: the current state and a list of
 * feedback entries. Register binds one codec instance to Feedback.typeInfo. Decoding either fills
 * a given instance or creates a new one, and it replaces the list instead of appending to it.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;
    using System.Collections.Generic;
    using System.Linq;

    public class Feedback_ValObjCodec : ValueObjectCodec {
        
        public Feedback_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(Feedback.typeInfo, new Feedback_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            Feedback value = ((Feedback)(vo));
            // The state enum is written as its underlying integer, and decoding casts that integer
            // straight back, so both sides must number the enum the same way.
            json["currentState"] = new JsonValue(((int)(value.currentState)));
            json["infos"] = new JsonArray(value.infos.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Feedback value = null;
            if ((vo == null)) {
                value = new Feedback();
            }
            else {
                value = ((Feedback)(vo));
            }
            value.currentState = ((Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackObject.FeedbackState)(((int)(json["currentState"]))));
            // Each array element is decoded as a FeedbackObject object, in array order.
            value.infos = new List<Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackObject>(json["infos"].AsJsonArray.Select(_value => FeedbackObject.Decode(_value.AsJsonObject, agent)));
            return value;
        }
    }
}
