/*
 * Converts the DeviceManager_5_2_4 firmware-update-state event to and from a JSON object. The base
 * Event codec handles the inherited keys, then oldVersion, newVersion, serial and state follow in
 * that order in both directions. Register files an instance under the event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Event_ValObjCodec
    {

        public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceFirmwareUpdateStateChangedEvent _vo = (DeviceFirmwareUpdateStateChangedEvent)vo;
            json["oldVersion"] = _vo.oldVersion;
            json["newVersion"] = _vo.newVersion;
            json["serial"] = _vo.serial;
            // The state enum is stored as a JSON number by way of its int value, so a member whose
            // value is 3 becomes 3.0.
            json["state"] = (double)(int)_vo.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceFirmwareUpdateStateChangedEvent _vo;
            if (vo == null)
            {
                _vo = new DeviceFirmwareUpdateStateChangedEvent();
            }
            else
            {
                _vo = (DeviceFirmwareUpdateStateChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.oldVersion = (string)json["oldVersion"];
            _vo.newVersion = (string)json["newVersion"];
            _vo.serial = (string)json["serial"];
            // On the way back the number is narrowed to int and cast to the enum, which accepts
            // any int, whether it names a defined member or not.
            _vo.state = (DeviceFirmwareUpdateState)(int)json["state"];
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
