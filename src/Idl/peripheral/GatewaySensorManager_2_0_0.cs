// Written for the SDK: peripheral.GatewaySensorManager:2.0.0, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Wraps an agent and a resource id as a proxy for peripheral.GatewaySensorManager:2.0.0, and
    /// nests the data classes that go with it. Nearly every nested class is a plain field holder:
    /// it gives each public field a default and publishes a static typeInfo whose parent is the
    /// typeInfo of its C# base class, so the chain of type names follows the inheritance chain.
    /// FeedbackObject and ConfigurationPackage are the two exceptions: each wraps a raw JsonObject
    /// and has its own Encode, Decode and Clone. The proxy declares no call methods; its
    /// constructors hand agent, rid and type info straight to ObjectProxy.
    /// </summary>
    public class GatewaySensorManager_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public GatewaySensorManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public GatewaySensorManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Returns null for a null argument rather than throwing. Otherwise it builds a new wrapper
        /// from the source's Agent, Rid and StaticTypeInfo, so the result keeps the source's type
        /// info and not the typeInfo of this class.
        /// </summary>
        public static GatewaySensorManager_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new GatewaySensorManager_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The parent here is null, whereas every nested value type below passes its base class's
        /// typeInfo. The nested names also embed GatewaySensorManager_2_0_0, so they differ from
        /// the same-named types of the other manager classes.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.GatewaySensorManager:2.0.0", null);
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
        /// This root of the rule hierarchy declares no fields, so all rule data lives in the
        /// subclasses. Because it is nested in this class, it is a separate type from the
        /// InterpretationRule nested in GatewaySensorManager_2_0_1 or GatewaySensorManager_3_0_1,
        /// and a value of one cannot be assigned to the other.
        /// </summary>
        public class InterpretationRule : Com.Jalsarix.JsonRpc.ValueObject {

            public InterpretationRule() {
            }
            /// <summary>
            /// Hides ValueObject.typeInfo with new. Since the field is static, the value a caller
            /// gets depends on the class name written, not on an object's runtime type.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.InterpretationRule:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class InterpretationRuleInvertable : InterpretationRule {
            /// <summary>
            /// This field is the only thing that sets the class apart from its base. It starts
            /// false, and every rule that derives from this class inherits it.
            /// </summary>
            public bool invertCondition = false;

            public InterpretationRuleInvertable() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable:1.0.0", InterpretationRule.typeInfo);
        }
        public class InterpretationRuleIEEE754NAN : InterpretationRuleInvertable {

            public InterpretationRuleIEEE754NAN() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.InterpretationRuleIEEE754NAN:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        /// <summary>
        /// With the inherited flag, an instance carries four fields: invertCondition, min, max and
        /// mask, all zero on a fresh object.
        /// </summary>
        public class InterpretationRuleRangeRAW : InterpretationRuleInvertable {
            public long min = 0;
            public long max = 0;
            public long mask = 0;

            public InterpretationRuleRangeRAW() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.InterpretationRuleRangeRAW:1.0.0", InterpretationRuleInvertable.typeInfo);
        }
        public class Sensor : Com.Jalsarix.JsonRpc.ValueObject {

            public Sensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.Sensor:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        /// <summary>
        /// This is the only sensor subclass in this class, because Sensor itself declares no
        /// fields; function and regAddr are its whole payload beyond ValueObject.
        /// </summary>
        public class ModbusSensor : Sensor {
            public Com.Jalsarix.Idl.peripheral.ModbusCfg.ModbusFunction function = (Com.Jalsarix.Idl.peripheral.ModbusCfg.ModbusFunction) 0;
            public int regAddr = 0;

            public ModbusSensor() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.ModbusSensor:1.0.0", Sensor.typeInfo);
        }
        public class SensorClass : Com.Jalsarix.JsonRpc.ValueObject {

            public SensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.SensorClass:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class StateSensorClass : SensorClass {
            /// <summary>
            /// Starts as a new TypeSpec from sensors.Sensor_4_0_5 rather than null, so its members
            /// can be read straight after construction.
            /// </summary>
            public Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec();

            public StateSensorClass() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.StateSensorClass:1.0.0", SensorClass.typeInfo);
        }
        /// <summary>
        /// The base of both the Modbus and the SNMP device types, so deviceId, disabled, name,
        /// timeoutMs and retry appear on each of them; numbers start at zero and strings start
        /// empty.
        /// </summary>
        public class RemoteDevice : Com.Jalsarix.JsonRpc.ValueObject {
            public string deviceId = "";
            public bool disabled = false;
            public string name = "";
            public int timeoutMs = 0;
            public int retry = 0;

            public RemoteDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.RemoteDevice:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        public class RemoteModbusDevice : RemoteDevice {
            /// <summary>
            /// A Dictionary keyed by int. Add throws on a duplicate key while the indexer
            /// overwrites, so the call a caller chooses decides how repeated keys are handled.
            /// </summary>
            public System.Collections.Generic.Dictionary<int, string> detectionIdentifiers = new System.Collections.Generic.Dictionary<int, string>();
            public int unitId = 0;

            public RemoteModbusDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice:1.0.0", RemoteDevice.typeInfo);
        }
        public class RemoteModbusRTUDevice : RemoteModbusDevice {
            public string busInterface = "";
            public Com.Jalsarix.Idl.peripheral.ModbusCfg.SerialSettings busSettings = new Com.Jalsarix.Idl.peripheral.ModbusCfg.SerialSettings();
            public int interframeDelayDeciChars = 0;

            public RemoteModbusRTUDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice:1.0.0", RemoteModbusDevice.typeInfo);
        }
        public class RemoteSnmpDevice : RemoteDevice {

            public RemoteSnmpDevice() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.RemoteSnmpDevice:1.0.0", RemoteDevice.typeInfo);
        }
        /// <summary>
        /// The three enum fields use the empty enums above, so any integer the codecs carry fits in
        /// them. The passphrases are plain string fields.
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
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device:1.0.0", RemoteSnmpDevice.typeInfo);
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class FeedbackObject : System.ICloneable {
            // No file names the states: the codecs carry the number as it is.
            public enum FeedbackState {
            }
            /// <summary>
            /// Defaults to an empty JsonObject, so Encode on a freshly built instance returns an
            /// object rather than null.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public FeedbackObject() {
            }
            /// <summary>
            /// The clone is handed this.fields itself rather than a new JsonObject, so changes made
            /// through either instance show in both.
            /// </summary>
            public object Clone() {
                return new GatewaySensorManager_2_0_0.FeedbackObject { fields = this.fields };
            }
            /// <summary>
            /// Returns the stored object itself, so a caller that edits the result edits this
            /// instance too.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return fields;
            }
            /// <summary>
            /// Stores json exactly as passed. A null argument yields an instance whose fields is
            /// null, and Encode then returns null.
            /// </summary>
            public static GatewaySensorManager_2_0_0.FeedbackObject Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new GatewaySensorManager_2_0_0.FeedbackObject { fields = json };
            }
        }
        public class Feedback : Com.Jalsarix.JsonRpc.ValueObject {
            public FeedbackObject.FeedbackState currentState = (FeedbackObject.FeedbackState) 0;
            public System.Collections.Generic.List<FeedbackObject> infos = new System.Collections.Generic.List<FeedbackObject>();

            public Feedback() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.Feedback:1.0.0", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ConfigurationPackage : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ConfigurationPackage() {
            }
            public object Clone() {
                return new GatewaySensorManager_2_0_0.ConfigurationPackage { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static GatewaySensorManager_2_0_0.ConfigurationPackage Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new GatewaySensorManager_2_0_0.ConfigurationPackage { fields = json };
            }
        }
        public class ConfigurationChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Keys are strings compared with the default ordinal comparer, so keys that differ
            /// only in case are separate entries; the values are raw-JSON ConfigurationPackage
            /// wrappers.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, ConfigurationPackage> configuration = new System.Collections.Generic.Dictionary<string, ConfigurationPackage>();

            public ConfigurationChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class FeedbackChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Holds this class's own Feedback type, so Feedback objects nested in the other
            /// manager classes cannot be added.
            /// </summary>
            public System.Collections.Generic.List<Feedback> feedback = new System.Collections.Generic.List<Feedback>();

            public FeedbackChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
