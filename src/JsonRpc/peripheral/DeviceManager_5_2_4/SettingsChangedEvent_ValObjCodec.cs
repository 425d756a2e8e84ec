/*
 * Converts the DeviceManager_5_2_4 settings-changed event to and from a JSON object. The UserEvent
 * codec writes and reads its keys first, then oldSettings and newSettings are stored as nested
 * objects. Each Settings value is encoded by its own Encode and rebuilt by Settings.Decode, so
 * this codec only places them. Register files an instance under the event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class SettingsChangedEvent_ValObjCodec : UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent _vo = (SettingsChangedEvent)vo;
            json["oldSettings"] = (JsonValue)_vo.oldSettings.Encode();
            json["newSettings"] = (JsonValue)_vo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            SettingsChangedEvent _vo;
            if (vo == null)
            {
                _vo = new SettingsChangedEvent();
            }
            else
            {
                _vo = (SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The old and new snapshots are each cast to JsonObject and decoded with the agent
            // passed to this method.
            _vo.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4.Settings.Decode((JsonObject)json["oldSettings"], agent);
            _vo.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4.Settings.Decode((JsonObject)json["newSettings"], agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
