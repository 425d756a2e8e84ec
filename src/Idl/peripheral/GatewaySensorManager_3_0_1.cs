// Written for the SDK: peripheral.GatewaySensorManager:3.0.1, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Wraps an agent and a resource id as a proxy for peripheral.GatewaySensorManager:3.0.1, with
    /// nested value classes that each publish a static typeInfo whose parent is its base class's.
    /// Sensor refers to other records only through its string fields deviceId, classId and
    /// encodingId, whose names match the id fields of RemoteDevice, SensorClass and ValueEncoding;
    /// no object reference joins them. Each ValueEncoding owns a list of interpretation rules typed
    /// by the rule root. FeedbackObject and ConfigurationPackage hold raw JsonObjects with their
    /// own Encode, Decode and Clone, and the two events carry those packages and a list of
    /// Feedback.
    /// </summary>
    public class GatewaySensorManager_3_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Takes the type info from the caller, which is how StaticCast keeps the source proxy's
        /// StaticTypeInfo.
        /// </summary>
        public GatewaySensorManager_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Passes the static typeInfo below, which the static initialiser has set before any
        /// instance is created.
        /// </summary>
        public GatewaySensorManager_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static GatewaySensorManager_3_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy yields null; otherwise it returns a fresh wrapper over the same Agent
            // and Rid.
            return proxy == null ? null : new GatewaySensorManager_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// A null parent means the proxy's type info starts its own chain, unlike the nested value
        /// types, which name their base class's typeInfo.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.GatewaySensorManager:3.0.1", null);
        // No file names the values: the codecs carry the number as it is.
        public enum EncodingType {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum Interpretation {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum AccessType {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum ModbusEndianness {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum SnmpSecurityLevel {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum SnmpAuthProtocol {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum SnmpPrivProtocol {
        }
        /// <summary>
        /// Every rule inherits these three fields, each defaulting to zero. accessType uses the
        /// empty AccessType enum, so its value is whatever integer was set.
        /// </summary>
        public class InterpretationRule : Com.Jalsarix.JsonRpc.ValueObject {
            public Interpretation interpretation = (Interpretation) 0;
            public int ignoreTimeout = 0;
            public AccessType accessType = (AccessType) 0;

            public InterpretationRule() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRule:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Brings back invertCondition, which
        /// GatewaySensorManager_2_0_1.InterpretationRuleInvertable lacks. Every rule from
        /// InterpretationRuleEnum to InterpretationRuleRAW derives from this class and inherits it.
        /// </summary>
        public class InterpretationRuleInvertable : InterpretationRule {
            public bool invertCondition = false;

            public InterpretationRuleInvertable() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleInvertable:1.0.0", InterpretationRule.typeInfo);
        }
        /// <summary>
        /// Derives from InterpretationRule directly, so it has no invertCondition and a type test
        /// for InterpretationRuleInvertable does not match it.
        /// </summary>
        public class InterpretationRuleCatchAll : InterpretationRule {

            public InterpretationRuleCatchAll() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleCatchAll:1.0.0", InterpretationRule.typeInfo);
        }
        public class InterpretationRuleEnum : InterpretationRuleInvertable {
            /// <summary>
            /// Values are strings here, whereas GatewaySensorManager_2_0_1.InterpretationRuleEnum
            /// keeps them as long, so moving rules between the two classes needs a conversion.
            /// </summary>
            public System.Collections.Generic.List<string> enumValues = new System.Collections.Generic.List<string>();

            public InterpretationRuleEnum() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleEnum:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleModbusException : InterpretationRuleInvertable {
            public System.Collections.Generic.List<int> exceptions = new System.Collections.Generic.List<int>();

            public InterpretationRuleModbusException() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusException:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleModbusSystemError : InterpretationRuleInvertable {
            public System.Collections.Generic.List<int> errnos = new System.Collections.Generic.List<int>();

            public InterpretationRuleModbusSystemError() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSystemError:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleModbusSpecificError : InterpretationRuleInvertable {
            /// <summary>
            /// The element type comes from ModbusCfg.SpecificModbusErrors; the list starts empty
            /// rather than null.
            /// </summary>
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors> errors = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.ModbusCfg.SpecificModbusErrors>();

            public InterpretationRuleModbusSpecificError() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleModbusSpecificError:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// INF and NAN add no fields, so only the type tells them apart; both inherit
        /// invertCondition and the three base fields.
        /// </summary>
        public class InterpretationRuleIEEE754INF : InterpretationRuleInvertable {

            public InterpretationRuleIEEE754INF() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754INF:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleIEEE754NAN : InterpretationRuleInvertable {

            public InterpretationRuleIEEE754NAN() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleIEEE754NAN:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// With inherited fields, an instance has seven: interpretation, ignoreTimeout, accessType,
        /// invertCondition, min, max and mask.
        /// </summary>
        public class InterpretationRuleRangeRAW : InterpretationRuleInvertable {
            public long min = 0;
            public long max = 0;
            public long mask = 0;

            public InterpretationRuleRangeRAW() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRangeRAW:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// Holds a single value instead of the min and max of InterpretationRuleRangeRAW. Both keep
        /// mask as a long, while ModbusValueEncoding8 keeps its mask as a string.
        /// </summary>
        public class InterpretationRuleRAW : InterpretationRuleInvertable {
            public long value = 0;
            public long mask = 0;

            public InterpretationRuleRAW() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.InterpretationRuleRAW:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// Unlike the fieldless root in GatewaySensorManager_2_0_1, this root carries the id, type,
        /// flag, rule list and interval, so every encoding below has them.
        /// </summary>
        public class ValueEncoding : Com.Jalsarix.JsonRpc.ValueObject {
            public string encodingId = "";
            public EncodingType type = (EncodingType) 0;
            public bool invertState = false;
            /// <summary>
            /// The list is typed by the rule root, so it can hold any rule subclass. Code reading
            /// it should test the more derived types before InterpretationRuleInvertable or
            /// InterpretationRule.
            /// </summary>
            public System.Collections.Generic.List<InterpretationRule> interpretationRules = new System.Collections.Generic.List<InterpretationRule>();
            public int minAccessInterval = 0;

            public ValueEncoding() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ValueEncoding:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Derives from ValueEncoding directly and adds nothing, so it carries no scalingFactor or
        /// offset.
        /// </summary>
        public class ModbusValueEncodingBit : ValueEncoding {

            public ModbusValueEncodingBit() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncodingBit:1.0.0", ValueEncoding.typeInfo);
        }
        public class NumericValueEncoding : ValueEncoding {
            public float scalingFactor = 0;
            public float offset = 0;

            public NumericValueEncoding() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.NumericValueEncoding:1.0.0", ValueEncoding.typeInfo);
        }
        /// <summary>
        /// The base of every Modbus width: a type test for ModbusValueEncoding8 also matches 16,
        /// 32, 48 and 64. It does not match ModbusValueEncodingBit, which derives from
        /// ValueEncoding.
        /// </summary>
        public class ModbusValueEncoding8 : NumericValueEncoding {
            public bool byteSwap = false;
            /// <summary>
            /// mask is a string here, while the mask of InterpretationRuleRAW and
            /// InterpretationRuleRangeRAW is a long; this class does not convert between them.
            /// </summary>
            public string mask = "";
            public int start = 0;
            public int width = 0;

            public ModbusValueEncoding8() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding8:1.0.0", NumericValueEncoding.typeInfo);
        }
        public class ModbusValueEncoding16 : ModbusValueEncoding8 {

            public ModbusValueEncoding16() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding16:1.0.0", ModbusValueEncoding8.typeInfo);
        }
        public class ModbusValueEncoding32 : ModbusValueEncoding16 {
            /// <summary>
            /// Declared on the 32-bit class, so ModbusValueEncoding48 and ModbusValueEncoding64
            /// carry it, but ModbusValueEncoding8 and ModbusValueEncoding16 do not.
            /// </summary>
            public ModbusEndianness endianness = (ModbusEndianness) 0;

            public ModbusValueEncoding32() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding32:1.0.0", ModbusValueEncoding16.typeInfo);
        }
        public class ModbusValueEncoding48 : ModbusValueEncoding32 {

            public ModbusValueEncoding48() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding48:1.0.0", ModbusValueEncoding32.typeInfo);
        }
        /// <summary>
        /// Also derives from ModbusValueEncoding32 rather than from 48, so a type test for
        /// ModbusValueEncoding48 does not match a ModbusValueEncoding64.
        /// </summary>
        public class ModbusValueEncoding64 : ModbusValueEncoding32 {

            public ModbusValueEncoding64() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusValueEncoding64:1.0.0", ModbusValueEncoding32.typeInfo);
        }
        /// <summary>
        /// Ten fields, all strings except disabled, and both ModbusSensor and SnmpSensor inherit
        /// every one. deviceId, classId and encodingId are plain strings with no object reference
        /// behind them.
        /// </summary>
        public class Sensor : Com.Jalsarix.JsonRpc.ValueObject {
            public string sensorId = "";
            public bool disabled = false;
            public string deviceId = "";
            public string classId = "";
            public string encodingId = "";
            public string defaultName = "";
            public string defaultDescription = "";
            /// <summary>
            /// The three location fields are strings, not numbers, so whatever text is given is
            /// kept as it is.
            /// </summary>
            public string defaultLocationX = "";
            public string defaultLocationY = "";
            public string defaultLocationZ = "";

            public Sensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.Sensor:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class ModbusSensor : Sensor {
            /// <summary>
            /// Casting 0 gives the default value without relying on ModbusCfg.ModbusFunction naming
            /// a member for it.
            /// </summary>
            public Com.Jalsarix.Idl.peripheral.ModbusCfg.ModbusFunction function = (Com.Jalsarix.Idl.peripheral.ModbusCfg.ModbusFunction) 0;
            public int regAddr = 0;

            public ModbusSensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ModbusSensor:1.0.0", Sensor.typeInfo);
        }
        public class SnmpSensor : Sensor {
            public string oid = "";

            public SnmpSensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.SnmpSensor:1.0.0", Sensor.typeInfo);
        }
        public class SensorClass : Com.Jalsarix.JsonRpc.ValueObject {
            public string classId = "";

            public SensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.SensorClass:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class StateSensorClass : SensorClass {
            /// <summary>
            /// The TypeSpec comes from sensors.Sensor_4_0_8 and starts as a new object, not null.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpec();

            public StateSensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.StateSensorClass:1.0.0", SensorClass.typeInfo);
        }
        /// <summary>
        /// Adds no fields: it inherits classId and type, and a type test for StateSensorClass also
        /// matches it.
        /// </summary>
        public class SwitchSensorClass : StateSensorClass {

            public SwitchSensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.SwitchSensorClass:1.0.0", StateSensorClass.typeInfo);
        }
        public class NumericSensorClass : SensorClass {
            /// <summary>
            /// Both come from sensors.NumericSensor_4_0_9 and start as new objects, so neither is
            /// null on a fresh instance.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaData metadata = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaData();
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds defaultThresholds = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds();
            public bool preferCommonThresholds = false;

            public NumericSensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.NumericSensorClass:1.0.0", SensorClass.typeInfo);
        }
        public class RemoteDevice : Com.Jalsarix.JsonRpc.ValueObject {
            /// <summary>
            /// Every device type below inherits these five fields before the Modbus and SNMP
            /// branches split.
            /// </summary>
            public string deviceId = "";
            public bool disabled = false;
            public string name = "";
            public int timeoutMs = 0;
            public int retry = 0;

            public RemoteDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteDevice:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class RemoteModbusDevice : RemoteDevice {
            /// <summary>
            /// Add throws on a duplicate int key while the indexer overwrites, so the call a caller
            /// chooses decides how repeated keys behave.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> detectionIdentifiers = new System.Collections.Generic.Dictionary<int, string>();
            public int unitId = 0;
            /// <summary>
            /// A byte element holds only 0 to 255, so a larger int must be cast to fit. For
            /// example, an int of 257 cast in an unchecked context keeps only its low eight bits
            /// and becomes 1.
            /// </summary>
            public System.Collections.Generic.List<byte> unsupportedFunctionCodes = new System.Collections.Generic.List<byte>();

            public RemoteModbusDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteModbusDevice:1.0.0", RemoteDevice.typeInfo);
        }
        public class RemoteModbusRTUDevice : RemoteModbusDevice {
            public string busInterface = "";
            public Com.Jalsarix.Idl.peripheral.ModbusCfg.SerialSettings busSettings = new Com.Jalsarix.Idl.peripheral.ModbusCfg.SerialSettings();
            /// <summary>
            /// An int starting at zero and stored as given; busSettings above starts as a new
            /// SerialSettings rather than null.
            /// </summary>
            public int interframeDelayDeciChars = 0;

            public RemoteModbusRTUDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteModbusRTUDevice:1.0.0", RemoteModbusDevice.typeInfo);
        }
        /// <summary>
        /// Shares detectionIdentifiers, unitId and unsupportedFunctionCodes with
        /// RemoteModbusRTUDevice through RemoteModbusDevice, and adds the two network fields.
        /// </summary>
        public class RemoteModbusTCPDevice : RemoteModbusDevice {
            public string ipAddress = "";
            /// <summary>
            /// An int, so its type does not hold it to the 0 to 65535 range of TCP ports.
            /// </summary>
            public int tcpPort = 0;

            public RemoteModbusTCPDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteModbusTCPDevice:1.0.0", RemoteModbusDevice.typeInfo);
        }
        public class RemoteSnmpDevice : RemoteDevice {
            /// <summary>
            /// Every SNMP device has host; the V1V2 and V3 classes below each add their own
            /// credentials.
            /// </summary>
            public string host = "";

            public RemoteSnmpDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteSnmpDevice:1.0.0", RemoteDevice.typeInfo);
        }
        public class RemoteSnmpV1V2Device : RemoteSnmpDevice {
            public string community = "";

            public RemoteSnmpV1V2Device() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV1V2Device:1.0.0", RemoteSnmpDevice.typeInfo);
        }
        /// <summary>
        /// Unlike GatewaySensorManager_2_0_0.RemoteSnmpV3Device, this class inherits host, because
        /// RemoteSnmpDevice declares it here.
        /// </summary>
        public class RemoteSnmpV3Device : RemoteSnmpDevice {
            public string user = "";
            public SnmpSecurityLevel level = (SnmpSecurityLevel) 0;
            public SnmpAuthProtocol authProtocol = (SnmpAuthProtocol) 0;
            public string authPassphrase = "";
            public SnmpPrivProtocol privacyProtocol = (SnmpPrivProtocol) 0;
            public string privacyPassphrase = "";

            public RemoteSnmpV3Device() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.RemoteSnmpV3Device:1.0.0", RemoteSnmpDevice.typeInfo);
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class FeedbackObject : System.ICloneable {
            // No file names the states: the codecs carry the number as it is.
            public enum FeedbackState {
            }
            /// <summary>
            /// Defaults to an empty JsonObject, so Encode on a new instance returns an object
            /// rather than null.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public FeedbackObject() {
            }
            public object Clone() {
                // The clone receives this.fields itself, not a new JsonObject, so edits made
                // through either instance appear in both.
                return new GatewaySensorManager_3_0_1.FeedbackObject { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the held object, not a copy, so changes to the result reach this
                // instance.
                return fields;
            }
            public static GatewaySensorManager_3_0_1.FeedbackObject Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps json exactly as given. A null argument leaves fields null, and Encode then
                // returns null.
                return new GatewaySensorManager_3_0_1.FeedbackObject { fields = json };
            }
        }
        public class Feedback : Com.Jalsarix.JsonRpc.ValueObject {
            public FeedbackObject.FeedbackState currentState = (FeedbackObject.FeedbackState) 0;
            /// <summary>
            /// Entries are raw-JSON FeedbackObject wrappers; currentState above uses the empty
            /// FeedbackState enum nested in that class.
            /// </summary>
            public System.Collections.Generic.List<FeedbackObject> infos = new System.Collections.Generic.List<FeedbackObject>();

            public Feedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.Feedback:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class DeviceFeedback : Feedback {
            public string packageId = "";
            public string deviceId = "";

            public DeviceFeedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.DeviceFeedback:1.0.0", Feedback.typeInfo);
        }
        /// <summary>
        /// Derives from Feedback directly, like DeviceFeedback. A SensorFeedback is therefore not a
        /// DeviceFeedback, even though it repeats packageId and deviceId.
        /// </summary>
        public class SensorFeedback : Feedback {
            public string packageId = "";
            public string deviceId = "";
            public string sensorId = "";

            public SensorFeedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.SensorFeedback:1.0.0", Feedback.typeInfo);
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ConfigurationPackage : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ConfigurationPackage() {
            }
            public object Clone() {
                return new GatewaySensorManager_3_0_1.ConfigurationPackage { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static GatewaySensorManager_3_0_1.ConfigurationPackage Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new GatewaySensorManager_3_0_1.ConfigurationPackage { fields = json };
            }
        }
        public class ConfigurationChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// String keys use the default ordinal comparer, so keys that differ only in case stay
            /// separate; the dictionary starts empty, not null.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, ConfigurationPackage> configuration = new System.Collections.Generic.Dictionary<string, ConfigurationPackage>();

            public ConfigurationChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class FeedbackChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Typed as Feedback, so it can hold DeviceFeedback and SensorFeedback entries. Code
            /// reading it must test for those subclasses to reach their id fields.
            /// </summary>
            public System.Collections.Generic.List<Feedback> feedback = new System.Collections.Generic.List<Feedback>();

            public FeedbackChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_3_0_1.FeedbackChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
