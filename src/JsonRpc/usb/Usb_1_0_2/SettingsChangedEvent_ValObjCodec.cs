/*
 * Converts a USB settings change event to and from JSON, storing the settings before and after the
 * change as nested objects under oldSettings and newSettings. It extends the user event codec,
 * whose fields are written and read before these two.
 */
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.usb.Usb_1_0_2;

namespace Com.Jalsarix.JsonRpc.usb.Usb_1_0_2 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.usb.Usb_1_0_2.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent obj = (Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent) vo;
            // Both settings must be non-null when encoding: unlike the modem codec there is no
            // null branch, so a null value throws NullReferenceException.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.usb.Usb_1_0_2.SettingsChangedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // Each nested object is cast to JsonObject and passed with the agent to
            // Settings.Decode.
            obj.oldSettings = Com.Jalsarix.Idl.usb.Usb_1_0_2.Settings.Decode((JsonObject) json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.usb.Usb_1_0_2.Settings.Decode((JsonObject) json["newSettings"], agent);
            return obj;
        }
    }
}
