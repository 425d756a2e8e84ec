using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using LightJson;
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_3_0_1{
    public class InterpretationRuleRangeRAW_ValObjCodec : InterpretationRuleInvertable_ValObjCodec{
        public InterpretationRuleRangeRAW_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW.typeInfo, new InterpretationRuleRangeRAW_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a InterpretationRuleInvertable is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW)vo;
            json["min"] = new JsonValue(modelVal.min);
            json["max"] = new JsonValue(modelVal.max);
            json["mask"] = new JsonValue(modelVal.mask);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a InterpretationRuleInvertable is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW)vo;
            base.DecodeValObj(result, json, agent);
            result.min = (long)json["min"];
            result.max = (long)json["max"];
            result.mask = (long)json["mask"];
            return result;
        }
    }
    public class Feedback_ValObjCodec : ValueObjectCodec{
        public Feedback_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.Feedback.typeInfo, new Feedback_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            Idl.peripheral.GatewaySensorManager_3_0_1.Feedback modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.Feedback)vo;
            json["currentState"] = new JsonValue((int)modelVal.currentState);
            json["infos"] = new JsonArray(from _value in modelVal.infos select (JsonValue)_value.Encode());
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.Feedback result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.Feedback();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.Feedback)vo;
            result.currentState = (Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackObject.FeedbackState)(int)json["currentState"];
            result.infos = new List<Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackObject>(from _value in json["infos"].AsJsonArray select Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackObject.Decode(_value, agent));
            return result;
        }
    }
    public class ConfigurationChangedEvent_ValObjCodec : idl.Event_ValObjCodec{
        public ConfigurationChangedEvent_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a Event is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent)vo;
            json["configuration"] = new JsonArray(from _entry in modelVal.configuration select (JsonValue)new JsonObject{{"key", _entry.Key}, {"value", _entry.Value.Encode()}});
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a Event is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent)vo;
            base.DecodeValObj(result, json, agent);
            result.configuration = DictionaryHelper.Create<string, Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationPackage>(from _value in json["configuration"].AsJsonArray select new KeyValuePair<string, Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationPackage>((string)_value["key"], Idl.peripheral.GatewaySensorManager_3_0_1.ConfigurationPackage.Decode(_value["value"], agent)));
            return result;
        }
    }
    public class RemoteModbusRTUDevice_ValObjCodec : RemoteModbusDevice_ValObjCodec{
        public RemoteModbusRTUDevice_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice.typeInfo, new RemoteModbusRTUDevice_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a RemoteModbusDevice is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice)vo;
            json["busInterface"] = new JsonValue(modelVal.busInterface);
            json["busSettings"] = modelVal.busSettings.Encode();
            json["interframeDelayDeciChars"] = new JsonValue(modelVal.interframeDelayDeciChars);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a RemoteModbusDevice is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice)vo;
            base.DecodeValObj(result, json, agent);
            result.busInterface = (string)json["busInterface"];
            result.busSettings = Idl.peripheral.ModbusCfg.SerialSettings.Decode(json["busSettings"], agent);
            result.interframeDelayDeciChars = (int)json["interframeDelayDeciChars"];
            return result;
        }
    }
    public class StateSensorClass_ValObjCodec : SensorClass_ValObjCodec{
        public StateSensorClass_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass.typeInfo, new StateSensorClass_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a SensorClass is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass)vo;
            json["type"] = modelVal.type.Encode();
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a SensorClass is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.StateSensorClass)vo;
            base.DecodeValObj(result, json, agent);
            result.type = Idl.sensors.Sensor_4_0_8.TypeSpec.Decode(json["type"], agent);
            return result;
        }
    }
    public class RemoteModbusDevice_ValObjCodec : RemoteDevice_ValObjCodec{
        public RemoteModbusDevice_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice.typeInfo, new RemoteModbusDevice_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a RemoteDevice is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice)vo;
            json["detectionIdentifiers"] = new JsonArray(from _entry in modelVal.detectionIdentifiers select (JsonValue)new JsonObject{{"key", _entry.Key}, {"value", _entry.Value}});
            json["unitId"] = new JsonValue(modelVal.unitId);
            json["unsupportedFunctionCodes"] = new JsonArray(from _value in modelVal.unsupportedFunctionCodes select new JsonValue(_value));
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a RemoteDevice is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice)vo;
            base.DecodeValObj(result, json, agent);
            result.detectionIdentifiers = DictionaryHelper.Create<int, string>(from _value in json["detectionIdentifiers"].AsJsonArray select new KeyValuePair<int, string>((int)_value["key"], (string)_value["value"]));
            result.unitId = (int)json["unitId"];
            result.unsupportedFunctionCodes = new List<byte>(from _value in json["unsupportedFunctionCodes"].AsJsonArray select (byte)(int)_value);
            return result;
        }
    }
    public class FeedbackChangedEvent_ValObjCodec : idl.Event_ValObjCodec{
        public FeedbackChangedEvent_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent.typeInfo, new FeedbackChangedEvent_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a Event is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent)vo;
            json["feedback"] = new JsonArray(from _value in modelVal.feedback select ValueObjectCodec.Encode(_value));
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a Event is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent)vo;
            base.DecodeValObj(result, json, agent);
            result.feedback = new List<Idl.peripheral.GatewaySensorManager_3_0_1.Feedback>(from _value in json["feedback"].AsJsonArray select (Idl.peripheral.GatewaySensorManager_3_0_1.Feedback)ValueObjectCodec.DecodeAs(_value, agent, Idl.peripheral.GatewaySensorManager_3_0_1.Feedback.typeInfo));
            return result;
        }
    }
    public class InterpretationRuleInvertable_ValObjCodec : InterpretationRule_ValObjCodec{
        public InterpretationRuleInvertable_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable.typeInfo, new InterpretationRuleInvertable_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a InterpretationRule is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable)vo;
            json["invertCondition"] = new JsonValue(modelVal.invertCondition);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a InterpretationRule is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable)vo;
            base.DecodeValObj(result, json, agent);
            result.invertCondition = (bool)json["invertCondition"];
            return result;
        }
    }
    public class ModbusSensor_ValObjCodec : Sensor_ValObjCodec{
        public ModbusSensor_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor.typeInfo, new ModbusSensor_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a Sensor is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor)vo;
            json["function"] = new JsonValue((int)modelVal.function);
            json["regAddr"] = new JsonValue(modelVal.regAddr);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a Sensor is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.ModbusSensor)vo;
            base.DecodeValObj(result, json, agent);
            result.function = (Idl.peripheral.ModbusCfg.ModbusFunction)(int)json["function"];
            result.regAddr = (int)json["regAddr"];
            return result;
        }
    }
    public class RemoteSnmpV3Device_ValObjCodec : RemoteSnmpDevice_ValObjCodec{
        public RemoteSnmpV3Device_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device.typeInfo, new RemoteSnmpV3Device_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a RemoteSnmpDevice is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device)vo;
            json["user"] = new JsonValue(modelVal.user);
            json["level"] = new JsonValue((int)modelVal.level);
            json["authProtocol"] = new JsonValue((int)modelVal.authProtocol);
            json["authPassphrase"] = new JsonValue(modelVal.authPassphrase);
            json["privacyProtocol"] = new JsonValue((int)modelVal.privacyProtocol);
            json["privacyPassphrase"] = new JsonValue(modelVal.privacyPassphrase);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a RemoteSnmpDevice is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device)vo;
            base.DecodeValObj(result, json, agent);
            result.user = (string)json["user"];
            result.level = (Idl.peripheral.GatewaySensorManager_3_0_1.SnmpSecurityLevel)(int)json["level"];
            result.authProtocol = (Idl.peripheral.GatewaySensorManager_3_0_1.SnmpAuthProtocol)(int)json["authProtocol"];
            result.authPassphrase = (string)json["authPassphrase"];
            result.privacyProtocol = (Idl.peripheral.GatewaySensorManager_3_0_1.SnmpPrivProtocol)(int)json["privacyProtocol"];
            result.privacyPassphrase = (string)json["privacyPassphrase"];
            return result;
        }
    }
    public class InterpretationRuleRAW_ValObjCodec : InterpretationRuleInvertable_ValObjCodec{
        public InterpretationRuleRAW_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW.typeInfo, new InterpretationRuleRAW_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a InterpretationRuleInvertable is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW)vo;
            json["value"] = new JsonValue(modelVal.value);
            json["mask"] = new JsonValue(modelVal.mask);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a InterpretationRuleInvertable is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW)vo;
            base.DecodeValObj(result, json, agent);
            result.value = (long)json["value"];
            result.mask = (long)json["mask"];
            return result;
        }
    }
    public class SensorFeedback_ValObjCodec : Feedback_ValObjCodec{
        public SensorFeedback_ValObjCodec() : base(){
        }
        public static void Register(){
            ValueObjectCodec.RegisterCodec(Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback.typeInfo, new SensorFeedback_ValObjCodec());
        }
        /**
        * This method is responsible for encoding the Universal Object (UO) into the JSON.
        * Encode method of the base class @a Feedback is called first to
        * fill the fields already defined in the base class / interface.
        *
        * @param json JSON object to be filled
        * @param vo UO to be encoded
        */
        public override void EncodeValObj(JsonObject json, ValueObject vo){
            base.EncodeValObj(json, vo);
            Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback modelVal=(Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback)vo;
            json["packageId"] = new JsonValue(modelVal.packageId);
            json["deviceId"] = new JsonValue(modelVal.deviceId);
            json["sensorId"] = new JsonValue(modelVal.sensorId);
        }
        /**
        * This method is responsible for decoding the JSON into the corresponding UO.
        * Decode method of the base interface @a Feedback is called first
        * to fill the fields already defined in the interface.
        *
        * @param vo UO to be filled. If the UO is null, method is responsible for creating the UO.
        * @param json JSON object to be decoded
        */
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent){
            Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback result;
            if(vo == null)
                result = new Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback();
            else
                result = (Idl.peripheral.GatewaySensorManager_3_0_1.SensorFeedback)vo;
            base.DecodeValObj(result, json, agent);
            result.packageId = (string)json["packageId"];
            result.deviceId = (string)json["deviceId"];
            result.sensorId = (string)json["sensorId"];
            return result;
        }
    }
}
