/*
 * Maps the firmware-update state-change event to JSON and back. The inherited event codec handles
 * the shared fields, and this class adds three strings and a state enum. Register must run before
 * the shared ValueObjectCodec registry can find this codec by the event's type info. Decoding
 * fills the supplied object, or a new one when none is given, and returns it.
 */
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
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateStateChangedEvent)vo;
            json["oldVersion"] = value.oldVersion;
            json["newVersion"] = value.newVersion;
            json["serial"] = value.serial;
            // The enum travels as its integer value, so renumbering DeviceFirmwareUpdateState
            // members changes what the other side reads.
            json["state"] = (int)value.state;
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
            // This reverses the integer cast used in encoding. An integer with no named member
            // still converts to the enum type without an exception.
            _vo.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceFirmwareUpdateState)(int)json["state"];
            return _vo;
        }

    }

}
