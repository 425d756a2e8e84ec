using Com.Jalsarix.JsonRpc.idl;
using LightJson;

// This is a generated file. DO NOT EDIT!

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_2_0_1 {
public class DeviceAddedEvent_ValObjCodec : DeviceEvent_ValObjCodec {
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent.typeInfo, new DeviceAddedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent data = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent) vo;
    }

    public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent obj;
        if (null == vo) {
            obj = new Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent();
        } else {
            obj = (Com.Jalsarix.Idl.peripheral.DeviceManager_2_0_1.DeviceAddedEvent) vo;
        }
        base.DecodeValObj(obj, json, agent);
        return obj;
    }
}
}
