using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
public class ModbusValueEncodingBit_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.ValueEncoding_ValObjCodec {

    public ModbusValueEncodingBit_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit.typeInfo, new ModbusValueEncodingBit_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        return _valObj;
    }
}


public class InterpretationRuleIEEE754INF_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleIEEE754INF_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF.typeInfo, new InterpretationRuleIEEE754INF_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        return _valObj;
    }
}


public class InterpretationRuleModbusSpecificError_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleModbusSpecificError_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError.typeInfo, new InterpretationRuleModbusSpecificError_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError)vo;
        json["errors"] = new JsonArray(_valObj.errors.Select(_value => (JsonValue)(int)_value));
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        _valObj.errors = new List<Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors>(json["errors"].AsJsonArray.Select(_value => (Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors)(int)_value));
        return _valObj;
    }
}


public class SwitchSensorClass_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.StateSensorClass_ValObjCodec {

    public SwitchSensorClass_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass.typeInfo, new SwitchSensorClass_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        return _valObj;
    }
}


public class RemoteModbusTCPDevice_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice_ValObjCodec {

    public RemoteModbusTCPDevice_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice.typeInfo, new RemoteModbusTCPDevice_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice)vo;
        json["ipAddress"] = (String)_valObj.ipAddress;
        json["tcpPort"] = (int)_valObj.tcpPort;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        _valObj.ipAddress = (String)json["ipAddress"];
        _valObj.tcpPort = (int)json["tcpPort"];
        return _valObj;
    }
}


public class Sensor_ValObjCodec : ValueObjectCodec {

    public Sensor_ValObjCodec() {;}

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor.typeInfo, new Sensor_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor)vo;
        json["sensorId"] = (String)_valObj.sensorId;
        json["disabled"] = (Boolean)_valObj.disabled;
        json["deviceId"] = (String)_valObj.deviceId;
        json["classId"] = (String)_valObj.classId;
        json["encodingId"] = (String)_valObj.encodingId;
        json["defaultName"] = (String)_valObj.defaultName;
        json["defaultDescription"] = (String)_valObj.defaultDescription;
        json["defaultLocationX"] = (String)_valObj.defaultLocationX;
        json["defaultLocationY"] = (String)_valObj.defaultLocationY;
        json["defaultLocationZ"] = (String)_valObj.defaultLocationZ;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor)vo;
        }
        _valObj.sensorId = (String)json["sensorId"];
        _valObj.disabled = (bool)json["disabled"];
        _valObj.deviceId = (String)json["deviceId"];
        _valObj.classId = (String)json["classId"];
        _valObj.encodingId = (String)json["encodingId"];
        _valObj.defaultName = (String)json["defaultName"];
        _valObj.defaultDescription = (String)json["defaultDescription"];
        _valObj.defaultLocationX = (String)json["defaultLocationX"];
        _valObj.defaultLocationY = (String)json["defaultLocationY"];
        _valObj.defaultLocationZ = (String)json["defaultLocationZ"];
        return _valObj;
    }
}


public class RemoteSnmpV1V2Device_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice_ValObjCodec {

    public RemoteSnmpV1V2Device_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device.typeInfo, new RemoteSnmpV1V2Device_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device)vo;
        json["community"] = (String)_valObj.community;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        _valObj.community = (String)json["community"];
        return _valObj;
    }
}


public class InterpretationRuleIEEE754NAN_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleIEEE754NAN_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN.typeInfo, new InterpretationRuleIEEE754NAN_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN)vo;
        }
        base.DecodeValObj(_valObj, json, agent);
        return _valObj;
    }
}


public class RemoteDevice_ValObjCodec : ValueObjectCodec {

    public RemoteDevice_ValObjCodec() {;}

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice.typeInfo, new RemoteDevice_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice)vo;
        json["deviceId"] = (String)_valObj.deviceId;
        json["disabled"] = (Boolean)_valObj.disabled;
        json["name"] = (String)_valObj.name;
        json["timeoutMs"] = (int)_valObj.timeoutMs;
        json["retry"] = (int)_valObj.retry;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice _valObj;
        if (vo == null) {
            _valObj = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice();
        } else {
            _valObj = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice)vo;
        }
        _valObj.deviceId = (String)json["deviceId"];
        _valObj.disabled = (bool)json["disabled"];
        _valObj.name = (String)json["name"];
        _valObj.timeoutMs = (int)json["timeoutMs"];
        _valObj.retry = (int)json["retry"];
        return _valObj;
    }
}

}
