/*
 * Converts PINEnteredEvent value objects to and from JSON, letting the base event codec handle the
 * inherited fields and adding only the "metaData" member, while Register installs an instance
 * under the event's typeInfo.
 */
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.smartlock.Keypad {
    /*
    * R/W Codec for value object '::smartlock::Keypad::PINEnteredEvent'
    */
    public class PINEnteredEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public PINEnteredEvent_ValObjCodec() {}
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent.typeInfo, new PINEnteredEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent val = (Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent) vo;
            json["metaData"] = val.metaData.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent val;
            // With no target object a fresh event is created; otherwise the given object is filled
            // in place and the same instance is returned.
            if (vo == null) {
                 val = new Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent();
            } else {
                 val = (Com.Jalsarix.Idl.smartlock.Keypad.PINEnteredEvent) vo;
            }
            // Inherited event fields are decoded into the same object before metaData is set.
            base.DecodeValObj(val, json, agent);
            val.metaData = Com.Jalsarix.Idl.smartlock.Keypad.MetaData.Decode((JsonObject)json["metaData"], agent);
            return val;
        }
    }
}
