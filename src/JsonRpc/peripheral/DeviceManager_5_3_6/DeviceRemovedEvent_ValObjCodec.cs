/*
 * Codec for the device-removed event, which adds no fields of its own. Both encoding and decoding
 * defer to the DeviceEvent codec it extends, so the JSON carries the base event fields plus the
 * devices and allDevices arrays. Register binds this codec to the removed event's type info.
 */
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class DeviceRemovedEvent_ValObjCodec : peripheral.DeviceManager_5_3_6.DeviceEvent_ValObjCodec
    {

        public DeviceRemovedEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent.typeInfo, new peripheral.DeviceManager_5_3_6.DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent _vo;
            if (vo == null) {
                // Creating the subclass instance here, before the base call, makes the decoded
                // result a DeviceRemovedEvent rather than a plain DeviceEvent.
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceRemovedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}
