/*
 * Converts the Config_1_0_1 serial-port settings-changed event to and from a LightJson object. The
 * UserEvent base codec runs first in both directions. Then the "oldSettings" and "newSettings"
 * keys carry whole ComSettings objects: they are encoded by their own Encode calls and decoded by
 * the Config_1_0_1 ComSettings type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Config_1_0_1
{
    public class ComSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public ComSettingsChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            // Pairs the ComSettingsChangedEvent typeInfo with a new instance of this codec in
            // ValueObjectCodec.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent.typeInfo, new ComSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent value;
            // With no vo supplied a new event is built. Otherwise the given event is cast,
            // overwritten in place and returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettingsChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // Both sides go through the same ComSettings decoder, which returns
            // ComSettings.
            value.oldSettings = Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.ComSettings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }

    }
}
