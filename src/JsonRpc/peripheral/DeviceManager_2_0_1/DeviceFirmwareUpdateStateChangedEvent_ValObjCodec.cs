using Com.Jalsarix.JsonRpc.idl;
using LightJson;

// This is a generated file. DO NOT EDIT!

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_1 {
public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent data = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
        json["oldVersion"] = data.oldVersion;
        json["newVersion"] = data.newVersion;
        json["serial"] = data.serial;
        json["state"] = (double) data.state;
    }

    public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent obj;
        if (null == vo) {
            obj = new Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent();
        } else {
            obj = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
        }
        base.DecodeValObj(obj, json, agent);
        obj.oldVersion = (string) json["oldVersion"];
        obj.newVersion = (string) json["newVersion"];
        obj.serial = (string) json["serial"];
        obj.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceFirmwareUpdateState) (int) json["state"];
        return obj;
    }
}
}
