using Com.Jalsarix.JsonRpc._event;
using LightJson;

// This is a generated file. DO NOT EDIT!

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_1 {
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent data = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent) vo;
        json["oldSettings"] = data.oldSettings.Encode();
        json["newSettings"] = data.newSettings.Encode();
    }

    public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent obj;
        if (null == vo) {
            obj = new Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent();
        } else {
            obj = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.SettingsChangedEvent) vo;
        }
        base.DecodeValObj(obj, json, agent);
        obj.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
        obj.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
        return obj;
    }
}
}
