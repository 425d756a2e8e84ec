/*
 * Converts the Lhx_3_2_3 settings-changed event to and from a LightJson object. Unlike the sensor
 * events, it builds on the UserEvent codec, so the base writes and reads the user-event fields.
 * This class adds "oldSettings" and "newSettings", each converted by the Lhx_3_2_3 Settings type,
 * giving a before snapshot and an after snapshot.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Lhx_3_2_3
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent)vo;
            // Each snapshot is encoded as a whole nested object by its own Encode call.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.SettingsChangedEvent)vo;
            }
            // The base codec reads the user-event fields from the same json before the two
            // settings keys are decoded.
            base.DecodeValObj(value, json, agent);
            // Both snapshots go through the same Lhx_3_2_3 Settings decoder, so they always share
            // that version's shape.
            value.oldSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }

    }
}
