/*
 * Converts a Device_7_0_3 value object to and from JSON. Unlike the event codecs, it extends
 * ValueObjectCodec directly and has no base fields to delegate. It writes a device ID, an ordered
 * list of position elements, a package class string and a device reference. The event codecs
 * decode their device arrays through the registry using this type's type info, so Register must
 * run for them to work.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral
{
    public class Device_7_0_3_ValObjCodec : Com.Jalsarix.JsonRpc.ValueObjectCodec
    {

        public Device_7_0_3_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.Device_7_0_3.typeInfo, new peripheral.Device_7_0_3_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.Idl.peripheral.Device_7_0_3 value = (Com.Jalsarix.Idl.peripheral.Device_7_0_3)vo;
            json["deviceID"] = value.deviceID.Encode();
            // Each position element is encoded and cast to JsonValue so the sequence fits the
            // JsonArray constructor, and order is preserved.
            json["position"] = new JsonArray(from _value in value.position select (JsonValue)_value.Encode());
            json["packageClass"] = value.packageClass;
            // A null device is written as JSON null. Otherwise the device object encodes itself.
            json["device"] = value.device == null ? JsonValue.Null : value.device.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.Device_7_0_3 _vo;
            if (vo == null) {
                _vo = new Com.Jalsarix.Idl.peripheral.Device_7_0_3();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.Device_7_0_3)vo;
            }
            _vo.deviceID = Idl.peripheral.DeviceID_5_0_0.Decode(json["deviceID"].AsJsonObject, agent);
            // Position elements are decoded one by one in array order into a new list, replacing
            // any list on a reused object.
            _vo.position = new System.Collections.Generic.List<Idl.peripheral.PosElement_2_0_0>(from _value in json["position"].AsJsonArray select Idl.peripheral.PosElement_2_0_0.Decode(_value.AsJsonObject, agent));
            _vo.packageClass = (string)json["packageClass"];
            // The device is first decoded as a generic object proxy through the agent, then
            // narrowed to the sensor type with StaticCast.
            _vo.device = Idl.sensors.Sensor_4_0_8.StaticCast(ObjectProxy.Decode(json["device"].AsJsonObject, agent));
            return _vo;
        }

    }

}
