/*
 * Converts gateway sensor manager value objects to and from LightJson objects, with one codec
 * class per value type. Each Register passes the type's typeInfo and a new codec instance to
 * ValueObjectCodec.RegisterCodec. A codec that derives from another codec calls base first in both
 * directions, so inherited fields are handled before the subclass's own keys, and both levels work
 * on the same JsonObject and the same value object. Each field maps to a JSON key of the same
 * name. Decoding fills the object passed in, or a new one when null is passed, and returns it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1 {
/// <summary>
/// Adds no fields of its own, so its JSON is exactly what ValueEncoding_ValObjCodec writes and
/// reads; the class exists so this type has its own registered codec.
/// </summary>
public class ModbusValueEncodingBit_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.ValueEncoding_ValObjCodec {

    public ModbusValueEncodingBit_ValObjCodec() {;}

    /// <summary>
    /// Static methods cannot be overridden, so `new` hides the parent's Register. Calling this one
    /// registers only ModbusValueEncodingBit, and the parent type needs its own Register call.
    /// </summary>
    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit.typeInfo, new ModbusValueEncodingBit_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        // The cast runs after base.EncodeValObj, so if vo is not a ModbusValueEncodingBit the
        // parent's keys may already be in json when the InvalidCastException is thrown.
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit value;
        // A null vo means this codec is the outermost caller and must create the object. A
        // non-null vo is filled in place, which lets a subclass codec pass its own instance up the
        // chain so every level writes into one object.
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit)vo;
        }
        // value is never null here, so the parent codec fills the inherited fields into this same
        // instance rather than creating its own; that is why its return value can be ignored.
        base.DecodeValObj(value, json, agent);
        return value;
    }
}


/// <summary>
/// Like the bit encoding codec, this adds no fields beyond those handled by
/// InterpretationRuleInvertable_ValObjCodec.
/// </summary>
public class InterpretationRuleIEEE754INF_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleIEEE754INF_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF.typeInfo, new InterpretationRuleIEEE754INF_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF)vo;
        }
        // The parent populates the invertable-rule fields; this type contributes nothing further
        // to decode.
        base.DecodeValObj(value, json, agent);
        return value;
    }
}


/// <summary>
/// Extends the invertable-rule JSON with an "errors" array of Modbus error codes.
/// </summary>
public class InterpretationRuleModbusSpecificError_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleModbusSpecificError_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError.typeInfo, new InterpretationRuleModbusSpecificError_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError)vo;
        // Each enum value is written as its integer value, not its name. For example, a list whose
        // members have numeric values 2 and 11 becomes [2, 11]. If value.errors is null, Select
        // throws ArgumentNullException.
        json["errors"] = new JsonArray(value.errors.Select(_value => (JsonValue)(int)_value));
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError)vo;
        }
        base.DecodeValObj(value, json, agent);
        // Each array element is cast to int and then to SpecificModbusErrors. An enum cast does no
        // range check, so an integer that names no member is kept as is. A new list replaces any
        // errors the passed-in object already held.
        value.errors = new List<Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors>(json["errors"].AsJsonArray.Select(_value => (Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors)(int)_value));
        return value;
    }
}


/// <summary>
/// Contributes no fields beyond StateSensorClass_ValObjCodec; its only role is to map the
/// SwitchSensorClass typeInfo to a codec that builds SwitchSensorClass instances.
/// </summary>
public class SwitchSensorClass_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.StateSensorClass_ValObjCodec {

    public SwitchSensorClass_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass.typeInfo, new SwitchSensorClass_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass)vo;
        }
        base.DecodeValObj(value, json, agent);
        return value;
    }
}


/// <summary>
/// Adds the network endpoint, address and port, to the fields handled by
/// RemoteModbusDevice_ValObjCodec.
/// </summary>
public class RemoteModbusTCPDevice_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice_ValObjCodec {

    public RemoteModbusTCPDevice_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice.typeInfo, new RemoteModbusTCPDevice_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice)vo;
        // The address is stored as a string and the port as a number, written next to the
        // inherited keys in the same object.
        json["ipAddress"] = value.ipAddress;
        json["tcpPort"] = value.tcpPort;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice)vo;
        }
        base.DecodeValObj(value, json, agent);
        // Read after base.DecodeValObj, so inherited fields are already set when the endpoint is
        // filled in.
        value.ipAddress = (String)json["ipAddress"];
        value.tcpPort = (int)json["tcpPort"];
        return value;
    }
}


/// <summary>
/// A root codec that derives directly from ValueObjectCodec, so neither direction calls base and
/// each method covers every Sensor field itself.
/// </summary>
public class Sensor_ValObjCodec : ValueObjectCodec {

    public Sensor_ValObjCodec() {;}

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor.typeInfo, new Sensor_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor)vo;
        // Ten keys, one per field. The three location coordinates are strings, so they appear as
        // JSON strings rather than numbers.
        json["sensorId"] = value.sensorId;
        json["disabled"] = value.disabled;
        json["deviceId"] = value.deviceId;
        json["classId"] = value.classId;
        json["encodingId"] = value.encodingId;
        json["defaultName"] = value.defaultName;
        json["defaultDescription"] = value.defaultDescription;
        json["defaultLocationX"] = value.defaultLocationX;
        json["defaultLocationY"] = value.defaultLocationY;
        json["defaultLocationZ"] = value.defaultLocationZ;
    }

    /// <summary>
    /// No base call here. A reused vo has all ten fields overwritten from json, and a null vo
    /// yields a fresh Sensor.
    /// </summary>
    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.Sensor)vo;
        }
        // Keys are read in the same order they are encoded, with no presence check on any of them.
        value.sensorId = (String)json["sensorId"];
        // disabled is the only non-string field of Sensor and is converted to bool.
        value.disabled = (bool)json["disabled"];
        value.deviceId = (String)json["deviceId"];
        value.classId = (String)json["classId"];
        value.encodingId = (String)json["encodingId"];
        value.defaultName = (String)json["defaultName"];
        value.defaultDescription = (String)json["defaultDescription"];
        value.defaultLocationX = (String)json["defaultLocationX"];
        value.defaultLocationY = (String)json["defaultLocationY"];
        value.defaultLocationZ = (String)json["defaultLocationZ"];
        return value;
    }
}


/// <summary>
/// Adds the SNMP community string to the fields handled by RemoteSnmpDevice_ValObjCodec.
/// </summary>
public class RemoteSnmpV1V2Device_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice_ValObjCodec {

    public RemoteSnmpV1V2Device_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device.typeInfo, new RemoteSnmpV1V2Device_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device)vo;
        // Written after base.EncodeValObj, so it sits alongside the inherited SNMP device keys.
        json["community"] = value.community;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device)vo;
        }
        base.DecodeValObj(value, json, agent);
        // Set last, after the parent has filled the inherited fields into this same instance.
        value.community = (String)json["community"];
        return value;
    }
}


/// <summary>
/// Same shape as the INF rule codec: it has no fields of its own and relies on
/// InterpretationRuleInvertable_ValObjCodec for all of its JSON.
/// </summary>
public class InterpretationRuleIEEE754NAN_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable_ValObjCodec {

    public InterpretationRuleIEEE754NAN_ValObjCodec() {;}

    public new static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN.typeInfo, new InterpretationRuleIEEE754NAN_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN)vo;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN)vo;
        }
        base.DecodeValObj(value, json, agent);
        return value;
    }
}


/// <summary>
/// A root codec for RemoteDevice, mapping its five fields directly with no base call.
/// </summary>
public class RemoteDevice_ValObjCodec : ValueObjectCodec {

    public RemoteDevice_ValObjCodec() {;}

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice.typeInfo, new RemoteDevice_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice)vo;
        json["deviceId"] = value.deviceId;
        json["disabled"] = value.disabled;
        json["name"] = value.name;
        // timeoutMs and retry are written as JSON numbers; the others are a string id, a bool flag
        // and a string name.
        json["timeoutMs"] = value.timeoutMs;
        json["retry"] = value.retry;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice value;
        if (vo == null) {
            value = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice();
        } else {
            value = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_3_0_1.RemoteDevice)vo;
        }
        // Every field is assigned from json, so a reused vo keeps none of its previous values.
        value.deviceId = (String)json["deviceId"];
        value.disabled = (bool)json["disabled"];
        value.name = (String)json["name"];
        // Both timeout and retry count are converted to int on the way back, matching the numeric
        // form written by EncodeValObj.
        value.timeoutMs = (int)json["timeoutMs"];
        value.retry = (int)json["retry"];
        return value;
    }
}

}
