/*
 * Client-side proxy for a remote PDU object reached over JSON-RPC. Each public method packs its
 * arguments into a JsonObject, calls the inherited RpcCall with a method name, and turns the
 * reply's "_ret_" member into a small typed result class. Most operations come in three overloads:
 * a blocking one that returns the result directly, and two callback ones, where the shorter
 * supplies RpcCtrl.Default to the longer. The nested MetaData, Sensors, Statistic, Settings and
 * OutletSequenceState classes each have an Encode/Decode pair that maps their fields one to one
 * onto JSON keys of the same name. Nested remote objects are rebuilt as proxies with
 * ObjectProxy.Decode and StaticCast, using the same Agent as this proxy.
 */
using Inlet_3_0_0 = Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4;
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {
/// <summary>
/// Declares no instance fields of its own, so it caches no device state. Every getter below makes a
/// fresh round trip through RpcCall, using the Agent and resource id held by the base class.
/// </summary>
public class Pdu_6_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
    /// <summary>
    /// The full constructor lets the caller pass the type info. StaticCast uses it to keep whatever
    /// type info the source proxy already carried.
    /// </summary>
    public Pdu_6_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// <summary>
    /// The shorter constructor fills in the static typeInfo declared at the end of the class, which
    /// names pdumodel.Pdu:6.0.0 with no parent.
    /// </summary>
    public Pdu_6_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
    /// <summary>
    /// Re-wraps any proxy as a Pdu_6_0_0 by copying its Agent, Rid and StaticTypeInfo into a new
    /// instance, and a null proxy gives null. Nothing here checks the remote object's type before
    /// wrapping it.
    /// </summary>
    public static Pdu_6_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
        return (proxy == null) ? null : new Pdu_6_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// Description of the unit, returned by getMetaData. Its twelve fields map to JSON keys with
    /// the same names.
    /// </summary>
    public class MetaData : System.ICloneable {
        public MetaData() {
        }
        /// <summary>
        /// Copies each of the twelve fields into a new MetaData by plain assignment. No JSON work
        /// is done, so cloning never touches the wire format.
        /// </summary>
        public object Clone() {
            var result = new Pdu_6_0_0.MetaData();
            result.nameplate = this.nameplate;
            result.ctrlBoardSerial = this.ctrlBoardSerial;
            result.hwRevision = this.hwRevision;
            result.fwRevision = this.fwRevision;
            result.macAddress = this.macAddress;
            result.hasSwitchableOutlets = this.hasSwitchableOutlets;
            result.hasMeteredOutlets = this.hasMeteredOutlets;
            result.hasLatchingOutletRelays = this.hasLatchingOutletRelays;
            result.isInlineMeter = this.isInlineMeter;
            result.isEnergyPulseSupported = this.isEnergyPulseSupported;
            result.hasDCInlets = this.hasDCInlets;
            result.pduOrientation = this.pduOrientation;
            return result;
        }
        /// <summary>
        /// Builds the JSON form with one key per field. The nameplate is encoded by its own Encode,
        /// so a nameplate set to null would throw here. The enum is written as its int, so
        /// PO_TOPFEED becomes 2.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            result["nameplate"] = nameplate.Encode();
            result["ctrlBoardSerial"] = ctrlBoardSerial;
            result["hwRevision"] = hwRevision;
            result["fwRevision"] = fwRevision;
            result["macAddress"] = macAddress;
            result["hasSwitchableOutlets"] = hasSwitchableOutlets;
            result["hasMeteredOutlets"] = hasMeteredOutlets;
            result["hasLatchingOutletRelays"] = hasLatchingOutletRelays;
            result["isInlineMeter"] = isInlineMeter;
            result["isEnergyPulseSupported"] = isEnergyPulseSupported;
            result["hasDCInlets"] = hasDCInlets;
            result["pduOrientation"] = (int)pduOrientation;
            return result;
        }
        /// <summary>
        /// Inverse of Encode: it reads every key unconditionally and converts with explicit
        /// JsonValue casts, so the reply is expected to carry all twelve keys with the expected
        /// kinds. The agent is passed on only to the nameplate decoder.
        /// </summary>
        public static Pdu_6_0_0.MetaData Decode(JsonObject json, Agent agent) {
            var result = new Pdu_6_0_0.MetaData();
            result.nameplate = Nameplate_2_0_0.Decode(json["nameplate"].AsJsonObject, agent);
            result.ctrlBoardSerial = (string)json["ctrlBoardSerial"];
            result.hwRevision = (string)json["hwRevision"];
            result.fwRevision = (string)json["fwRevision"];
            result.macAddress = (string)json["macAddress"];
            result.hasSwitchableOutlets = (bool)json["hasSwitchableOutlets"];
            result.hasMeteredOutlets = (bool)json["hasMeteredOutlets"];
            result.hasLatchingOutletRelays = (bool)json["hasLatchingOutletRelays"];
            result.isInlineMeter = (bool)json["isInlineMeter"];
            result.isEnergyPulseSupported = (bool)json["isEnergyPulseSupported"];
            result.hasDCInlets = (bool)json["hasDCInlets"];
            // The int is cast straight to the enum, and C# does not range-check such casts. A
            // value of 5 therefore becomes an unnamed PduOrientation with value 5 rather than
            // raising an error.
            result.pduOrientation = (Pdu_6_0_0.PduOrientation)(int)json["pduOrientation"];
            return result;
        }
        /// <summary>
        /// Field defaults are non-null, so Encode works on a freshly constructed MetaData.
        /// pduOrientation starts at PO_NONE, which is 0.
        /// </summary>
        public Nameplate_2_0_0 nameplate = new Nameplate_2_0_0();
        public string ctrlBoardSerial = "";
        public string hwRevision = "";
        public string fwRevision = "";
        public string macAddress = "";
        public bool hasSwitchableOutlets = false;
        public bool hasMeteredOutlets = false;
        public bool hasLatchingOutletRelays = false;
        public bool isInlineMeter = false;
        public bool isEnergyPulseSupported = false;
        public bool hasDCInlets = false;
        public Pdu_6_0_0.PduOrientation pduOrientation = Pdu_6_0_0.PduOrientation.PO_NONE;
    }

    /// <summary>
    /// The member values are the integers Encode sends and Decode reads back, so renumbering them
    /// would change what is exchanged with the device.
    /// </summary>
    public enum PduOrientation : int {
        PO_NONE = 0, 
        PO_BOTTOMFEED = 1, 
        PO_TOPFEED = 2, 
    }

    /// <summary>
    /// Handles to the unit-level sensors, as returned by getSensors. Each field holds a proxy to a
    /// remote sensor object built with this proxy's agent, not a stored value.
    /// </summary>
    public class Sensors : System.ICloneable {
        public Sensors() {
        }
        /// <summary>
        /// Shallow copy: the powerSupplyStatus sequence is an IEnumerable reference, so the clone
        /// and the original share one list object. The four sensor proxies are also assigned as
        /// references.
        /// </summary>
        public object Clone() {
            var result = new Pdu_6_0_0.Sensors();
            result.powerSupplyStatus = this.powerSupplyStatus;
            result.activePower = this.activePower;
            result.apparentPower = this.apparentPower;
            result.activeEnergy = this.activeEnergy;
            result.apparentEnergy = this.apparentEnergy;
            return result;
        }
        /// <summary>
        /// Each single sensor may be null and is then written as JSON null.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            // Inside powerSupplyStatus, each null element is also written as null. The sequence
            // itself must not be null, because LINQ Select throws ArgumentNullException on a null
            // source.
            result["powerSupplyStatus"] = new JsonArray(powerSupplyStatus.Select((_value) => (_value != null) ? _value.Encode() : JsonValue.Null));
            result["activePower"] = (activePower != null) ? activePower.Encode() : JsonValue.Null;
            result["apparentPower"] = (apparentPower != null) ? apparentPower.Encode() : JsonValue.Null;
            result["activeEnergy"] = (activeEnergy != null) ? activeEnergy.Encode() : JsonValue.Null;
            result["apparentEnergy"] = (apparentEnergy != null) ? apparentEnergy.Encode() : JsonValue.Null;
            return result;
        }
        /// <summary>
        /// Each sensor object in the JSON is turned into a proxy by ObjectProxy.Decode with the
        /// caller's agent, then retyped to the sensor interface by StaticCast.
        /// </summary>
        public static Pdu_6_0_0.Sensors Decode(JsonObject json, Agent agent) {
            var result = new Pdu_6_0_0.Sensors();
            // Wrapping the Select in new List forces every element to be decoded now, inside
            // Decode. Errors therefore surface here and not later, when the field is first
            // enumerated.
            result.powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5>(json["powerSupplyStatus"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.sensors.StateSensor_4_0_5.StaticCast(ObjectProxy.Decode(_value.AsJsonObject, agent))));
            result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(ObjectProxy.Decode(json["activePower"].AsJsonObject, agent));
            result.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(ObjectProxy.Decode(json["apparentPower"].AsJsonObject, agent));
            result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(ObjectProxy.Decode(json["activeEnergy"].AsJsonObject, agent));
            result.apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5.StaticCast(ObjectProxy.Decode(json["apparentEnergy"].AsJsonObject, agent));
            return result;
        }
        /// <summary>
        /// Defaults are an empty list and four null sensors, which Encode writes as [] followed by
        /// four JSON nulls.
        /// </summary>
        public IEnumerable<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5> powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_5>();
        public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activePower = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentPower = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 activeEnergy = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_5 apparentEnergy = null;
    }

    /// <summary>
    /// Counters returned by getStatistic: circuit breaker, controller and outlet statistics as
    /// lists, plus one peripheral device manager record.
    /// </summary>
    public class Statistic : System.ICloneable {
        public Statistic() {
        }
        /// <summary>
        /// The three IEnumerable fields are copied as references, so a clone shares those lists
        /// with the original.
        /// </summary>
        public object Clone() {
            var result = new Pdu_6_0_0.Statistic();
            result.cbStats = this.cbStats;
            result.ctrlStats = this.ctrlStats;
            result.outletStats = this.outletStats;
            result.peripheralStats = this.peripheralStats;
            return result;
        }
        /// <summary>
        /// Unlike Sensors.Encode, this makes no null check on list elements, so a null entry in any
        /// of the three lists fails when its Encode is called.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            // The explicit JsonValue cast gives the Select a JsonValue element type, which the
            // JsonArray is built from.
            result["cbStats"] = new JsonArray(cbStats.Select((_value) => (JsonValue)_value.Encode()));
            result["ctrlStats"] = new JsonArray(ctrlStats.Select((_value) => (JsonValue)_value.Encode()));
            result["outletStats"] = new JsonArray(outletStats.Select((_value) => (JsonValue)_value.Encode()));
            result["peripheralStats"] = peripheralStats.Encode();
            return result;
        }
        /// <summary>
        /// Decodes each list eagerly into a new List using each element type's own Decode method.
        /// The peripheral part is decoded by the nested Statistics type of DeviceManager_5_0_1.
        /// </summary>
        public static Pdu_6_0_0.Statistic Decode(JsonObject json, Agent agent) {
            var result = new Pdu_6_0_0.Statistic();
            result.cbStats = new List<CircuitBreakerStatistic>(json["cbStats"].AsJsonArray.Select((_value) => CircuitBreakerStatistic.Decode(_value.AsJsonObject, agent)));
            result.ctrlStats = new List<CtrlStatistic_2_0_0>(json["ctrlStats"].AsJsonArray.Select((_value) => CtrlStatistic_2_0_0.Decode(_value.AsJsonObject, agent)));
            result.outletStats = new List<OutletStatistic>(json["outletStats"].AsJsonArray.Select((_value) => OutletStatistic.Decode(_value.AsJsonObject, agent)));
            result.peripheralStats = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.Statistics.Decode(json["peripheralStats"].AsJsonObject, agent);
            return result;
        }
        /// <summary>
        /// Empty lists by default, so a new Statistic encodes to three empty arrays plus the
        /// default peripheral record.
        /// </summary>
        public IEnumerable<CircuitBreakerStatistic> cbStats = new List<CircuitBreakerStatistic>();
        public IEnumerable<CtrlStatistic_2_0_0> ctrlStats = new List<CtrlStatistic_2_0_0>();
        public IEnumerable<OutletStatistic> outletStats = new List<OutletStatistic>();
        public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.Statistics peripheralStats = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.Statistics();
    }

    /// <summary>
    /// Writable configuration of the unit. It is read with getSettings, sent back whole with
    /// setSettings, and carried as old and new copies by SettingsChangedEvent.
    /// </summary>
    public class Settings : System.ICloneable {
        public Settings() {
        }
        /// <summary>
        /// outletPowerStateSequence is copied by reference, so a clone shares the sequence object.
        /// Every other field is a string, int, bool or enum value.
        /// </summary>
        public object Clone() {
            var result = new Pdu_6_0_0.Settings();
            result.name = this.name;
            result.startupState = this.startupState;
            result.cycleDelay = this.cycleDelay;
            result.inRushGuardDelay = this.inRushGuardDelay;
            result.outletPowerStateSequence = this.outletPowerStateSequence;
            result.powerOnDelay = this.powerOnDelay;
            result.latchingRelays = this.latchingRelays;
            result.energyPulseEnabled = this.energyPulseEnabled;
            result.energyPulsesPerKWh = this.energyPulsesPerKWh;
            result.demandUpdateInterval = this.demandUpdateInterval;
            result.demandAveragingIntervals = this.demandAveragingIntervals;
            result.suspendTripCauseOutlets = this.suspendTripCauseOutlets;
            return result;
        }
        /// <summary>
        /// Writes one key per field. startupState goes out as its int, so SS_LASTKNOWN is sent as
        /// 2.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            result["name"] = name;
            result["startupState"] = (int)startupState;
            result["cycleDelay"] = cycleDelay;
            result["inRushGuardDelay"] = inRushGuardDelay;
            // The sequence is written as a JSON array of ints in enumeration order, so a sequence
            // 3, 1, 2 becomes [3,1,2]. A null sequence makes Select throw.
            result["outletPowerStateSequence"] = new JsonArray(outletPowerStateSequence.Select((_value) => (JsonValue)_value));
            result["powerOnDelay"] = powerOnDelay;
            result["latchingRelays"] = latchingRelays;
            result["energyPulseEnabled"] = energyPulseEnabled;
            result["energyPulsesPerKWh"] = energyPulsesPerKWh;
            result["demandUpdateInterval"] = demandUpdateInterval;
            result["demandAveragingIntervals"] = demandAveragingIntervals;
            result["suspendTripCauseOutlets"] = suspendTripCauseOutlets;
            return result;
        }
        /// <summary>
        /// Mirrors Encode key for key, with every key read unconditionally.
        /// </summary>
        public static Pdu_6_0_0.Settings Decode(JsonObject json, Agent agent) {
            var result = new Pdu_6_0_0.Settings();
            result.name = (string)json["name"];
            // startupState is cast from int without a range check, the same as pduOrientation in
            // MetaData.
            result.startupState = (Pdu_6_0_0.StartupState)(int)json["startupState"];
            result.cycleDelay = (int)json["cycleDelay"];
            result.inRushGuardDelay = (int)json["inRushGuardDelay"];
            // The ints are copied into a new List, so the decoded Settings holds no reference into
            // the JsonArray it came from.
            result.outletPowerStateSequence = new List<int>(json["outletPowerStateSequence"].AsJsonArray.Select((_value) => (int)_value));
            result.powerOnDelay = (int)json["powerOnDelay"];
            result.latchingRelays = (bool)json["latchingRelays"];
            result.energyPulseEnabled = (bool)json["energyPulseEnabled"];
            result.energyPulsesPerKWh = (int)json["energyPulsesPerKWh"];
            result.demandUpdateInterval = (int)json["demandUpdateInterval"];
            result.demandAveragingIntervals = (int)json["demandAveragingIntervals"];
            result.suspendTripCauseOutlets = (bool)json["suspendTripCauseOutlets"];
            return result;
        }
        /// <summary>
        /// Defaults are an empty name, SS_ON, all delays and counters at zero, an empty sequence
        /// and every flag off. setSettings sends such values exactly as they are.
        /// </summary>
        public string name = "";
        public Pdu_6_0_0.StartupState startupState = Pdu_6_0_0.StartupState.SS_ON;
        public int cycleDelay = 0;
        public int inRushGuardDelay = 0;
        public IEnumerable<int> outletPowerStateSequence = new List<int>();
        public int powerOnDelay = 0;
        public bool latchingRelays = false;
        public bool energyPulseEnabled = false;
        public int energyPulsesPerKWh = 0;
        public int demandUpdateInterval = 0;
        public int demandAveragingIntervals = 0;
        public bool suspendTripCauseOutlets = false;
    }

    /// <summary>
    /// Wire values for Settings.startupState; Decode maps 0, 1 and 2 to these names.
    /// </summary>
    public enum StartupState : int {
        SS_ON = 0, 
        SS_OFF = 1, 
        SS_LASTKNOWN = 2, 
    }

    /// <summary>
    /// Progress of an outlet switching sequence, as returned by getOutletSequenceState and carried
    /// by OutletSequenceStateChangedEvent. All five fields are value types, so Clone yields a fully
    /// independent copy.
    /// </summary>
    public class OutletSequenceState : System.ICloneable {
        public OutletSequenceState() {
        }
        public object Clone() {
            var result = new Pdu_6_0_0.OutletSequenceState();
            result.sequenceRunning = this.sequenceRunning;
            result.nextOutletToSwitch = this.nextOutletToSwitch;
            result.timeUntilNextSwitch = this.timeUntilNextSwitch;
            result.outletsRemaining = this.outletsRemaining;
            result.cancelableOutletsRemaining = this.cancelableOutletsRemaining;
            return result;
        }
        /// <summary>
        /// Maps the five fields to JSON keys of the same names, with no conversion beyond the
        /// implicit JsonValue conversions.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            result["sequenceRunning"] = sequenceRunning;
            result["nextOutletToSwitch"] = nextOutletToSwitch;
            result["timeUntilNextSwitch"] = timeUntilNextSwitch;
            result["outletsRemaining"] = outletsRemaining;
            result["cancelableOutletsRemaining"] = cancelableOutletsRemaining;
            return result;
        }
        /// <summary>
        /// Reads all five keys unconditionally with explicit casts to bool and int.
        /// </summary>
        public static Pdu_6_0_0.OutletSequenceState Decode(JsonObject json, Agent agent) {
            var result = new Pdu_6_0_0.OutletSequenceState();
            result.sequenceRunning = (bool)json["sequenceRunning"];
            result.nextOutletToSwitch = (int)json["nextOutletToSwitch"];
            result.timeUntilNextSwitch = (int)json["timeUntilNextSwitch"];
            result.outletsRemaining = (int)json["outletsRemaining"];
            result.cancelableOutletsRemaining = (int)json["cancelableOutletsRemaining"];
            return result;
        }
        /// <summary>
        /// Defaults describe an idle state: no sequence running and every counter at zero.
        /// </summary>
        public bool sequenceRunning = false;
        public int nextOutletToSwitch = 0;
        public int timeUntilNextSwitch = 0;
        public int outletsRemaining = 0;
        public int cancelableOutletsRemaining = 0;
    }

    /// <summary>
    /// Event type carrying an old and a new Settings. Its typeInfo gives the type name with version
    /// 1.0.0 and names UserEvent.typeInfo as parent, which places it in that type chain.
    /// </summary>
    public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

        public SettingsChangedEvent() {
        }
        /// <summary>
        /// Both fields start as separate default Settings instances, so neither is null on a
        /// freshly built event.
        /// </summary>
        public Pdu_6_0_0.Settings oldSettings = new Pdu_6_0_0.Settings();
        public Pdu_6_0_0.Settings newSettings = new Pdu_6_0_0.Settings();
    }

    /// <summary>
    /// Event type with a single enabled flag. Like SettingsChangedEvent, its type info names
    /// UserEvent as parent.
    /// </summary>
    public class LoadSheddingModeChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_0_0.LoadSheddingModeChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

        public LoadSheddingModeChangedEvent() {
        }
        public bool enabled = false;
    }

    /// <summary>
    /// Carries the new OutletSequenceState. Its parent type info is idl.Event rather than
    /// UserEvent, which puts it on a different branch of the type chain from the two events above.
    /// </summary>
    public class OutletSequenceStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_6_0_0.OutletSequenceStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

        public OutletSequenceStateChangedEvent() {
        }
        public Pdu_6_0_0.OutletSequenceState newState = new Pdu_6_0_0.OutletSequenceState();
    }

    /// <summary>
    /// Named constant with value 1. No method in this class reads it, and the int _ret_ fields
    /// below are returned without being compared to it.
    /// </summary>
    public const int ERR_INVALID_PARAM = 1;

    /// <summary>
    /// Each RPC below returns its reply wrapped in a result class whose _ret_ field holds the
    /// decoded "_ret_" member of the reply. Calls that return nothing get an empty result class.
    /// </summary>
    public class GetNameplateResult {
        public Nameplate_2_0_0 _ret_;
    }

    /// <summary>
    /// Blocking form: sends null parameters, takes the reply object that RpcCall returns, and
    /// decodes its "_ret_" member with this proxy's agent.
    /// </summary>
    public Pdu_6_0_0.GetNameplateResult getNameplate() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getNameplate", _params_);
        return new Pdu_6_0_0.GetNameplateResult {
            _ret_ = Nameplate_2_0_0.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    /// <summary>
    /// Callback form with RpcCtrl.Default; it only forwards to the overload below.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getNameplate(AsyncRpcResponse<Pdu_6_0_0.GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getNameplate(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback form: the lambda runs on the reply, decodes it and hands the result to rsp.
    /// Decoding errors and any exception thrown by rsp itself are caught and passed to fail. If
    /// fail is null, they are dropped, and fail is also handed to RpcCall itself.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getNameplate(AsyncRpcResponse<Pdu_6_0_0.GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getNameplate", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetNameplateResult();
                result._ret_ = Nameplate_2_0_0.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the MetaData decoded from the reply.
    /// </summary>
    public class GetMetaDataResult {
        public Pdu_6_0_0.MetaData _ret_;
    }

    /// <summary>
    /// Same pattern as getNameplate, but the reply is decoded by MetaData.Decode, which reads all
    /// twelve metadata keys.
    /// </summary>
    public Pdu_6_0_0.GetMetaDataResult getMetaData() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getMetaData", _params_);
        return new Pdu_6_0_0.GetMetaDataResult {
            _ret_ = Pdu_6_0_0.MetaData.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    /// <summary>
    /// Forwards to the three-argument overload with RpcCtrl.Default.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Pdu_6_0_0.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getMetaData(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// MetaData.Decode runs inside the lambda's try, so an exception it throws goes to fail and not
    /// to whoever invoked the callback.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getMetaData(AsyncRpcResponse<Pdu_6_0_0.GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getMetaData", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetMetaDataResult();
                result._ret_ = Pdu_6_0_0.MetaData.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the Sensors record, whose members are sensor proxies.
    /// </summary>
    public class GetSensorsResult {
        public Pdu_6_0_0.Sensors _ret_;
    }

    /// <summary>
    /// Returns proxies, not readings: each sensor in the result is bound to this proxy's agent and
    /// can be called on its own.
    /// </summary>
    public Pdu_6_0_0.GetSensorsResult getSensors() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getSensors", _params_);
        return new Pdu_6_0_0.GetSensorsResult {
            _ret_ = Pdu_6_0_0.Sensors.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    /// <summary>
    /// Forwards to the three-argument overload with RpcCtrl.Default.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<Pdu_6_0_0.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSensors(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The powerSupplyStatus list is built eagerly inside the try. One bad element therefore fails
    /// the whole result through fail, rather than surfacing later during enumeration.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<Pdu_6_0_0.GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getSensors", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetSensorsResult();
                result._ret_ = Pdu_6_0_0.Sensors.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds a logger proxy, not logged data.
    /// </summary>
    public class GetSensorLoggerResult {
        public Com.Jalsarix.Idl.sensors.Logger_2_3_8 _ret_;
    }

    /// <summary>
    /// The logger arrives as an object reference, which is rebuilt by ObjectProxy.Decode and
    /// retyped to Logger_2_3_8 by StaticCast.
    /// </summary>
    public Pdu_6_0_0.GetSensorLoggerResult getSensorLogger() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getSensorLogger", _params_);
        return new Pdu_6_0_0.GetSensorLoggerResult {
            _ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_ret_["_ret_"], agent))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getSensorLogger(AsyncRpcResponse<Pdu_6_0_0.GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSensorLogger(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Same decoding as the blocking form, done inside the callback's try so that an error goes to
    /// fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getSensorLogger(AsyncRpcResponse<Pdu_6_0_0.GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getSensorLogger", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetSensorLoggerResult();
                result._ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_8.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the controller proxies in the order the reply lists them.
    /// </summary>
    public class GetControllersResult {
        public IEnumerable<Controller_5_0_0> _ret_;
    }

    /// <summary>
    /// Each array element is decoded into a proxy and retyped as Controller_5_0_0. An empty array
    /// gives an empty list, not null.
    /// </summary>
    public Pdu_6_0_0.GetControllersResult getControllers() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getControllers", _params_);
        return new Pdu_6_0_0.GetControllersResult {
            _ret_ = new List<Controller_5_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => Controller_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getControllers(AsyncRpcResponse<Pdu_6_0_0.GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getControllers(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The list is materialized inside the try, so a failure on any element skips rsp and goes to
    /// fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getControllers(AsyncRpcResponse<Pdu_6_0_0.GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getControllers", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetControllersResult();
                result._ret_ = new List<Controller_5_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => Controller_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the outlet proxies in reply order.
    /// </summary>
    public class GetOutletsResult {
        public IEnumerable<Outlet_3_0_0> _ret_;
    }

    /// <summary>
    /// Same array-of-proxies pattern as getControllers, yielding Outlet_3_0_0 proxies bound to this
    /// proxy's agent.
    /// </summary>
    public Pdu_6_0_0.GetOutletsResult getOutlets() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getOutlets", _params_);
        return new Pdu_6_0_0.GetOutletsResult {
            _ret_ = new List<Outlet_3_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => Outlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getOutlets(AsyncRpcResponse<Pdu_6_0_0.GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getOutlets(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Decodes the outlet array inside the callback's try; rsp sees the result only if every
    /// element decoded.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getOutlets(AsyncRpcResponse<Pdu_6_0_0.GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getOutlets", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetOutletsResult();
                result._ret_ = new List<Outlet_3_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => Outlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the over-current protector proxies in reply order.
    /// </summary>
    public class GetOverCurrentProtectorsResult {
        public IEnumerable<OverCurrentProtector_4_0_0> _ret_;
    }

    /// <summary>
    /// Each element becomes an OverCurrentProtector_4_0_0 proxy; the list is built eagerly from the
    /// "_ret_" array.
    /// </summary>
    public Pdu_6_0_0.GetOverCurrentProtectorsResult getOverCurrentProtectors() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getOverCurrentProtectors", _params_);
        return new Pdu_6_0_0.GetOverCurrentProtectorsResult {
            _ret_ = new List<OverCurrentProtector_4_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getOverCurrentProtectors(AsyncRpcResponse<Pdu_6_0_0.GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getOverCurrentProtectors(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getOverCurrentProtectors(AsyncRpcResponse<Pdu_6_0_0.GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getOverCurrentProtectors", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetOverCurrentProtectorsResult();
                result._ret_ = new List<OverCurrentProtector_4_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => OverCurrentProtector_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the inlet proxies in reply order.
    /// </summary>
    public class GetInletsResult {
        public IEnumerable<Inlet_3_0_0> _ret_;
    }

    /// <summary>
    /// Each element is decoded to a proxy and retyped through the Inlet_3_0_0 alias declared at the
    /// top of the file.
    /// </summary>
    public Pdu_6_0_0.GetInletsResult getInlets() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getInlets", _params_);
        return new Pdu_6_0_0.GetInletsResult {
            _ret_ = new List<Inlet_3_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getInlets(AsyncRpcResponse<Pdu_6_0_0.GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getInlets(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant; an empty inlet array gives rsp an empty list.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getInlets(AsyncRpcResponse<Pdu_6_0_0.GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getInlets", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetInletsResult();
                result._ret_ = new List<Inlet_3_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => Inlet_3_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the transfer switch proxies in reply order.
    /// </summary>
    public class GetTransferSwitchesResult {
        public IEnumerable<TransferSwitch_5_0_0> _ret_;
    }

    /// <summary>
    /// Same array-of-proxies pattern, retyping each element as TransferSwitch_5_0_0.
    /// </summary>
    public Pdu_6_0_0.GetTransferSwitchesResult getTransferSwitches() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getTransferSwitches", _params_);
        return new Pdu_6_0_0.GetTransferSwitchesResult {
            _ret_ = new List<TransferSwitch_5_0_0>(_ret_["_ret_"].AsJsonArray.Select((_value) => TransferSwitch_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getTransferSwitches(AsyncRpcResponse<Pdu_6_0_0.GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getTransferSwitches(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getTransferSwitches(AsyncRpcResponse<Pdu_6_0_0.GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getTransferSwitches", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetTransferSwitchesResult();
                result._ret_ = new List<TransferSwitch_5_0_0>(_result["_ret_"].AsJsonArray.Select((_value) => TransferSwitch_5_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds a single proxy for the peripheral device manager.
    /// </summary>
    public class GetPeripheralDeviceManagerResult {
        public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1 _ret_;
    }

    /// <summary>
    /// The reply's "_ret_" is one object reference, decoded and retyped to DeviceManager_5_0_1.
    /// </summary>
    public Pdu_6_0_0.GetPeripheralDeviceManagerResult getPeripheralDeviceManager() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getPeripheralDeviceManager", _params_);
        return new Pdu_6_0_0.GetPeripheralDeviceManagerResult {
            _ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_ret_["_ret_"], agent))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<Pdu_6_0_0.GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getPeripheralDeviceManager(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant; the manager proxy uses this proxy's agent.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<Pdu_6_0_0.GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getPeripheralDeviceManager", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetPeripheralDeviceManagerResult();
                result._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds a single proxy for the internal beeper.
    /// </summary>
    public class GetBeeperResult {
        public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1 _ret_;
    }

    /// <summary>
    /// Decodes one object reference and retypes it to InternalBeeper_2_0_1.
    /// </summary>
    public Pdu_6_0_0.GetBeeperResult getBeeper() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getBeeper", _params_);
        return new Pdu_6_0_0.GetBeeperResult {
            _ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_ret_["_ret_"], agent))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getBeeper(AsyncRpcResponse<Pdu_6_0_0.GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getBeeper(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getBeeper(AsyncRpcResponse<Pdu_6_0_0.GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getBeeper", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetBeeperResult();
                result._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the Settings decoded from the reply.
    /// </summary>
    public class GetSettingsResult {
        public Pdu_6_0_0.Settings _ret_;
    }

    /// <summary>
    /// The returned Settings is decoded fresh on each call and shares nothing with earlier results.
    /// It can be edited and passed back to setSettings.
    /// </summary>
    public Pdu_6_0_0.GetSettingsResult getSettings() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getSettings", _params_);
        return new Pdu_6_0_0.GetSettingsResult {
            _ret_ = Pdu_6_0_0.Settings.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Pdu_6_0_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSettings(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Settings.Decode runs inside the try, so a reply it cannot convert reaches fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getSettings(AsyncRpcResponse<Pdu_6_0_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getSettings", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetSettingsResult();
                result._ret_ = Pdu_6_0_0.Settings.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the plain bool from the reply.
    /// </summary>
    public class IsLoadSheddingActiveResult {
        public bool _ret_;
    }

    /// <summary>
    /// The reply's "_ret_" is cast directly to bool; no object decoding is involved.
    /// </summary>
    public Pdu_6_0_0.IsLoadSheddingActiveResult isLoadSheddingActive() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("isLoadSheddingActive", _params_);
        return new Pdu_6_0_0.IsLoadSheddingActiveResult {
            _ret_ = (bool)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest isLoadSheddingActive(AsyncRpcResponse<Pdu_6_0_0.IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return isLoadSheddingActive(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant; the bool cast happens inside the try.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest isLoadSheddingActive(AsyncRpcResponse<Pdu_6_0_0.IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("isLoadSheddingActive", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.IsLoadSheddingActiveResult();
                result._ret_ = (bool)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int the device returns for setSettings, passed through unchanged.
    /// </summary>
    public class SetSettingsResult {
        public int _ret_;
    }

    /// <summary>
    /// Encodes the whole Settings object as the single "settings" parameter. A null settings throws
    /// NullReferenceException on the Encode call, before any RPC is sent.
    /// </summary>
    public Pdu_6_0_0.SetSettingsResult setSettings(Pdu_6_0_0.Settings settings) {
        JsonObject _params_ = new JsonObject();
        _params_["settings"] = settings.Encode();

        JsonObject _ret_ = RpcCall("setSettings", _params_);
        return new Pdu_6_0_0.SetSettingsResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    /// <summary>
    /// Forwards to the four-argument overload with RpcCtrl.Default.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest setSettings(Pdu_6_0_0.Settings settings, AsyncRpcResponse<Pdu_6_0_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Building the parameters is wrapped in a try. If Encode throws, fail is called when present
    /// and the method returns null without sending anything, so callers of the callback forms must
    /// allow for a null AsyncRequest.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest setSettings(Pdu_6_0_0.Settings settings, AsyncRpcResponse<Pdu_6_0_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["settings"] = settings.Encode();
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        // The call is sent only after the parameters are built, and the reply's int is copied into
        // the result before rsp runs.
        return RpcCall("setSettings", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.SetSettingsResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Empty because the RPC returns no value.
    /// </summary>
    public class SetLoadSheddingActiveResult {
    }

    /// <summary>
    /// Sends the flag as the "active" parameter. The reply carries no value, so the empty result
    /// only tells the caller that RpcCall returned.
    /// </summary>
    public Pdu_6_0_0.SetLoadSheddingActiveResult setLoadSheddingActive(bool active) {
        JsonObject _params_ = new JsonObject();
        _params_["active"] = active;

        JsonObject _ret_ = RpcCall("setLoadSheddingActive", _params_);
        return new Pdu_6_0_0.SetLoadSheddingActiveResult {
        };
    }

    public Com.Jalsarix.Util.AsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<Pdu_6_0_0.SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setLoadSheddingActive(active, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Uses the same guarded parameter building as setSettings: on an exception, fail is called and
    /// null is returned in place of a request.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<Pdu_6_0_0.SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["active"] = active;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        // rsp receives an empty result object when the reply arrives; the reply content is not
        // inspected.
        return RpcCall("setLoadSheddingActive", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.SetLoadSheddingActiveResult();
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds feature port proxies in reply order.
    /// </summary>
    public class GetFeaturePortsResult {
        public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
    }

    /// <summary>
    /// The three port getters share Port_2_0_3 as their element type and differ only in the RPC
    /// method name they send.
    /// </summary>
    public Pdu_6_0_0.GetFeaturePortsResult getFeaturePorts() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getFeaturePorts", _params_);
        return new Pdu_6_0_0.GetFeaturePortsResult {
            _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_ret_["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getFeaturePorts(AsyncRpcResponse<Pdu_6_0_0.GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getFeaturePorts(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getFeaturePorts(AsyncRpcResponse<Pdu_6_0_0.GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getFeaturePorts", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetFeaturePortsResult();
                result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_result["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds sensor port proxies in reply order.
    /// </summary>
    public class GetSensorPortsResult {
        public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
    }

    /// <summary>
    /// Same decoding as getFeaturePorts, sent under the method name getSensorPorts.
    /// </summary>
    public Pdu_6_0_0.GetSensorPortsResult getSensorPorts() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getSensorPorts", _params_);
        return new Pdu_6_0_0.GetSensorPortsResult {
            _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_ret_["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getSensorPorts(AsyncRpcResponse<Pdu_6_0_0.GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSensorPorts(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getSensorPorts(AsyncRpcResponse<Pdu_6_0_0.GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getSensorPorts", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetSensorPortsResult();
                result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_result["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds remote hub port proxies in reply order.
    /// </summary>
    public class GetRemoteHubPortsResult {
        public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_3> _ret_;
    }

    /// <summary>
    /// Same decoding as getFeaturePorts, sent under the method name getRemoteHubPorts.
    /// </summary>
    public Pdu_6_0_0.GetRemoteHubPortsResult getRemoteHubPorts() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getRemoteHubPorts", _params_);
        return new Pdu_6_0_0.GetRemoteHubPortsResult {
            _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_ret_["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))))
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getRemoteHubPorts(AsyncRpcResponse<Pdu_6_0_0.GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getRemoteHubPorts(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getRemoteHubPorts(AsyncRpcResponse<Pdu_6_0_0.GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getRemoteHubPorts", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetRemoteHubPortsResult();
                result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_3>(_result["_ret_"].AsJsonArray.Select((_value) => Com.Jalsarix.Idl.portsmodel.Port_2_0_3.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(_value.AsJsonObject, agent))));
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to the controller-board address request.
    /// </summary>
    public class EnterRS485ConfigModeAndAssignCtrlBoardAddressResult {
        public int _ret_;
    }

    /// <summary>
    /// Sends addr as an int parameter and returns the device's int reply unchanged; this class
    /// gives that value no meaning.
    /// </summary>
    public Pdu_6_0_0.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr) {
        JsonObject _params_ = new JsonObject();
        _params_["addr"] = addr;

        JsonObject _ret_ = RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _params_);
        return new Pdu_6_0_0.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<Pdu_6_0_0.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return enterRS485ConfigModeAndAssignCtrlBoardAddress(addr, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Uses guarded parameter building, so on failure this returns null after calling fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<Pdu_6_0_0.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["addr"] = addr;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to the address request with a device id.
    /// </summary>
    public class EnterRS485ConfigModeAndAssignSCBoardAddressResult {
        public int _ret_;
    }

    /// <summary>
    /// Sends deviceId and addr as two separate int members of the parameter object; the int reply
    /// is returned as is.
    /// </summary>
    public Pdu_6_0_0.EnterRS485ConfigModeAndAssignSCBoardAddressResult enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr) {
        JsonObject _params_ = new JsonObject();
        _params_["deviceId"] = deviceId;
        _params_["addr"] = addr;

        JsonObject _ret_ = RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _params_);
        return new Pdu_6_0_0.EnterRS485ConfigModeAndAssignSCBoardAddressResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<Pdu_6_0_0.EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return enterRS485ConfigModeAndAssignSCBoardAddress(deviceId, addr, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant; both parameters are set inside the same try, so either one failing returns
    /// null.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<Pdu_6_0_0.EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["deviceId"] = deviceId;
            _params_["addr"] = addr;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.EnterRS485ConfigModeAndAssignSCBoardAddressResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to leaving the configuration mode.
    /// </summary>
    public class LeaveRS485ConfigModeResult {
        public int _ret_;
    }

    /// <summary>
    /// Takes no parameters; the reply's int is cast and returned without interpretation.
    /// </summary>
    public Pdu_6_0_0.LeaveRS485ConfigModeResult leaveRS485ConfigMode() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("leaveRS485ConfigMode", _params_);
        return new Pdu_6_0_0.LeaveRS485ConfigModeResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<Pdu_6_0_0.LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return leaveRS485ConfigMode(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<Pdu_6_0_0.LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("leaveRS485ConfigMode", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.LeaveRS485ConfigModeResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to the all-outlets power request.
    /// </summary>
    public class SetAllOutletPowerStatesResult {
        public int _ret_;
    }

    /// <summary>
    /// The PowerState enum is sent as its int value, and the int reply is returned as is.
    /// </summary>
    public Pdu_6_0_0.SetAllOutletPowerStatesResult setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate) {
        JsonObject _params_ = new JsonObject();
        _params_["pstate"] = (int)pstate;

        JsonObject _ret_ = RpcCall("setAllOutletPowerStates", _params_);
        return new Pdu_6_0_0.SetAllOutletPowerStatesResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate, AsyncRpcResponse<Pdu_6_0_0.SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setAllOutletPowerStates(pstate, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The enum-to-int conversion sits in the guarded block, which returns null after fail if
    /// anything there throws.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest setAllOutletPowerStates(Outlet_3_0_0.PowerState pstate, AsyncRpcResponse<Pdu_6_0_0.SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["pstate"] = (int)pstate;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return RpcCall("setAllOutletPowerStates", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.SetAllOutletPowerStatesResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to the multi-outlet power request.
    /// </summary>
    public class SetMultipleOutletPowerStatesResult {
        public int _ret_;
    }

    /// <summary>
    /// outletNumbers is enumerated once into a JSON array in its own order, so outlets 1, 4 and 7
    /// become [1,4,7]. A null sequence makes Select throw ArgumentNullException before any RPC is
    /// made, and respectSequence is sent as a plain boolean.
    /// </summary>
    public Pdu_6_0_0.SetMultipleOutletPowerStatesResult setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence) {
        JsonObject _params_ = new JsonObject();
        _params_["outletNumbers"] = new JsonArray(outletNumbers.Select((_value) => (JsonValue)_value));
        _params_["state"] = (int)state;
        _params_["respectSequence"] = respectSequence;

        JsonObject _ret_ = RpcCall("setMultipleOutletPowerStates", _params_);
        return new Pdu_6_0_0.SetMultipleOutletPowerStatesResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence, AsyncRpcResponse<Pdu_6_0_0.SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setMultipleOutletPowerStates(outletNumbers, state, respectSequence, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Here a null or failing outletNumbers is caught by the try: fail is called and null is
    /// returned in place of an AsyncRequest.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_3_0_0.PowerState state, bool respectSequence, AsyncRpcResponse<Pdu_6_0_0.SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["outletNumbers"] = new JsonArray(outletNumbers.Select((_value) => (JsonValue)_value));
            _params_["state"] = (int)state;
            _params_["respectSequence"] = respectSequence;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return RpcCall("setMultipleOutletPowerStates", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.SetMultipleOutletPowerStatesResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to cycling every outlet.
    /// </summary>
    public class CycleAllOutletPowerStatesResult {
        public int _ret_;
    }

    /// <summary>
    /// Sends no parameters and returns the int reply unchanged.
    /// </summary>
    public Pdu_6_0_0.CycleAllOutletPowerStatesResult cycleAllOutletPowerStates() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("cycleAllOutletPowerStates", _params_);
        return new Pdu_6_0_0.CycleAllOutletPowerStatesResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<Pdu_6_0_0.CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return cycleAllOutletPowerStates(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<Pdu_6_0_0.CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("cycleAllOutletPowerStates", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.CycleAllOutletPowerStatesResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the int reply to cycling the chosen outlets.
    /// </summary>
    public class CycleMultipleOutletPowerStatesResult {
        public int _ret_;
    }

    /// <summary>
    /// Builds the outlet list the same way as setMultipleOutletPowerStates, but without a state
    /// parameter, so [2,3] with respectSequence true sends those two numbers and the flag.
    /// </summary>
    public Pdu_6_0_0.CycleMultipleOutletPowerStatesResult cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence) {
        JsonObject _params_ = new JsonObject();
        _params_["outletNumbers"] = new JsonArray(outletNumbers.Select((_value) => (JsonValue)_value));
        _params_["respectSequence"] = respectSequence;

        JsonObject _ret_ = RpcCall("cycleMultipleOutletPowerStates", _params_);
        return new Pdu_6_0_0.CycleMultipleOutletPowerStatesResult {
            _ret_ = (int)_ret_["_ret_"]
        };
    }

    public Com.Jalsarix.Util.AsyncRequest cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<Pdu_6_0_0.CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return cycleMultipleOutletPowerStates(outletNumbers, respectSequence, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// The guarded block covers enumerating outletNumbers, so an exception from a caller-supplied
    /// lazy sequence also ends in fail and a null return.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<Pdu_6_0_0.CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = new JsonObject();
        try {
            _params_["outletNumbers"] = new JsonArray(outletNumbers.Select((_value) => (JsonValue)_value));
            _params_["respectSequence"] = respectSequence;
        }
        catch (System.Exception e) {
            if (fail != null) {
                fail(e);
            }
            return null;
        }
        return RpcCall("cycleMultipleOutletPowerStates", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.CycleMultipleOutletPowerStatesResult();
                result._ret_ = (int)_result["_ret_"];
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the Statistic decoded from the reply.
    /// </summary>
    public class GetStatisticResult {
        public Pdu_6_0_0.Statistic _ret_;
    }

    /// <summary>
    /// Decoded by Statistic.Decode, which builds all three lists eagerly and decodes the peripheral
    /// record.
    /// </summary>
    public Pdu_6_0_0.GetStatisticResult getStatistic() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getStatistic", _params_);
        return new Pdu_6_0_0.GetStatisticResult {
            _ret_ = Pdu_6_0_0.Statistic.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getStatistic(AsyncRpcResponse<Pdu_6_0_0.GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getStatistic(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant; a failure while decoding any list element reaches fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getStatistic(AsyncRpcResponse<Pdu_6_0_0.GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getStatistic", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetStatisticResult();
                result._ret_ = Pdu_6_0_0.Statistic.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Holds the sequence progress decoded from the reply.
    /// </summary>
    public class GetOutletSequenceStateResult {
        public Pdu_6_0_0.OutletSequenceState _ret_;
    }

    /// <summary>
    /// Decoded by OutletSequenceState.Decode, which reads five keys unconditionally.
    /// </summary>
    public Pdu_6_0_0.GetOutletSequenceStateResult getOutletSequenceState() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("getOutletSequenceState", _params_);
        return new Pdu_6_0_0.GetOutletSequenceStateResult {
            _ret_ = Pdu_6_0_0.OutletSequenceState.Decode((JsonObject)_ret_["_ret_"], agent)
        };
    }

    public Com.Jalsarix.Util.AsyncRequest getOutletSequenceState(AsyncRpcResponse<Pdu_6_0_0.GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getOutletSequenceState(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Callback variant of the same decoding, with errors routed to fail.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest getOutletSequenceState(AsyncRpcResponse<Pdu_6_0_0.GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("getOutletSequenceState", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.GetOutletSequenceStateResult();
                result._ret_ = Pdu_6_0_0.OutletSequenceState.Decode((JsonObject)_result["_ret_"], agent);
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Empty because the RPC returns no value.
    /// </summary>
    public class CancelOutletSequenceResult {
    }

    /// <summary>
    /// Sends no parameters; the reply is not read, and the empty result signals only that RpcCall
    /// returned.
    /// </summary>
    public Pdu_6_0_0.CancelOutletSequenceResult cancelOutletSequence() {
        JsonObject _params_ = null;
        JsonObject _ret_ = RpcCall("cancelOutletSequence", _params_);
        return new Pdu_6_0_0.CancelOutletSequenceResult {
        };
    }

    public Com.Jalsarix.Util.AsyncRequest cancelOutletSequence(AsyncRpcResponse<Pdu_6_0_0.CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return cancelOutletSequence(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// rsp receives an empty result once a reply arrives; only an exception thrown by rsp itself
    /// can reach fail from inside this lambda.
    /// </summary>
    public Com.Jalsarix.Util.AsyncRequest cancelOutletSequence(AsyncRpcResponse<Pdu_6_0_0.CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _params_ = null;
        return RpcCall("cancelOutletSequence", _params_, (JsonObject _result) => {
            try {
                var result = new Pdu_6_0_0.CancelOutletSequenceResult();
                rsp(result);
            }
            catch (System.Exception e) {
                if (fail != null) {
                    fail(e);
                }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Type name and version of this interface, with null as parent because it is the root of its
    /// own chain. The constructor without a TypeInfo argument reads it, and as a static field it is
    /// initialized before that first use.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu:6.0.0", null);
}}
