/*
 * Converts the device-manager DeviceEvent value object to and from a JSON object. The inherited
 * event codec handles the shared event fields, and this class adds two arrays of Device_7_0_3
 * entries. Register places an instance in the shared ValueObjectCodec registry under the event's
 * type info, so it must run before that registry can dispatch to this codec. Array elements are
 * encoded and decoded through whatever codec is registered for Device_7_0_3, so that codec must be
 * registered too.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class DeviceEvent_ValObjCodec : idl.Event_ValObjCodec
    {

        public DeviceEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent.typeInfo, new peripheral.DeviceManager_5_3_6.DeviceEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // Base fields are written first. This class then adds its own keys to the same JSON
            // object.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent)vo;
            // Each element goes through the registry's generic Encode. A list of three devices
            // becomes a JSON array of three objects in the same order.
            json["devices"] = new JsonArray(from _value in value.devices select ValueObjectCodec.Encode(_value));
            json["allDevices"] = new JsonArray(from _value in value.allDevices select ValueObjectCodec.Encode(_value));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent _vo;
            // A null vo gets a fresh DeviceEvent. A non-null vo is filled in place, which lets
            // subclass codecs such as the removed-event codec pass their own instance down.
            if (vo == null) {
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.DeviceEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each element is decoded through the Device_7_0_3 type info and cast back. The list
            // replaces any existing one on a reused object.
            _vo.devices = new System.Collections.Generic.List<Idl.peripheral.Device_7_0_3>(from _value in json["devices"].AsJsonArray select (Idl.peripheral.Device_7_0_3)ValueObjectCodec.DecodeAs(_value.AsJsonObject, agent, Idl.peripheral.Device_7_0_3.typeInfo));
            _vo.allDevices = new System.Collections.Generic.List<Idl.peripheral.Device_7_0_3>(from _value in json["allDevices"].AsJsonArray select (Idl.peripheral.Device_7_0_3)ValueObjectCodec.DecodeAs(_value.AsJsonObject, agent, Idl.peripheral.Device_7_0_3.typeInfo));
            return _vo;
        }

    }

}
