// Written for the SDK: peripheral.GatewaySensorManager:2.0.1, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Wraps an agent and a resource id as a proxy for peripheral.GatewaySensorManager:2.0.1, with
    /// nested value classes that hold defaulted fields and publish a static typeInfo chained to
    /// their base class's. The value encodings form the deepest chain: NumericValueEncoding, then
    /// ModbusValueEncoding8, 16 and 32, with 48 and 64 both branching from 32. Each wider encoding
    /// therefore inherits every field of the narrower ones. Rules, sensors, sensor classes, devices
    /// and feedback each hang from their own root class, and the constructors and StaticCast follow
    /// the same form as in GatewaySensorManager_2_0_0.
    /// </summary>
    public class GatewaySensorManager_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public GatewaySensorManager_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public GatewaySensorManager_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null in, null out. Otherwise the result reuses the source's Agent, Rid and
        /// StaticTypeInfo rather than the typeInfo of this class.
        /// </summary>
        public static GatewaySensorManager_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new GatewaySensorManager_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.GatewaySensorManager:2.0.1", null);
        // No file names the values: the codecs carry the number as it is.
        public enum Interpretation {
        }
        // No file names the values: the codecs carry the number as it is.
        public enum ModbusEndianness {
        }
        /// <summary>
        /// Unlike the same-named root in GatewaySensorManager_2_0_0, this root carries data, so
        /// every rule below inherits interpretation and ignoreTimeout.
        /// </summary>
        public class InterpretationRule : Com.Jalsarix.JsonRpc.ValueObject {
            public Interpretation interpretation = (Interpretation) 0;
            /// <summary>
            /// An int that starts at zero; this class stores it exactly as given.
            /// </summary>
            public int ignoreTimeout = 0;

            public InterpretationRule() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRule:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Declares no invertCondition, so here the class differs from its base only in its type
        /// and its typeInfo.
        /// </summary>
        public class InterpretationRuleInvertable : InterpretationRule {

            public InterpretationRuleInvertable() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRuleInvertable:1.0.0", InterpretationRule.typeInfo);
        }
        /// <summary>
        /// Derives from InterpretationRule directly, so a type test for
        /// InterpretationRuleInvertable does not match it.
        /// </summary>
        public class InterpretationRuleCatchAll : InterpretationRule {

            public InterpretationRuleCatchAll() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRuleCatchAll:1.0.0", InterpretationRule.typeInfo);
        }
        public class InterpretationRuleEnum : InterpretationRuleInvertable {
            /// <summary>
            /// Values are kept as long. With the inherited fields, an instance has three:
            /// interpretation, ignoreTimeout and enumValues.
            /// </summary>
            public System.Collections.Generic.List<long> enumValues = new System.Collections.Generic.List<long>();

            public InterpretationRuleEnum() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRuleEnum:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleModbusException : InterpretationRuleInvertable {
            /// <summary>
            /// Both this list and errnos below are List&lt;int&gt; that start empty; the two
            /// classes differ only in field name and type.
            /// </summary>
            public System.Collections.Generic.List<int> exceptions = new System.Collections.Generic.List<int>();

            public InterpretationRuleModbusException() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusException:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class InterpretationRuleModbusSystemError : InterpretationRuleInvertable {
            public System.Collections.Generic.List<int> errnos = new System.Collections.Generic.List<int>();

            public InterpretationRuleModbusSystemError() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.InterpretationRuleModbusSystemError:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// A fieldless root; a ValueEncoding variable can hold any of the encodings below.
        /// </summary>
        public class ValueEncoding : Com.Jalsarix.JsonRpc.ValueObject {

            public ValueEncoding() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ValueEncoding:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Both floats start at 0 and are stored as given; every Modbus encoding inherits them.
        /// </summary>
        public class NumericValueEncoding : ValueEncoding {
            public float scalingFactor = 0;
            public float offset = 0;

            public NumericValueEncoding() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.NumericValueEncoding:1.0.0", ValueEncoding.typeInfo);
        }
        /// <summary>
        /// The base of every Modbus width, so a type test for ModbusValueEncoding8 also matches 16,
        /// 32, 48 and 64. Code that picks a handler by type should test the more derived classes
        /// first.
        /// </summary>
        public class ModbusValueEncoding8 : NumericValueEncoding {
            public bool byteSwap = false;
            /// <summary>
            /// mask is a long here, but GatewaySensorManager_3_0_1.ModbusValueEncoding8 keeps it as
            /// a string, so a value does not carry across between the two classes without
            /// conversion.
            /// </summary>
            public long mask = 0;
            public int start = 0;
            public int width = 0;

            public ModbusValueEncoding8() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding8:1.0.0", NumericValueEncoding.typeInfo);
        }
        /// <summary>
        /// Adds nothing to ModbusValueEncoding8: it holds the same four fields plus the inherited
        /// numeric pair, and only its type and typeInfo differ.
        /// </summary>
        public class ModbusValueEncoding16 : ModbusValueEncoding8 {

            public ModbusValueEncoding16() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding16:1.0.0", ModbusValueEncoding8.typeInfo);
        }
        public class ModbusValueEncoding32 : ModbusValueEncoding16 {
            /// <summary>
            /// Only this class and those deriving from it carry endianness; ModbusValueEncoding8
            /// and ModbusValueEncoding16 do not.
            /// </summary>
            public ModbusEndianness endianness = (ModbusEndianness) 0;

            public ModbusValueEncoding32() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding32:1.0.0", ModbusValueEncoding16.typeInfo);
        }
        public class ModbusValueEncoding48 : ModbusValueEncoding32 {

            public ModbusValueEncoding48() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding48:1.0.0", ModbusValueEncoding32.typeInfo);
        }
        /// <summary>
        /// Derives from ModbusValueEncoding32, not from 48, so a ModbusValueEncoding64 object is
        /// not a ModbusValueEncoding48 and a type test for 48 skips it.
        /// </summary>
        public class ModbusValueEncoding64 : ModbusValueEncoding32 {

            public ModbusValueEncoding64() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.ModbusValueEncoding64:1.0.0", ModbusValueEncoding32.typeInfo);
        }
        public class Sensor : Com.Jalsarix.JsonRpc.ValueObject {

            public Sensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.Sensor:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Sensor declares no fields, so oid is the whole payload of an SNMP sensor in this class.
        /// </summary>
        public class SnmpSensor : Sensor {
            public string oid = "";

            public SnmpSensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.SnmpSensor:1.0.0", Sensor.typeInfo);
        }
        public class SensorClass : Com.Jalsarix.JsonRpc.ValueObject {
            public string classId = "";

            public SensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.SensorClass:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class NumericSensorClass : SensorClass {
            /// <summary>
            /// MetaData and Thresholds come from sensors.NumericSensor_4_0_8 and start as new
            /// objects, so neither is null on a fresh instance.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.MetaData metadata = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.MetaData();
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.Thresholds defaultThresholds = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.Thresholds();
            public bool preferCommonThresholds = false;

            public NumericSensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.NumericSensorClass:1.0.0", SensorClass.typeInfo);
        }
        public class RemoteDevice : Com.Jalsarix.JsonRpc.ValueObject {

            public RemoteDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.RemoteDevice:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// host is the only field a remote device has in this class, since RemoteDevice declares
        /// none.
        /// </summary>
        public class RemoteSnmpDevice : RemoteDevice {
            public string host = "";

            public RemoteSnmpDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.RemoteSnmpDevice:1.0.0", RemoteDevice.typeInfo);
        }
        public class Feedback : Com.Jalsarix.JsonRpc.ValueObject {

            public Feedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.Feedback:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// Adds the two id strings to a Feedback root that declares no fields of its own.
        /// </summary>
        public class DeviceFeedback : Feedback {
            public string packageId = "";
            public string deviceId = "";

            public DeviceFeedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_1.DeviceFeedback:1.0.0", Feedback.typeInfo);
        }
    }
}
