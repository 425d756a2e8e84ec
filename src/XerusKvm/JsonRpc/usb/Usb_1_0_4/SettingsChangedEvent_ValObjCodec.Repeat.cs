/*
 * Converts the USB settings-changed event of the Usb_1_0_4 interface, layered on
 * UserEvent_ValObjCodec. The old and new Settings values are nested as JSON objects under
 * oldSettings and newSettings.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.usb.Usb_1_0_4
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent)vo;
            // Encode is called on both settings with no null check, so oldSettings and newSettings
            // must be set before encoding.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Each nested key is cast to a JSON object and rebuilt by Settings.Decode with the
            // same agent, after the parent step.
            obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.XerusKvm.Idl.usb.Usb_1_0_4.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return obj;
        }
    }

}
