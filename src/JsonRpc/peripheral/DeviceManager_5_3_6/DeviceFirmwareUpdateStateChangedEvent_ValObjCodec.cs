using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {

        public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent.typeInfo, new peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent _v = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent)vo;
            json["oldVersion"] = _v.oldVersion;
            json["newVersion"] = _v.newVersion;
            json["serial"] = _v.serial;
            json["state"] = (int)_v.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent _vo;
            if (vo == null) {
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.oldVersion = (string)json["oldVersion"];
            _vo.newVersion = (string)json["newVersion"];
            _vo.serial = (string)json["serial"];
            _vo.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateState)(int)json["state"];
            return _vo;
        }

    }

}
