/*
 * Converts the gateway sensor manager's value objects to and from LightJson objects, one codec
 * class per value type, each derived from the codec of that type's parent. Encoding lets the base
 * codec write the inherited keys into the shared JsonObject first, then adds the subclass's own
 * keys. Decoding reuses the instance it is handed, or creates one when handed null, lets the base
 * codec fill the inherited fields of that same instance, and then reads the subclass keys.
 * Register puts an instance of each codec into ValueObjectCodec, keyed by the value type's
 * typeInfo. Nested values such as sensor metadata and thresholds are delegated to their own Encode
 * and Decode methods.
 */
using System.Linq;
using System.Collections.Generic;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl.sensors;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1 {
    /// <summary>
    /// Adds sensor metadata, default thresholds and the preferCommonThresholds flag to the keys
    /// that the SensorClass codec already handles.
    /// </summary>
    public class NumericSensorClass_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.SensorClass_ValObjCodec
    {

        /// <summary>
        /// The static Register is hidden with new rather than overridden, so each class registers
        /// only its own type; calling a base class's Register registers the base type and not this
        /// one.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The base call writes the inherited keys before this method writes its own, so a
            // subclass key with the same name as an inherited one would overwrite it.
            base.EncodeValObj(json, vo);
            // A direct cast, so a value object of an unrelated type throws InvalidCastException
            // rather than being encoded partly.
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass)vo;
            json["metadata"] = val.metadata.Encode();
            json["defaultThresholds"] = val.defaultThresholds.Encode();
            json["preferCommonThresholds"] = val.preferCommonThresholds;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass dec;
            // A non-null vo lets a more derived codec hand down the instance it created, so every
            // level of the hierarchy fills one object; null means this class is the most derived
            // one being decoded, so it creates the object itself.
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.NumericSensorClass();
            }
            // dec is passed instead of vo, so when vo was null the base codec fills the fresh
            // instance and not a null reference.
            base.DecodeValObj(dec, json, agent);
            // Both nested structures are decoded through the sensors NumericSensor_4_0_8 types,
            // and the agent is passed on to them unchanged.
            dec.metadata = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.MetaData.Decode(json["metadata"].AsJsonObject, agent);
            dec.defaultThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.Thresholds.Decode(json["defaultThresholds"].AsJsonObject, agent);
            dec.preferCommonThresholds = (bool)json["preferCommonThresholds"];
            return dec;
        }
    }


    /// <summary>
    /// Adds the package and device identifiers to the fields that the Feedback codec handles.
    /// </summary>
    public class DeviceFeedback_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.Feedback_ValObjCodec
    {

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback)vo;
            json["packageId"] = val.packageId;
            json["deviceId"] = val.deviceId;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback dec;
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.DeviceFeedback();
            }
            base.DecodeValObj(dec, json, agent);
            // Both identifiers are read with explicit JsonValue-to-string casts, which mirror the
            // implicit string conversions used when encoding.
            dec.packageId = (string)json["packageId"];
            dec.deviceId = (string)json["deviceId"];
            return dec;
        }
    }


    /// <summary>
    /// Carries the list of Modbus error numbers that this rule matches, on top of the fields of the
    /// invertable rule codec.
    /// </summary>
    public class InterpretationRuleModbusSystemError_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable_ValObjCodec
    {

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError)vo;
            // Each int becomes a JSON number and list order is kept; for example, errnos of 2 and
            // 11 produce "errnos": [2, 11].
            json["errnos"] = new JsonArray(
                from _value in val.errnos select (JsonValue)_value
            );
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError dec;
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError();
            }
            base.DecodeValObj(dec, json, agent);
            // A new list is built on every decode, so a reused instance has its old list replaced,
            // not appended to.
            dec.errnos = new List<int>(
                from _value in json["errnos"].AsJsonArray select (int)_value
            );
            return dec;
        }
    }


    /// <summary>
    /// Encodes the bit-field settings of an 8-bit Modbus value: byte swap flag, mask, start and
    /// width, on top of the numeric value encoding fields.
    /// </summary>
    public class ModbusValueEncoding8_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.NumericValueEncoding_ValObjCodec
    {

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8 val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8)vo;
            json["byteSwap"] = val.byteSwap;
            json["mask"] = val.mask;
            json["start"] = val.start;
            json["width"] = val.width;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8 dec;
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8();
            }
            base.DecodeValObj(dec, json, agent);
            dec.byteSwap = (bool)json["byteSwap"];
            // The mask is stored as a long, while start and width are read as int.
            dec.mask = (long)json["mask"];
            dec.start = (int)json["start"];
            dec.width = (int)json["width"];
            return dec;
        }
    }
        

    /// <summary>
    /// Derives from the 16-bit encoding codec, so the 16-bit fields and everything above them are
    /// handled by the base calls, and this class adds only endianness.
    /// </summary>
    public class ModbusValueEncoding32_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding16_ValObjCodec
    {

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32 val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32)vo;
            // The enum is written as its underlying integer, not as its name, so the JSON carries
            // the numeric value.
            json["endianness"] = (int)val.endianness;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32 dec;
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32();
            }
            base.DecodeValObj(dec, json, agent);
            // The integer is cast back to ModbusEndianness without a range check, so a number that
            // matches no named member still decodes as an enum value with that number.
            dec.endianness = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.ModbusEndianness)(int)json["endianness"];
            return dec;
        }
    }


    /// <summary>
    /// Extends the invertable rule codec with the list of enum values that this rule matches.
    /// </summary>
    public class InterpretationRuleEnum_ValObjCodec : Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable_ValObjCodec
    {

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum val = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum)vo;
            // Each long becomes a JSON number, and the values keep the order of enumValues.
            json["enumValues"] = new JsonArray(
                from _value in val.enumValues select (JsonValue)_value
            );
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum dec;
            if (vo != null)
            {
                dec = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum)vo;
            }
            else
            {
                dec = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum();
            }
            base.DecodeValObj(dec, json, agent);
            // Values are read back as long to match how they were written, and a fresh list
            // replaces any list already held by a reused instance.
            dec.enumValues = new List<long>(
                from _value in json["enumValues"].AsJsonArray select (long)_value
            );
            return dec;
        }
    }

}
