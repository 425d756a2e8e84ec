/*
 * Converts KeypadSettingsChangedEvent value objects to and from LightJson objects, carrying the
 * settings before and after the change plus a position string after the UserEvent_ValObjCodec base
 * fields. Register stores a new instance in ValueObjectCodec against the event's type info.
 * Decoding either fills a passed-in instance or creates a new one.
 */
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.smartlock.KeypadManager
{
    public class KeypadSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public KeypadSettingsChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent.typeInfo,
                new KeypadSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent) vo;
            // oldSettings and newSettings are encoded without a null check, so both must be set;
            // each becomes a nested object that KeypadSettings.Decode reads back.
            json["oldSettings"] =
                value.oldSettings.Encode();
            json["newSettings"] =
                value.newSettings.Encode();
            json["position"] =
                value.position;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent value;
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettingsChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);
            value.oldSettings =
                    Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
            value.newSettings =
                    Com.Jalsarix.Idl.smartlock.KeypadManager.KeypadSettings.Decode((LightJson.JsonObject) json["newSettings"], agent);
            // position is stored as a plain JSON string and cast straight back to string.
            value.position = (string) json["position"];
            return value;
        }
    }
}
