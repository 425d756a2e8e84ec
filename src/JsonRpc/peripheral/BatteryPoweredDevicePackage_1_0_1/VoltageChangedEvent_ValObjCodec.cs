using Com.Jalsarix.JsonRpc.idl;
using LightJson;

// This is a generated file. DO NOT EDIT!

namespace Com.Jalsarix.JsonRpc.peripheral.BatteryPoweredDevicePackage_1_0_1 {
public class VoltageChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent.typeInfo, new VoltageChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent data = (Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent) vo;
        json["oldVoltage"] = data.oldVoltage;
        json["newVoltage"] = data.newVoltage;
    }

    public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent obj;
        if (null == vo) {
            obj = new Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent();
        } else {
            obj = (Com.Jalsarix.Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent) vo;
        }
        base.DecodeValObj(obj, json, agent);
        obj.oldVoltage = (double) json["oldVoltage"];
        obj.newVoltage = (double) json["newVoltage"];
        return obj;
    }
}
}
