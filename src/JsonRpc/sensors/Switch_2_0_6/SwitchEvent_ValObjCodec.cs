/*
 * Converts the switch interface's switch event to and from JSON on top of the user-event codec,
 * adding one field, targetState. Register files one instance under the event's typeInfo in
 * ValueObjectCodec. Encode and decode each handle the base part first.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.Switch_2_0_6 {
    public class SwitchEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SwitchEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.Switch_2_0_6.SwitchEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent tvo = (Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent)vo;
            // targetState is an int on the event, so it is written as a bare JSON number rather
            // than as a nested object.
            json["targetState"] = (LightJson.JsonValue) tvo.targetState;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent newVO;
            // A null vo yields a new event; an existing one is filled in place and returned.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.Switch_2_0_6.SwitchEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // The value is read back with an int cast, in the same order as in encode, after the
            // base.
            newVO.targetState = (int) json["targetState"];
            return newVO;
        }
    }//end class SwitchEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.Switch_2_0_6
