/*
 * Writes and reads the package event of peripheral.DeviceManager_5_0_1. The idl.Event fields go
 * through the base codec first. Then two lists of PackageInfo are stored as JSON arrays under
 * packageInfos and allPackages. Register puts this codec in the ValueObjectCodec table under the
 * event's typeInfo.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using PackageEvent = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageEvent;
using PackageInfo = Com.Jalsarix.Idl.peripheral.PackageInfo;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_1
{
    public class PackageEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageEvent.typeInfo, new PackageEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageEvent _vo = (PackageEvent)vo;
            // Each element goes through its own Encode method and keeps its list order. The list
            // must not be null, because Select is called on it directly.
            json["packageInfos"] = new JsonArray(_vo.packageInfos.Select(_value => (JsonValue)_value.Encode()));
            json["allPackages"] = new JsonArray(_vo.allPackages.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageEvent _vo = vo == null ? new PackageEvent() : (PackageEvent)vo;
            base.DecodeValObj(_vo, json, agent);
            // Both keys must be present and hold arrays: a missing key reads as JsonValue.Null,
            // whose AsJsonArray is null, and Select then throws. Each element goes through the
            // implicit JsonObject conversion, so an element that is not an object throws
            // InvalidCastException.
            _vo.packageInfos = new List<PackageInfo>(json["packageInfos"].AsJsonArray.Select(_value => PackageInfo.Decode((JsonObject)_value, agent)));
            _vo.allPackages = new List<PackageInfo>(json["allPackages"].AsJsonArray.Select(_value => PackageInfo.Decode((JsonObject)_value, agent)));
            return _vo;
        }
    }
}
