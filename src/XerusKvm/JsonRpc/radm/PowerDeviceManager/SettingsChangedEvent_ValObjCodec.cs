/*
 * Converts a settings-change event between its object form and a JSON object, writing and reading
 * an old and a new settings value after the fields that the user-event codec base handles.
 * Register hands a single instance to ValueObjectCodec, keyed by the event's type info, and
 * EncodeValObj and DecodeValObj are the overrides that do the work. Settings go through
 * Settings.Encode and Settings.Decode rather than ObjectProxy.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent.typeInfo,
                new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            // The base writes its fields into the same JsonObject first, and the two keys added
            // here would replace any base key of the same name, so they must stay distinct.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent)vo;
            json ["oldSettings"] = obj.oldSettings.Encode();
            json ["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.Settings.Decode((LightJson.JsonObject)json ["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.Settings.Decode((LightJson.JsonObject)json ["newSettings"], agent);
            return obj;
        }
    }
}
