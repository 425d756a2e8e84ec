/*
 * Converts SettingsChangedEvent value objects to and from LightJson objects. The class builds on
 * the UserEvent codec, whose encode and decode handle the inherited fields. Register adds one
 * instance to ValueObjectCodec under the event's type info. The old and new settings are written
 * and read through Settings' own Encode and Decode, not through ValueObjectCodec.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_1
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
            : base()
        {
        }

        /// <summary>
        /// Hides the base Register, so the UserEvent codec still needs its own registration.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent value = 
                (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent)vo;
            // Settings serializes itself here, so no codec is looked up in the registry for these
            // two fields.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
        {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent value;
            // With no supplied object a new event is created; otherwise the given instance is
            // filled and returned.
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent();
            } 
            else
            {
                value = (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.SettingsChangedEvent)vo;
            }
            // The base codec fills the UserEvent fields before the two settings fields are read.
            base.DecodeValObj(value, json, agent);
            // The static Settings.Decode builds each settings value directly from its JSON object.
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
