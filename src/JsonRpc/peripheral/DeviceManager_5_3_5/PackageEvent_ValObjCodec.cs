using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;

// This is a generated file. DO NOT EDIT!

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5 {
public class PackageEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent.typeInfo, new PackageEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent data = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent) vo;
        json["packageInfos"] = new LightJson.JsonArray(data.packageInfos.Select(delegate(Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0 _value) {
            return (LightJson.JsonValue)_value.Encode();
        }).ToArray<LightJson.JsonValue>());
        json["allPackages"] = new LightJson.JsonArray(data.allPackages.Select(delegate(Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0 _value) {
            return (LightJson.JsonValue)_value.Encode();
        }).ToArray<LightJson.JsonValue>());
    }

    public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent obj;
        if (null == vo) {
            obj = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent();
        } else {
            obj = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.PackageEvent) vo;
        }
        base.DecodeValObj(obj, json, agent);
        obj.packageInfos = new List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>(json["packageInfos"].AsJsonArray.Select(delegate(LightJson.JsonValue _value) {
            return Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((LightJson.JsonObject) _value, agent);
        }));
        obj.allPackages = new List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>(json["allPackages"].AsJsonArray.Select(delegate(LightJson.JsonValue _value) {
            return Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((LightJson.JsonObject) _value, agent);
        }));
        return obj;
    }
}
}
