/*
 * Codecs that turn two device-manager event value objects into JSON objects and back. Each codec's
 * Register adds one instance to ValueObjectCodec under the event's type info. Encoding and
 * decoding both call the base codec first, so inherited fields are handled before the event's own
 * keys. The device-added codec reads and writes no keys of its own and depends wholly on its base.
 */
using System.Linq;
using Com.Jalsarix.JsonRpc._event;
using LightJson;
using Com.Jalsarix.Idl.peripheral;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_3
{
    public class PackageEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_3.PackageEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageEvent value = (PackageEvent)vo;
            json["packageInfos"] = new JsonArray(from _value in value.packageInfos select (JsonValue)_value.Encode());
            json["allPackages"] = new JsonArray(from _value in value.allPackages select (JsonValue)_value.Encode());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // When the caller passes an instance, as a subclass codec does after creating its own
            // type, the fields are filled into it, and only a null vo creates a fresh
            // PackageEvent. A vo of another type makes the cast throw InvalidCastException.
            PackageEvent value = vo != null ? (PackageEvent)vo : new PackageEvent();
            base.DecodeValObj(value, json, agent);
            // Each key must hold an array of JSON objects, and the code does not fall back to an
            // empty list. Each element is cast to JsonObject and rebuilt with
            // PackageInfo_3_0_0.Decode, keeping the array order.
            value.packageInfos = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>(from _value in json["packageInfos"].AsJsonArray select Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((JsonObject)_value, agent));
            value.allPackages = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>(from _value in json["allPackages"].AsJsonArray select Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((JsonObject)_value, agent));
            return value;
        }
    }

    public class DeviceAddedEvent_ValObjCodec : DeviceEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_3.DeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceAddedEvent value = (DeviceAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceAddedEvent value = vo != null ? (DeviceAddedEvent)vo : new DeviceAddedEvent();
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
