/*
 * Converts the package event to and from JSON, adding two package-info lists to the fields handled
 * by the base event codec. Encoding writes the base fields first, then each list as a JSON array
 * of each element's own encoding. Decoding mirrors this and rebuilds each list by decoding the
 * array elements with the same agent, keeping their order.
 */
using System.Collections.Generic;
using LightJson;
using System.Linq;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6;
using Com.Jalsarix.Idl.peripheral;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6 {
    /**
     * Codec for PackageEvent.
     */
    public class PackageEvent_ValObjCodec : Event_ValObjCodec {

        public static void Register() {
            ValueObjectCodec.RegisterCodec(PackageEvent.typeInfo,
                                           new PackageEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            PackageEvent inst = (PackageEvent)vo;
            // Both lists must be non-null, because Select is called on them directly; an empty
            // list becomes an empty array.
            json["packageInfos"] = (JsonValue)new JsonArray(inst.packageInfos.Select(_value => (JsonValue)(_value.Encode())));
            json["allPackages"] = (JsonValue)new JsonArray(inst.allPackages.Select(_value => (JsonValue)(_value.Encode())));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            PackageEvent inst = vo == null ? new PackageEvent() : (PackageEvent)vo;
            base.DecodeValObj(inst, json, agent);
            // Expects the key to hold an array whose elements are JSON objects, since each element
            // is cast before decoding; three elements give a three-item list in the same order.
            inst.packageInfos = new List<PackageInfo_3_0_0>(json["packageInfos"].AsJsonArray.Select(_value => PackageInfo_3_0_0.Decode((JsonObject)_value, agent)));
            // Same rule as above; the two lists are decoded independently and may differ in
            // length.
            inst.allPackages = new List<PackageInfo_3_0_0>(json["allPackages"].AsJsonArray.Select(_value => PackageInfo_3_0_0.Decode((JsonObject)_value, agent)));
            return inst;
        }
    }
}
