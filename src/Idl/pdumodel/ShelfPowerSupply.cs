/*
 * Client-side proxy for a remote shelf power supply object reached over JSON-RPC through the agent
 * and resource id held by the base class. Each remote method has a blocking form and asynchronous
 * overloads. The blocking form sends the method name and a parameter object through RpcCall and
 * decodes the reply's "_ret_" member into a small result class. The asynchronous forms put that
 * same decoding inside a success delegate that RpcCall invokes later. The nested value classes
 * MetaData, State and the three sensor groups pair Encode with Decode over JSON members named
 * exactly like their fields, and sensor members are rebuilt as proxies bound to the same agent.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    public class ShelfPowerSupply : EDevice_1_0_1 {
        /// <summary>
        /// Result codes for the int that setPowerState and setFanSpeedOverride return in _ret_.
        /// Nothing in this class maps them to exceptions, so callers compare the returned int
        /// against these values themselves.
        /// </summary>
        public const int ERR_OPERATION_NOT_SUPPORTED = 1;
        public const int ERR_INVALID_ARGUMENT = 2;
        /// <summary>
        /// Fault severity levels 0, 1 and 2, kept as plain ints. No field or method shown here
        /// stores or returns them; State only exposes the hasPendingFault flag.
        /// </summary>
        public const int FAULT_STATE_NO_FAULT = 0;
        public const int FAULT_STATE_WARNING = 1;
        public const int FAULT_STATE_CRITICAL = 2;
        /// <summary>
        /// Uses this class's own static typeInfo, so a proxy built this way declares itself as
        /// pdumodel.ShelfPowerSupply:1.0.0 whatever type the remote object actually has.
        /// </summary>
        public ShelfPowerSupply(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Passes agent, rid and the chosen type info unchanged to the base class. StaticCast uses
        /// this overload to carry over the static type info of an existing proxy.
        /// </summary>
        public ShelfPowerSupply(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Reinterprets an existing proxy as this interface by building a new proxy over the same
        /// agent and resource id, keeping the source's StaticTypeInfo rather than this class's
        /// typeInfo. A null proxy gives null. No remote call is made, so nothing here confirms that
        /// the object really offers these methods.
        /// </summary>
        public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Static description of an installed supply, returned by getMetaData and carried twice in
        /// MetaDataChangedEvent. Strings start empty and numbers and flags start at zero or false,
        /// so a newly constructed instance holds no null fields.
        /// </summary>
        public class MetaData : System.ICloneable {
            /// <summary>
            /// String to identify the slot in which the power supply is installed.
            /// </summary>
            public string slotLabel = "";
            public string manufacturer = "";
            public string model = "";
            public string serialNumber = "";
            /// <summary>
            /// Firmware version currently deployed on the device.
            /// May contain a build number or date as part of the version string.
            /// </summary>
            public string firmwareVersion = "";
            public string productionDate = "";
            /// <summary>
            /// Device hardware revision.
            /// </summary>
            public string hardwareRevision = "";
            /// <summary>
            /// Max output power [Watt]
            /// </summary>
            public int maxOutputPower = 0;
            /// <summary>
            /// HotPlug capable
            /// </summary>
            public bool hotplugSupported = false;
            /// <summary>
            /// Indicates if the power supply supports both, being turned on or off.
            /// </summary>
            public bool powerControlSupported = false;
            public bool fanSpeedControlSupported = false;
            /// <summary>
            /// Nominal Power Load [%]
            /// </summary>
            public int ratedLoad = 0;
            /// <summary>
            /// Line to output efficiency [%]
            /// </summary>
            public int efficiencyPercent = 0;
            public MetaData() {
            }
            /// <summary>
            /// Memberwise copy; every field is a string, int or bool, so the copy shares no mutable
            /// state with the source. The return type is object, so callers must cast it back to
            /// MetaData.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData{
                    slotLabel = slotLabel, 
                    manufacturer = manufacturer, 
                    model = model, 
                    serialNumber = serialNumber, 
                    firmwareVersion = firmwareVersion, 
                    productionDate = productionDate, 
                    hardwareRevision = hardwareRevision, 
                    maxOutputPower = maxOutputPower, 
                    hotplugSupported = hotplugSupported, 
                    powerControlSupported = powerControlSupported, 
                    fanSpeedControlSupported = fanSpeedControlSupported, 
                    ratedLoad = ratedLoad, 
                    efficiencyPercent = efficiencyPercent
                };
            }
            /// <summary>
            /// Writes all thirteen fields under keys spelled exactly like the field names. Decode
            /// reads the same keys, so renaming a field or key means changing both methods
            /// together.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["slotLabel"] = slotLabel;
                _json["manufacturer"] = manufacturer;
                _json["model"] = model;
                _json["serialNumber"] = serialNumber;
                _json["firmwareVersion"] = firmwareVersion;
                _json["productionDate"] = productionDate;
                _json["hardwareRevision"] = hardwareRevision;
                _json["maxOutputPower"] = maxOutputPower;
                _json["hotplugSupported"] = hotplugSupported;
                _json["powerControlSupported"] = powerControlSupported;
                _json["fanSpeedControlSupported"] = fanSpeedControlSupported;
                _json["ratedLoad"] = ratedLoad;
                _json["efficiencyPercent"] = efficiencyPercent;
                return _json;
            }
            /// <summary>
            /// Builds a fresh MetaData and then overwrites every field from the JSON object by key.
            /// The agent parameter is not used here; the signature matches the sensor-group Decode
            /// methods, which need it to rebuild proxies.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData Decode(LightJson.JsonObject _json,  Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData result = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData();
                // Each string field is read with LightJson's explicit conversion from the
                // JsonValue stored under the matching key.
                result.slotLabel = (string)_json["slotLabel"];
                result.manufacturer = (string)_json["manufacturer"];
                result.model = (string)_json["model"];
                result.serialNumber = (string)_json["serialNumber"];
                result.firmwareVersion = (string)_json["firmwareVersion"];
                result.productionDate = (string)_json["productionDate"];
                result.hardwareRevision = (string)_json["hardwareRevision"];
                // Numeric members are converted to int and flag members to bool, mirroring the
                // types that Encode wrote.
                result.maxOutputPower = (int)_json["maxOutputPower"];
                result.hotplugSupported = (bool)_json["hotplugSupported"];
                result.powerControlSupported = (bool)_json["powerControlSupported"];
                result.fanSpeedControlSupported = (bool)_json["fanSpeedControlSupported"];
                result.ratedLoad = (int)_json["ratedLoad"];
                result.efficiencyPercent = (int)_json["efficiencyPercent"];
                return result;
            }
        }
        /// <summary>
        /// Sent over the wire as its ordinal, with PS_OFF as 0 and PS_ON as 1. State.Encode and
        /// setPowerState cast it to int, and State.Decode casts the int back without checking the
        /// range.
        /// </summary>
        public enum PowerState {
            PS_OFF,
            PS_ON,
        }
        /// <summary>
        /// Runtime status snapshot returned by getState and carried as oldState and newState in
        /// StateChangedEvent. All five fields are value types.
        /// </summary>
        public class State : System.ICloneable {
            public bool available = false;
            public bool isPresent = false;
            /// <summary>
            /// Defaults to PS_OFF, ordinal 0, which is also the value a zero in the JSON decodes
            /// to.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState powerState = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState.PS_OFF;
            /// <summary>
            /// Plain int with no range enforced in this class; it holds whatever number the remote
            /// side reports.
            /// </summary>
            public int fanSpeedOverridePercent = 0;
            public bool hasPendingFault = false;
            public State() {
            }
            /// <summary>
            /// Copies the five value-type fields, so the clone and the source can be changed
            /// independently.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State{
                    available = available, 
                    isPresent = isPresent, 
                    powerState = powerState, 
                    fanSpeedOverridePercent = fanSpeedOverridePercent, 
                    hasPendingFault = hasPendingFault
                };
            }
            /// <summary>
            /// powerState is written as its int ordinal, so a State whose power state is PS_ON
            /// encodes as "powerState": 1.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["available"] = available;
                _json["isPresent"] = isPresent;
                _json["powerState"] = (int)powerState;
                _json["fanSpeedOverridePercent"] = fanSpeedOverridePercent;
                _json["hasPendingFault"] = hasPendingFault;
                return _json;
            }
            /// <summary>
            /// Reverses Encode key by key. For example,
            /// {"available":true,"isPresent":true,"powerState":1,"fanSpeedOverridePercent":40,"hasPendingFault":false}
            /// gives a State with PS_ON and an override of 40. An ordinal outside 0 and 1 still
            /// casts and yields an unnamed enum value.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State Decode(LightJson.JsonObject _json,  Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State result = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State();
                result.available = (bool)_json["available"];
                result.isPresent = (bool)_json["isPresent"];
                // Converts to int first and then to the enum, because the JSON holds a number, not
                // a name.
                result.powerState = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState)(int)_json["powerState"];
                result.fanSpeedOverridePercent = (int)_json["fanSpeedOverridePercent"];
                result.hasPendingFault = (bool)_json["hasPendingFault"];
                return result;
            }
        }
        /// <summary>
        /// Holds proxies to the input-side sensors: sixteen numeric sensors followed by three state
        /// sensors for fault conditions. Every member starts null, and Encode writes a null member
        /// as JSON null.
        /// </summary>
        public class InputSensors : System.ICloneable {
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 peakCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 unbalancedCurrent = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 reactivePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentPower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 powerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 displacementPowerFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentEnergy = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 phaseAngle = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 lineFrequency = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 crestFactor = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltageThd = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 currentThd = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 overCurrentFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 underVoltageFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 overVoltageFault = null;
            public InputSensors() {
            }
            /// <summary>
            /// Shallow copy: the clone points at the same sensor proxy objects as the source, so
            /// both refer to the same remote sensors.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors{
                    voltage = voltage, 
                    current = current, 
                    peakCurrent = peakCurrent, 
                    unbalancedCurrent = unbalancedCurrent, 
                    activePower = activePower, 
                    reactivePower = reactivePower, 
                    apparentPower = apparentPower, 
                    powerFactor = powerFactor, 
                    displacementPowerFactor = displacementPowerFactor, 
                    activeEnergy = activeEnergy, 
                    apparentEnergy = apparentEnergy, 
                    phaseAngle = phaseAngle, 
                    lineFrequency = lineFrequency, 
                    crestFactor = crestFactor, 
                    voltageThd = voltageThd, 
                    currentThd = currentThd, 
                    overCurrentFault = overCurrentFault, 
                    underVoltageFault = underVoltageFault, 
                    overVoltageFault = overVoltageFault
                };
            }
            /// <summary>
            /// Each non-null member is encoded by its own proxy's Encode; a null member becomes
            /// LightJson.JsonValue.Null, so all nineteen keys are present in the output.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["voltage"] = voltage != null ? voltage.Encode() : LightJson.JsonValue.Null;
                _json["current"] = current != null ? current.Encode() : LightJson.JsonValue.Null;
                _json["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : LightJson.JsonValue.Null;
                _json["unbalancedCurrent"] = unbalancedCurrent != null ? unbalancedCurrent.Encode() : LightJson.JsonValue.Null;
                _json["activePower"] = activePower != null ? activePower.Encode() : LightJson.JsonValue.Null;
                _json["reactivePower"] = reactivePower != null ? reactivePower.Encode() : LightJson.JsonValue.Null;
                _json["apparentPower"] = apparentPower != null ? apparentPower.Encode() : LightJson.JsonValue.Null;
                _json["powerFactor"] = powerFactor != null ? powerFactor.Encode() : LightJson.JsonValue.Null;
                _json["displacementPowerFactor"] = displacementPowerFactor != null ? displacementPowerFactor.Encode() : LightJson.JsonValue.Null;
                _json["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null;
                _json["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : LightJson.JsonValue.Null;
                _json["phaseAngle"] = phaseAngle != null ? phaseAngle.Encode() : LightJson.JsonValue.Null;
                _json["lineFrequency"] = lineFrequency != null ? lineFrequency.Encode() : LightJson.JsonValue.Null;
                _json["crestFactor"] = crestFactor != null ? crestFactor.Encode() : LightJson.JsonValue.Null;
                _json["voltageThd"] = voltageThd != null ? voltageThd.Encode() : LightJson.JsonValue.Null;
                _json["currentThd"] = currentThd != null ? currentThd.Encode() : LightJson.JsonValue.Null;
                _json["overCurrentFault"] = overCurrentFault != null ? overCurrentFault.Encode() : LightJson.JsonValue.Null;
                _json["underVoltageFault"] = underVoltageFault != null ? underVoltageFault.Encode() : LightJson.JsonValue.Null;
                _json["overVoltageFault"] = overVoltageFault != null ? overVoltageFault.Encode() : LightJson.JsonValue.Null;
                return _json;
            }
            /// <summary>
            /// For each key, casts the member to a JSON object, turns it into an ObjectProxy bound
            /// to the given agent, and then narrows it with the sensor type's StaticCast. The
            /// resulting sensors therefore talk through the same agent as the proxy that received
            /// the reply.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors Decode(LightJson.JsonObject _json,  Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors result = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors();
                result.voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["voltage"], agent));
                result.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["current"], agent));
                result.peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["peakCurrent"], agent));
                result.unbalancedCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["unbalancedCurrent"], agent));
                result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["activePower"], agent));
                result.reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["reactivePower"], agent));
                result.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["apparentPower"], agent));
                result.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["powerFactor"], agent));
                result.displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["displacementPowerFactor"], agent));
                result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["activeEnergy"], agent));
                result.apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["apparentEnergy"], agent));
                result.phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["phaseAngle"], agent));
                result.lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["lineFrequency"], agent));
                result.crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["crestFactor"], agent));
                result.voltageThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["voltageThd"], agent));
                result.currentThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["currentThd"], agent));
                // The three fault members use StateSensor_4_0_8.StaticCast, not the numeric one;
                // the cast has to match the field type declared above.
                result.overCurrentFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["overCurrentFault"], agent));
                result.underVoltageFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["underVoltageFault"], agent));
                result.overVoltageFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["overVoltageFault"], agent));
                return result;
            }
        }
        /// <summary>
        /// Output-side sensor proxies: four numeric readings and three fault state sensors. It
        /// follows the same null-in, null-out encoding as InputSensors.
        /// </summary>
        public class OutputSensors : System.ICloneable {
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 overCurrentFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 underVoltageFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 overVoltageFault = null;
            public OutputSensors() {
            }
            /// <summary>
            /// Shallow copy that shares the seven sensor proxy references with the source.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors{
                    voltage = voltage, 
                    current = current, 
                    activePower = activePower, 
                    activeEnergy = activeEnergy, 
                    overCurrentFault = overCurrentFault, 
                    underVoltageFault = underVoltageFault, 
                    overVoltageFault = overVoltageFault
                };
            }
            /// <summary>
            /// A null member becomes JSON null, so the encoded object always has all seven keys.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["voltage"] = voltage != null ? voltage.Encode() : LightJson.JsonValue.Null;
                _json["current"] = current != null ? current.Encode() : LightJson.JsonValue.Null;
                _json["activePower"] = activePower != null ? activePower.Encode() : LightJson.JsonValue.Null;
                _json["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null;
                _json["overCurrentFault"] = overCurrentFault != null ? overCurrentFault.Encode() : LightJson.JsonValue.Null;
                _json["underVoltageFault"] = underVoltageFault != null ? underVoltageFault.Encode() : LightJson.JsonValue.Null;
                _json["overVoltageFault"] = overVoltageFault != null ? overVoltageFault.Encode() : LightJson.JsonValue.Null;
                return _json;
            }
            /// <summary>
            /// Rebuilds each proxy from its nested JSON object with the caller's agent, using the
            /// numeric or state StaticCast that matches each field's declared type.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors Decode(LightJson.JsonObject _json,  Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors result = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors();
                result.voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["voltage"], agent));
                result.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["current"], agent));
                result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["activePower"], agent));
                result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["activeEnergy"], agent));
                result.overCurrentFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["overCurrentFault"], agent));
                result.underVoltageFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["underVoltageFault"], agent));
                result.overVoltageFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["overVoltageFault"], agent));
                return result;
            }
        }
        /// <summary>
        /// Proxies for the supply's own condition: fan speed and three temperature readings as
        /// numeric sensors, plus three fault state sensors.
        /// </summary>
        public class PowerSupplySensors : System.ICloneable {
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 fanSpeed = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 inputTemperature = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 outputTemperature = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 hotspotTemperature = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 underTemperatureFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 overTemperatureFault = null;
            public Com.Jalsarix.Idl.sensors.StateSensor_4_0_8 fanFault = null;
            public PowerSupplySensors() {
            }
            /// <summary>
            /// Shallow copy sharing the seven sensor proxy references.
            /// </summary>
            public object Clone() {
                return new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors{
                    fanSpeed = fanSpeed, 
                    inputTemperature = inputTemperature, 
                    outputTemperature = outputTemperature, 
                    hotspotTemperature = hotspotTemperature, 
                    underTemperatureFault = underTemperatureFault, 
                    overTemperatureFault = overTemperatureFault, 
                    fanFault = fanFault
                };
            }
            /// <summary>
            /// Encodes each proxy by delegating to it, or writes JSON null when a member is unset.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject _json = new LightJson.JsonObject();
                _json["fanSpeed"] = fanSpeed != null ? fanSpeed.Encode() : LightJson.JsonValue.Null;
                _json["inputTemperature"] = inputTemperature != null ? inputTemperature.Encode() : LightJson.JsonValue.Null;
                _json["outputTemperature"] = outputTemperature != null ? outputTemperature.Encode() : LightJson.JsonValue.Null;
                _json["hotspotTemperature"] = hotspotTemperature != null ? hotspotTemperature.Encode() : LightJson.JsonValue.Null;
                _json["underTemperatureFault"] = underTemperatureFault != null ? underTemperatureFault.Encode() : LightJson.JsonValue.Null;
                _json["overTemperatureFault"] = overTemperatureFault != null ? overTemperatureFault.Encode() : LightJson.JsonValue.Null;
                _json["fanFault"] = fanFault != null ? fanFault.Encode() : LightJson.JsonValue.Null;
                return _json;
            }
            /// <summary>
            /// Same decoding path as the other sensor groups. The last three members are narrowed
            /// to StateSensor_4_0_8 and the rest to NumericSensor_4_0_9.
            /// </summary>
            public static Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors Decode(LightJson.JsonObject _json,  Com.Jalsarix.JsonRpc.Agent agent) {
                Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors result = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors();
                result.fanSpeed = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["fanSpeed"], agent));
                result.inputTemperature = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["inputTemperature"], agent));
                result.outputTemperature = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["outputTemperature"], agent));
                result.hotspotTemperature = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["hotspotTemperature"], agent));
                result.underTemperatureFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["underTemperatureFault"], agent));
                result.overTemperatureFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["overTemperatureFault"], agent));
                result.fanFault = Com.Jalsarix.Idl.sensors.StateSensor_4_0_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_json["fanFault"], agent));
                return result;
            }
        }
        /// <summary>
        /// User event carrying a power state, defaulting to PS_OFF. Its TypeInfo names the event
        /// and version and links UserEvent's TypeInfo as its parent.
        /// </summary>
        public class PowerControlEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState state = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState.PS_OFF;
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply.PowerControlEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// User event with the same pair of values that setFanSpeedOverride takes: an override flag
        /// and a target percentage.
        /// </summary>
        public class FanSpeedControlEvent : Com.Jalsarix.Idl._event.UserEvent {
            public bool overrideEnabled = false;
            /// <summary>
            /// percent
            /// </summary>
            public int targetPercent = 0;
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply.FanSpeedControlEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Carries no fields; the event type itself is the whole message, identified by its
        /// TypeInfo name.
        /// </summary>
        public class FaultsClearedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply.FaultsClearedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Derives from idl.Event rather than UserEvent. Both snapshots start as fresh State
        /// instances, so they are non-null until a caller replaces them.
        /// </summary>
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State oldState = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State();
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State newState = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State();
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Carries a before and after MetaData pair. Both start as default instances with empty
        /// strings and zero values.
        /// </summary>
        public class MetaDataChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData oldMetaData = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData();
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData newMetaData = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData();
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply.MetaDataChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        /// <summary>
        /// Type descriptor for this interface, chained to EDevice_1_0_1's descriptor as its parent.
        /// The two-argument constructor passes it to the base class.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ShelfPowerSupply:1.0.0", EDevice_1_0_1.typeInfo);
        /// <summary>
        /// Blocking call. Any exception from RpcCall or from decoding is not caught here, so it
        /// reaches the caller. The reply object's "_ret_" member is decoded with MetaData.Decode.
        /// </summary>
        public ShelfPowerSupply.GetMetaDataResult getMetaData() {
            // Methods with no arguments hand RpcCall a null parameter object instead of an empty
            // one.
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getMetaData", _params);
            return new ShelfPowerSupply.GetMetaDataResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Every remote method returns a wrapper class with a _ret_ field, rather than the bare
        /// value, when it has a return value.
        /// </summary>
        public class GetMetaDataResult {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData _ret_;
        }
        /// <summary>
        /// Convenience overload that supplies RpcCtrl.Default as the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(
            AsyncRpcResponse<ShelfPowerSupply.GetMetaDataResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form. The delegate decodes the reply's "_ret_" member and passes the result
        /// to rsp. Any exception thrown while decoding or inside rsp itself is caught and passed to
        /// fail, so fail can run after rsp has already started.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getMetaData(
            AsyncRpcResponse<ShelfPowerSupply.GetMetaDataResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            // The delegate captures rsp, fail and the instance's agent, so decoded nested data is
            // bound to the same agent as this proxy.
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetMetaDataResult result = new ShelfPowerSupply.GetMetaDataResult();
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.MetaData.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    // With a null fail handler, an exception raised in the success path is caught
                    // and then dropped with no report.
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            // fail is passed to RpcCall as well as captured by the delegate. The returned
            // AsyncRequest comes straight from RpcCall.
            return RpcCall("getMetaData", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the current State. For example, a reply of
        /// {"_ret_":{...,"powerState":0,...}} comes back with powerState set to PS_OFF.
        /// </summary>
        public ShelfPowerSupply.GetStateResult getState() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getState", _params);
            return new ShelfPowerSupply.GetStateResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Wrapper whose _ret_ holds the decoded State snapshot.
        /// </summary>
        public class GetStateResult {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getState(
            AsyncRpcResponse<ShelfPowerSupply.GetStateResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same pattern as the asynchronous getMetaData, with State.Decode as the decoder. Errors
        /// in decoding or in rsp are routed to fail when it is not null.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getState(
            AsyncRpcResponse<ShelfPowerSupply.GetStateResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetStateResult result = new ShelfPowerSupply.GetStateResult();
                    // Reads the "_ret_" member of the reply object and decodes it with
                    // State.Decode using this proxy's agent.
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getState", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Returns the input sensor group. Every sensor inside is a proxy rebuilt from the reply
        /// with this proxy's agent, so later calls on those sensors travel over the same
        /// connection.
        /// </summary>
        public ShelfPowerSupply.GetInputSensorsResult getInputSensors() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getInputSensors", _params);
            return new ShelfPowerSupply.GetInputSensorsResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Wrapper holding the decoded InputSensors group.
        /// </summary>
        public class GetInputSensorsResult {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getInputSensors(
            AsyncRpcResponse<ShelfPowerSupply.GetInputSensorsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getInputSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form that decodes InputSensors inside the delegate. An exception from
        /// decoding any of the nineteen members ends the success path and goes to fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getInputSensors(
            AsyncRpcResponse<ShelfPowerSupply.GetInputSensorsResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetInputSensorsResult result = new ShelfPowerSupply.GetInputSensorsResult();
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.InputSensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getInputSensors", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the output sensor group, decoded with OutputSensors.Decode.
        /// </summary>
        public ShelfPowerSupply.GetOutputSensorsResult getOutputSensors() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getOutputSensors", _params);
            return new ShelfPowerSupply.GetOutputSensorsResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Wrapper holding the decoded OutputSensors group.
        /// </summary>
        public class GetOutputSensorsResult {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getOutputSensors(
            AsyncRpcResponse<ShelfPowerSupply.GetOutputSensorsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getOutputSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form; decoding and the call to rsp share one try block, so an error in
        /// either is reported through fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getOutputSensors(
            AsyncRpcResponse<ShelfPowerSupply.GetOutputSensorsResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetOutputSensorsResult result = new ShelfPowerSupply.GetOutputSensorsResult();
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.OutputSensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getOutputSensors", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the fan and temperature sensor group, decoded with
        /// PowerSupplySensors.Decode.
        /// </summary>
        public ShelfPowerSupply.GetPowerSupplySensorsResult getPowerSupplySensors() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getPowerSupplySensors", _params);
            return new ShelfPowerSupply.GetPowerSupplySensorsResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors.Decode((LightJson.JsonObject)_ret_["_ret_"], agent)
            };
        }
        /// <summary>
        /// Wrapper holding the decoded PowerSupplySensors group.
        /// </summary>
        public class GetPowerSupplySensorsResult {
            public Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPowerSupplySensors(
            AsyncRpcResponse<ShelfPowerSupply.GetPowerSupplySensorsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getPowerSupplySensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form that follows the same decode-then-rsp order, with fail as the
        /// catch-all for exceptions.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPowerSupplySensors(
            AsyncRpcResponse<ShelfPowerSupply.GetPowerSupplySensorsResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetPowerSupplySensorsResult result = new ShelfPowerSupply.GetPowerSupplySensorsResult();
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerSupplySensors.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getPowerSupplySensors", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// ERR_OPERATION_NOT_SUPPORTED: Function or configuration is not supported.
        /// </summary>
        /// <param name="pstate">new power state</param>
        /// <exception cref="System.IO.IOException" />
        /// <exception cref="Com.Jalsarix.JsonRpc.AppException" />
        public ShelfPowerSupply.SetPowerStateResult setPowerState(
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState pstate) {
            // Sends the enum as its ordinal, so PS_ON goes out as {"pstate":1} and PS_OFF as
            // {"pstate":0}.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["pstate"] = (int)pstate;
            LightJson.JsonObject _ret_ = RpcCall(
                "setPowerState", _params);
            // The int result is returned as received, with no interpretation; a caller checks it
            // against constants such as ERR_OPERATION_NOT_SUPPORTED (1).
            return new ShelfPowerSupply.SetPowerStateResult {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        /// <summary>
        /// Carries the raw int status from the remote side.
        /// </summary>
        public class SetPowerStateResult {
            public int _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setPowerState(
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState pstate,
            AsyncRpcResponse<ShelfPowerSupply.SetPowerStateResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return setPowerState(pstate, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Builds the parameters inside a try block. If that step throws, fail is called and the
        /// method returns null without starting a request, so callers must handle a null
        /// AsyncRequest.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setPowerState(
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState pstate,
            AsyncRpcResponse<ShelfPowerSupply.SetPowerStateResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["pstate"] = (int)pstate;
            }
            catch (System.Exception e)
            {
                if(fail != null)
                {
                    fail(e);
                }
                // Returning null here means no request was sent and no AsyncRequest exists to
                // track or cancel.
                return null;
            }
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.SetPowerStateResult result = new ShelfPowerSupply.SetPowerStateResult();
                    // Converts the reply's "_ret_" member to int, the same status code the
                    // blocking form returns.
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("setPowerState", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// ERR_OPERATION_NOT_SUPPORTED: Function or configuration is not supported.
        /// </summary>
        /// <param name="enableOverride">Enable/Disable override</param>
        /// <param name="fanSpeedPercent">new fan speed [percent]</param>
        /// <exception cref="System.IO.IOException" />
        /// <exception cref="Com.Jalsarix.JsonRpc.AppException" />
        public ShelfPowerSupply.SetFanSpeedOverrideResult setFanSpeedOverride(
            bool enableOverride,
            int fanSpeedPercent) {
            // Both values are sent on every call and no range check is done on this side. For
            // example, (true, 60) sends {"enableOverride":true,"fanSpeedPercent":60}, and (false,
            // 60) still includes the 60.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["enableOverride"] = enableOverride;
            _params["fanSpeedPercent"] = fanSpeedPercent;
            LightJson.JsonObject _ret_ = RpcCall(
                "setFanSpeedOverride", _params);
            // The int status is returned without interpretation, in the same way as setPowerState.
            return new ShelfPowerSupply.SetFanSpeedOverrideResult {
                _ret_ = (int)_ret_["_ret_"]
            };
        }
        /// <summary>
        /// Carries the raw int status code.
        /// </summary>
        public class SetFanSpeedOverrideResult {
            public int _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setFanSpeedOverride(
            bool enableOverride,
            int fanSpeedPercent,
            AsyncRpcResponse<ShelfPowerSupply.SetFanSpeedOverrideResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return setFanSpeedOverride(enableOverride, fanSpeedPercent, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form. A failure while filling the parameter object is reported through fail
        /// and yields a null return instead of an AsyncRequest.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest setFanSpeedOverride(
            bool enableOverride,
            int fanSpeedPercent,
            AsyncRpcResponse<ShelfPowerSupply.SetFanSpeedOverrideResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            try
            {
                _params["enableOverride"] = enableOverride;
                _params["fanSpeedPercent"] = fanSpeedPercent;
            }
            catch (System.Exception e)
            {
                if(fail != null)
                {
                    fail(e);
                }
                // Null signals that the request was never issued.
                return null;
            }
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.SetFanSpeedOverrideResult result = new ShelfPowerSupply.SetFanSpeedOverrideResult();
                    // Converts the reply's "_ret_" member to the int status before handing the
                    // wrapper to rsp.
                    result._ret_ = (int)_result["_ret_"];
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("setFanSpeedOverride", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <exception cref="System.IO.IOException" />
        /// <exception cref="Com.Jalsarix.JsonRpc.AppException" />
        public ShelfPowerSupply.ClearFaultsResult clearFaults() {
            // Sends no parameters. The reply carries nothing this method returns; success means
            // RpcCall completed without throwing.
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "clearFaults", _params);
            return new ShelfPowerSupply.ClearFaultsResult {
            };
        }
        /// <summary>
        /// Empty wrapper, kept so that clearFaults returns a result class like every other method.
        /// </summary>
        public class ClearFaultsResult {
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest clearFaults(
            AsyncRpcResponse<ShelfPowerSupply.ClearFaultsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return clearFaults(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form whose success path only builds the empty result. Any exception from
        /// rsp still reaches fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest clearFaults(
            AsyncRpcResponse<ShelfPowerSupply.ClearFaultsResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.ClearFaultsResult result = new ShelfPowerSupply.ClearFaultsResult();
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("clearFaults", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Returns the input poles as a list. Each element of the reply's "_ret_" array is cast to
        /// a JSON object and decoded with Pole_2_0_0.Decode. For example, an array of three objects
        /// gives three poles, and an empty array gives an empty list.
        /// </summary>
        public ShelfPowerSupply.GetInputPolesResult getInputPoles() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getInputPoles", _params);
            // Wrapping Select in a List runs the decoding right away inside this call. A malformed
            // element therefore throws here rather than later when the caller enumerates the
            // result.
            return new ShelfPowerSupply.GetInputPolesResult {
                _ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (System.Linq.Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (_ret_["_ret_"].AsJsonArray,             (LightJson.JsonValue _value) => Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent)))
            };
        }
        /// <summary>
        /// Declared as IEnumerable, but both the blocking and asynchronous forms fill it with an
        /// already materialized List.
        /// </summary>
        public class GetInputPolesResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getInputPoles(
            AsyncRpcResponse<ShelfPowerSupply.GetInputPolesResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getInputPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of the pole list.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getInputPoles(
            AsyncRpcResponse<ShelfPowerSupply.GetInputPolesResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetInputPolesResult result = new ShelfPowerSupply.GetInputPolesResult();
                    // Because the List forces decoding inside the try block, a bad element is
                    // reported through fail and rsp is never called.
                    result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (System.Linq.Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (_result["_ret_"].AsJsonArray,                     (LightJson.JsonValue _value) => Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent)));
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getInputPoles", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Same eager array decoding as getInputPoles, applied to the output poles.
        /// </summary>
        public ShelfPowerSupply.GetOutputPolesResult getOutputPoles() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(
                "getOutputPoles", _params);
            return new ShelfPowerSupply.GetOutputPolesResult {
                _ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (System.Linq.Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (_ret_["_ret_"].AsJsonArray,             (LightJson.JsonValue _value) => Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent)))
            };
        }
        /// <summary>
        /// Holds a materialized List typed as IEnumerable.
        /// </summary>
        public class GetOutputPolesResult {
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getOutputPoles(
            AsyncRpcResponse<ShelfPowerSupply.GetOutputPolesResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getOutputPoles(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form of the output pole list; element decoding errors go to fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getOutputPoles(
            AsyncRpcResponse<ShelfPowerSupply.GetOutputPolesResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetOutputPolesResult result = new ShelfPowerSupply.GetOutputPolesResult();
                    // Decodes every array element before rsp runs, so the handler never sees a
                    // partly decoded list.
                    result._ret_ = new System.Collections.Generic.List<Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (System.Linq.Enumerable.Select<LightJson.JsonValue, Com.Jalsarix.Idl.pdumodel.Pole_2_0_0> (_result["_ret_"].AsJsonArray,                     (LightJson.JsonValue _value) => Com.Jalsarix.Idl.pdumodel.Pole_2_0_0.Decode((LightJson.JsonObject)_value, agent)));
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getOutputPoles", _params, _internal_success_handler, fail, rpcCtrl);
        }
        /// <summary>
        /// Returns the controller.
        /// </summary>
        public ShelfPowerSupply.GetControllerResult getController() {
            LightJson.JsonObject _params = null;
            // The reply's "_ret_" member is turned into an ObjectProxy with this proxy's agent and
            // narrowed to Controller_5_0_1, giving a remote handle rather than a copied value.
            LightJson.JsonObject _ret_ = RpcCall(
                "getController", _params);
            return new ShelfPowerSupply.GetControllerResult {
                _ret_ = Com.Jalsarix.Idl.pdumodel.Controller_5_0_1.StaticCast (Com.Jalsarix.JsonRpc.ObjectProxy.Decode ((LightJson.JsonObject)_ret_["_ret_"], agent))
            };
        }
        /// <summary>
        /// Holds the controller proxy, which uses the same agent as this object.
        /// </summary>
        public class GetControllerResult {
            public Com.Jalsarix.Idl.pdumodel.Controller_5_0_1 _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default for the call control.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getController(
            AsyncRpcResponse<ShelfPowerSupply.GetControllerResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail) {
            return getController(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Asynchronous form that builds the controller proxy inside the delegate, with exceptions
        /// passed to fail.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getController(
            AsyncRpcResponse<ShelfPowerSupply.GetControllerResult>.SuccessHandler rsp,
                AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _params = null;
            AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _internal_success_handler = delegate(LightJson.JsonObject _result) {
                try
                {
                    ShelfPowerSupply.GetControllerResult result = new ShelfPowerSupply.GetControllerResult();
                    // The same proxy reconstruction as the blocking form, applied to the reply
                    // delivered to the delegate.
                    result._ret_ = Com.Jalsarix.Idl.pdumodel.Controller_5_0_1.StaticCast (Com.Jalsarix.JsonRpc.ObjectProxy.Decode ((LightJson.JsonObject)_result["_ret_"], agent));
                    rsp(result);
                }
                catch (System.Exception e)
                {
                    if (fail != null)
                    {
                        fail(e);
                    }
                }
            };
            return RpcCall("getController", _params, _internal_success_handler, fail, rpcCtrl);
        }
    }
}
