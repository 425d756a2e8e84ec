/*
 * Converts the package event to and from a JSON object holding the base Event codec's keys plus
 * two arrays, packageInfos and allPackages, whose elements are PackageInfo_3_0_0 objects. Each
 * element is encoded and decoded by PackageInfo_3_0_0 itself, and list order is kept. The
 * PackageRemovedEvent codec derives from this one, so its JSON carries both arrays too.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.peripheral;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class PackageEvent_ValObjCodec : Event_ValObjCodec
    {

        public PackageEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageEvent.typeInfo, new PackageEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageEvent _vo = (PackageEvent)vo;
            // An empty list gives an empty JSON array, and each element becomes one array entry in
            // list order.
            json["packageInfos"] = new JsonArray(_vo.packageInfos.Select(_value => (JsonValue)_value.Encode()));
            json["allPackages"] = new JsonArray(_vo.allPackages.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageEvent _vo;
            if (vo == null)
            {
                _vo = new PackageEvent();
            }
            else
            {
                _vo = (PackageEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each decode builds a new List from the array, replacing any list the target held.
            _vo.packageInfos = new List<PackageInfo_3_0_0>(json["packageInfos"].AsJsonArray.Select(_value => PackageInfo_3_0_0.Decode((JsonObject)_value, agent)));
            _vo.allPackages = new List<PackageInfo_3_0_0>(json["allPackages"].AsJsonArray.Select(_value => PackageInfo_3_0_0.Decode((JsonObject)_value, agent)));
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
