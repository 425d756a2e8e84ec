/*
 * A client-side proxy for a remote object of type "pdumodel.Pdu:5.1.4", reached through an Agent
 * and a resource id, with every operation sent through the base class's RpcCall. Nested data
 * classes (MetaData, Sensors, Statistic, Settings, OutletSequenceState) turn their public fields
 * into a JsonObject with Encode and back with a static Decode. Decode takes the agent so that
 * object references inside a reply come back as typed proxies bound to the same connection. Each
 * remote operation is exposed three ways: a blocking method that returns a small Result wrapper,
 * an asynchronous overload that supplies RpcCtrl.Default, and an asynchronous overload that takes
 * an explicit RpcCtrl. Arguments travel as named members of a params object, or as null when there
 * are none, and each reply's value is read from its "_ret_" member. The event classes carry type
 * names chained to UserEvent or Event, together with their payload fields.
 */
using Nameplate_2_0_0 = Com.Jalsarix.Idl.pdumodel.Nameplate;
using LightJson;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl.idl;
using Com.Jalsarix.Idl._event;


namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Declares no instance fields of its own: the agent, the resource id and the type info live in
    /// ObjectProxy, and every method below builds its request from scratch on each call.
    /// </summary>
    public class Pdu_5_1_4 : ObjectProxy {
        /// <summary>
        /// Interface name and version with a null parent type. The `new` modifier hides the base
        /// class's typeInfo, so the object returned depends on the static type used to reach it:
        /// Pdu_5_1_4.typeInfo gives this one, ObjectProxy.typeInfo gives the base one.
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu:5.1.4", null);

        /// <summary>
        /// Error code with value 1. The int-returning calls below pass the server's "_ret_" number
        /// through unchanged, so callers compare the result against constants such as this one.
        /// </summary>
        public const int ERR_INVALID_PARAM = 1;

        /// <summary>
        /// Takes the type info explicitly. StaticCast uses this constructor so that a rewrapped
        /// proxy keeps the type info of the proxy it came from instead of this class's own.
        /// </summary>
        public Pdu_5_1_4(Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti) {
        }

        /// <summary>
        /// The usual way to bind a proxy directly: same agent and resource id, with this class's
        /// typeInfo as the static type.
        /// </summary>
        public Pdu_5_1_4(Agent agent, string rid)
            : this(agent, rid, typeInfo) {
        }

        /// <summary>
        /// Null in gives null out, so chained decode-then-cast expressions pass a null reference
        /// through without throwing. For a non-null proxy it builds a new wrapper on the same agent
        /// and resource id and copies proxy.StaticTypeInfo rather than Pdu_5_1_4.typeInfo. No check
        /// is made here that the remote object really has this interface.
        /// </summary>
        public new static Pdu_5_1_4 StaticCast(ObjectProxy proxy) {
            return (proxy != null) ?
                new Pdu_5_1_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) :
                null;
        }



        /// <summary>
        /// Descriptive data about the unit, returned by getMetaData. Every string defaults to ""
        /// and every flag to false, so a freshly constructed instance encodes without null strings.
        /// </summary>
        public class MetaData : ICloneable {
            public MetaData() {
            }

            /// <summary>
            /// Member-wise copy. The strings are immutable, so sharing them between the two copies
            /// is harmless. The nameplate is copied by plain assignment, so whether the two
            /// instances share one Nameplate_2_0_0 depends on what that type is.
            /// </summary>
            public object Clone() {
                return new MetaData() {
                    nameplate = nameplate,
                    ctrlBoardSerial = ctrlBoardSerial,
                    hwRevision = hwRevision,
                    fwRevision = fwRevision,
                    macAddress = macAddress,
                    hasSwitchableOutlets = hasSwitchableOutlets,
                    hasMeteredOutlets = hasMeteredOutlets,
                    hasLatchingOutletRelays = hasLatchingOutletRelays,
                    isInlineMeter = isInlineMeter,
                    isEnergyPulseSupported = isEnergyPulseSupported,
                    hasDCInlets = hasDCInlets
                };
            }

            /// <summary>
            /// Writes one JSON member per field, using the field names as keys, and gives the flags
            /// their JSON boolean form. The nameplate is encoded by calling its own Encode
            /// directly, so nameplate must be non-null at this point.
            /// </summary>
            public JsonObject Encode() {
                var json = new JsonObject();
                json["nameplate"] = nameplate.Encode();
                json["ctrlBoardSerial"] = ctrlBoardSerial;
                json["hwRevision"] = hwRevision;
                json["fwRevision"] = fwRevision;
                json["macAddress"] = macAddress;
                json["hasSwitchableOutlets"] = hasSwitchableOutlets;
                json["hasMeteredOutlets"] = hasMeteredOutlets;
                json["hasLatchingOutletRelays"] = hasLatchingOutletRelays;
                json["isInlineMeter"] = isInlineMeter;
                json["isEnergyPulseSupported"] = isEnergyPulseSupported;
                json["hasDCInlets"] = hasDCInlets;
                return json;
            }

            /// <summary>
            /// Builds a fresh instance and overwrites every default. Each of the eleven keys is
            /// read unconditionally and converted with an explicit cast, so the reply must carry
            /// each key with the matching JSON type for the casts to succeed.
            /// </summary>
            public static MetaData Decode(JsonObject json, Agent agent) {
                var result = new MetaData();
                // The nested nameplate member is cast to JsonObject and handed to
                // Nameplate_2_0_0.Decode along with the same agent, so any references inside it
                // bind to this connection.
                result.nameplate = Nameplate_2_0_0.Decode((JsonObject) json["nameplate"], agent);
                result.ctrlBoardSerial = (string) json["ctrlBoardSerial"];
                result.hwRevision = (string) json["hwRevision"];
                result.fwRevision = (string) json["fwRevision"];
                result.macAddress = (string) json["macAddress"];
                result.hasSwitchableOutlets = (bool) json["hasSwitchableOutlets"];
                result.hasMeteredOutlets = (bool) json["hasMeteredOutlets"];
                result.hasLatchingOutletRelays = (bool) json["hasLatchingOutletRelays"];
                result.isInlineMeter = (bool) json["isInlineMeter"];
                result.isEnergyPulseSupported = (bool) json["isEnergyPulseSupported"];
                result.hasDCInlets = (bool) json["hasDCInlets"];
                return result;
            }


            /// <summary>
            /// Starts out as a default-constructed nameplate rather than null, which keeps Encode
            /// usable on a brand-new MetaData.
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
        }

        /// <summary>
        /// Holds references to remote sensor objects, not sensor readings. Each field is a proxy
        /// decoded with ObjectProxy.Decode and then narrowed with a versioned StaticCast.
        /// </summary>
        public class Sensors : ICloneable {
            public Sensors() {
            }

            /// <summary>
            /// The copy shares the same powerSupplyStatus collection instance, because an
            /// IEnumerable field copies only its reference, and it also shares the same sensor
            /// proxies.
            /// </summary>
            public object Clone() {
                return new Sensors() {
                    powerSupplyStatus = powerSupplyStatus,
                    activePower = activePower,
                    activeEnergy = activeEnergy
                };
            }

            public JsonObject Encode() {
                var json = new JsonObject();
                // Null elements are kept as JSON null rather than skipped, so positions are
                // preserved. For example, a list [a, null, b] encodes to a three-element array
                // whose middle element is null.
                json["powerSupplyStatus"] = new JsonArray(from _value in powerSupplyStatus select (_value != null) ? _value.Encode() : JsonValue.Null);
                // activePower defaults to null, and a null proxy is written as JSON null instead
                // of calling Encode on it.
                json["activePower"] = (activePower != null) ? activePower.Encode() : JsonValue.Null;
                json["activeEnergy"] = (activeEnergy != null) ? activeEnergy.Encode() : JsonValue.Null;
                return json;
            }

            public static Sensors Decode(JsonObject json, Agent agent) {
                var result = new Sensors();
                // The List constructor runs the LINQ query to completion, so every element is
                // decoded before Decode returns, and a malformed element throws here rather than
                // later when the list is read.
                result.powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_4>(from _value in json["powerSupplyStatus"].AsJsonArray select Com.Jalsarix.Idl.sensors.StateSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) _value, agent)));
                // If ObjectProxy.Decode yields null for this member, StaticCast returns null,
                // which matches the JSON null that Encode writes for an absent sensor.
                result.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["activePower"], agent));
                result.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["activeEnergy"], agent));
                return result;
            }


            /// <summary>
            /// Defaults to an empty list, so Encode on a new instance writes [] instead of throwing
            /// on a null source.
            /// </summary>
            public IEnumerable<Com.Jalsarix.Idl.sensors.StateSensor_4_0_4> powerSupplyStatus = new List<Com.Jalsarix.Idl.sensors.StateSensor_4_0_4>();
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 activePower = null;
            public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 activeEnergy = null;
        }

        /// <summary>
        /// Groups the statistics returned by getStatistic: one collection per circuit breaker,
        /// controller and outlet, plus a single peripheral statistics object.
        /// </summary>
        public class Statistic : ICloneable {
            public Statistic() {
            }

            /// <summary>
            /// Shallow: the clone references the same three collections as the original, so
            /// changing one collection through a cast shows up in both instances.
            /// </summary>
            public object Clone() {
                return new Statistic() {
                    cbStats = cbStats,
                    ctrlStats = ctrlStats,
                    outletStats = outletStats,
                    peripheralStats = peripheralStats
                };
            }

            public JsonObject Encode() {
                var json = new JsonObject();
                // Each element's Encode is called directly, without the null check that Sensors
                // uses, so every element must be non-null. The cast to JsonValue gives the array a
                // uniform element type.
                json["cbStats"] = new JsonArray(from _value in cbStats select (JsonValue) _value.Encode());
                json["ctrlStats"] = new JsonArray(from _value in ctrlStats select (JsonValue) _value.Encode());
                json["outletStats"] = new JsonArray(from _value in outletStats select (JsonValue) _value.Encode());
                // peripheralStats is encoded by calling its own Encode, so it must not be null.
                // The field initializer below gives it a fresh default instance.
                json["peripheralStats"] = peripheralStats.Encode();
                return json;
            }

            public static Statistic Decode(JsonObject json, Agent agent) {
                var result = new Statistic();
                // Each array element is cast to JsonObject and passed to the element type's own
                // Decode. The List constructor materializes the results, so a failure surfaces
                // inside this call.
                result.cbStats = new List<CircuitBreakerStatistic>(from _value in json["cbStats"].AsJsonArray select CircuitBreakerStatistic.Decode((JsonObject) _value, agent));
                result.ctrlStats = new List<CtrlStatistic>(from _value in json["ctrlStats"].AsJsonArray select CtrlStatistic.Decode((JsonObject) _value, agent));
                result.outletStats = new List<OutletStatistic>(from _value in json["outletStats"].AsJsonArray select OutletStatistic.Decode((JsonObject) _value, agent));
                // The peripheral statistics use the Statistics type nested in DeviceManager_5_0_0
                // and are decoded with the same agent.
                result.peripheralStats = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.Statistics.Decode((JsonObject) json["peripheralStats"], agent);
                return result;
            }


            /// <summary>
            /// All three collections start empty, so a default Statistic encodes as empty arrays
            /// plus a default peripheral object.
            /// </summary>
            public IEnumerable<CircuitBreakerStatistic> cbStats = new List<CircuitBreakerStatistic>();
            public IEnumerable<CtrlStatistic> ctrlStats = new List<CtrlStatistic>();
            public IEnumerable<OutletStatistic> outletStats = new List<OutletStatistic>();
            public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.Statistics peripheralStats = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.Statistics();
        }

        /// <summary>
        /// The underlying values are implicit: SS_ON is 0, SS_OFF is 1 and SS_LASTKNOWN is 2.
        /// Settings sends these integers on the wire, so reordering the members would change what
        /// each number means to the remote side.
        /// </summary>
        public enum StartupState : int { SS_ON, SS_OFF, SS_LASTKNOWN };

        /// <summary>
        /// Configuration that getSettings reads, setSettings writes, and SettingsChangedEvent
        /// carries as its old and new values.
        /// </summary>
        public class Settings : ICloneable {
            public Settings() {
            }

            /// <summary>
            /// Every field is copied by assignment. The scalars become independent, but
            /// outletPowerStateSequence stays the same collection instance in both the copy and the
            /// original.
            /// </summary>
            public object Clone() {
                return new Settings() {
                    name = name,
                    startupState = startupState,
                    cycleDelay = cycleDelay,
                    inRushGuardDelay = inRushGuardDelay,
                    outletPowerStateSequence = outletPowerStateSequence,
                    powerOnDelay = powerOnDelay,
                    latchingRelays = latchingRelays,
                    energyPulseEnabled = energyPulseEnabled,
                    energyPulsesPerKWh = energyPulsesPerKWh,
                    demandUpdateInterval = demandUpdateInterval,
                    demandAveragingIntervals = demandAveragingIntervals
                };
            }

            public JsonObject Encode() {
                var json = new JsonObject();
                json["name"] = name;
                // The enum is sent as its integer. For example, SS_LASTKNOWN is written as 2.
                json["startupState"] = (int) startupState;
                json["cycleDelay"] = cycleDelay;
                json["inRushGuardDelay"] = inRushGuardDelay;
                // Each int is wrapped as a JsonValue and the order is kept, so a sequence 3, 1, 2
                // goes out as the array [3, 1, 2].
                json["outletPowerStateSequence"] = new JsonArray(from _value in outletPowerStateSequence select (JsonValue) _value);
                json["powerOnDelay"] = powerOnDelay;
                json["latchingRelays"] = latchingRelays;
                json["energyPulseEnabled"] = energyPulseEnabled;
                json["energyPulsesPerKWh"] = energyPulsesPerKWh;
                json["demandUpdateInterval"] = demandUpdateInterval;
                json["demandAveragingIntervals"] = demandAveragingIntervals;
                return json;
            }

            public static Settings Decode(JsonObject json, Agent agent) {
                var result = new Settings();
                result.name = (string) json["name"];
                // The integer is cast to the enum without a range check. A 2 becomes SS_LASTKNOWN,
                // while a 7 becomes (StartupState)7, which matches no named member but raises no
                // error.
                result.startupState = (StartupState) (int) json["startupState"];
                result.cycleDelay = (int) json["cycleDelay"];
                result.inRushGuardDelay = (int) json["inRushGuardDelay"];
                // Every array element is cast to int and copied into a new List, which replaces
                // the default empty list.
                result.outletPowerStateSequence = new List<int>(from _value in json["outletPowerStateSequence"].AsJsonArray select (int) _value);
                result.powerOnDelay = (int) json["powerOnDelay"];
                result.latchingRelays = (bool) json["latchingRelays"];
                result.energyPulseEnabled = (bool) json["energyPulseEnabled"];
                result.energyPulsesPerKWh = (int) json["energyPulsesPerKWh"];
                result.demandUpdateInterval = (int) json["demandUpdateInterval"];
                result.demandAveragingIntervals = (int) json["demandAveragingIntervals"];
                return result;
            }


            /// <summary>
            /// The defaults are an empty name, zero delays, zero pulse and demand settings, both
            /// flags false and an empty sequence. A default Settings therefore encodes completely,
            /// with no nulls.
            /// </summary>
            public string name = "";
            /// <summary>
            /// Qualified with the outer class name, but it is the same enum declared above. The
            /// default is SS_ON, which is 0 on the wire.
            /// </summary>
            public StartupState startupState = Pdu_5_1_4.StartupState.SS_ON;
            public int cycleDelay = 0;
            public int inRushGuardDelay = 0;
            public IEnumerable<int> outletPowerStateSequence = new List<int>();
            public int powerOnDelay = 0;
            public bool latchingRelays = false;
            public bool energyPulseEnabled = false;
            public int energyPulsesPerKWh = 0;
            public int demandUpdateInterval = 0;
            public int demandAveragingIntervals = 0;
        }



        /// <summary>
        /// Progress of an outlet switching sequence, returned by getOutletSequenceState and carried
        /// by OutletSequenceStateChangedEvent.
        /// </summary>
        public class OutletSequenceState : ICloneable {
            public OutletSequenceState() {
            }

            /// <summary>
            /// All fields are a bool and ints, so this member-wise copy is fully independent of the
            /// original.
            /// </summary>
            public object Clone() {
                return new OutletSequenceState() {
                    sequenceRunning = sequenceRunning,
                    nextOutletToSwitch = nextOutletToSwitch,
                    timeUntilNextSwitch = timeUntilNextSwitch,
                    outletsRemaining = outletsRemaining,
                    cancelableOutletsRemaining = cancelableOutletsRemaining
                };
            }

            /// <summary>
            /// Five plain members named after the fields, with no nested objects or arrays.
            /// </summary>
            public JsonObject Encode() {
                var json = new JsonObject();
                json["sequenceRunning"] = sequenceRunning;
                json["nextOutletToSwitch"] = nextOutletToSwitch;
                json["timeUntilNextSwitch"] = timeUntilNextSwitch;
                json["outletsRemaining"] = outletsRemaining;
                json["cancelableOutletsRemaining"] = cancelableOutletsRemaining;
                return json;
            }

            /// <summary>
            /// Reads all five members unconditionally. The counts and the time are cast straight to
            /// int, so a missing or non-numeric member fails the cast here.
            /// </summary>
            public static OutletSequenceState Decode(JsonObject json, Agent agent) {
                var result = new OutletSequenceState();
                result.sequenceRunning = (bool) json["sequenceRunning"];
                result.nextOutletToSwitch = (int) json["nextOutletToSwitch"];
                result.timeUntilNextSwitch = (int) json["timeUntilNextSwitch"];
                result.outletsRemaining = (int) json["outletsRemaining"];
                result.cancelableOutletsRemaining = (int) json["cancelableOutletsRemaining"];
                return result;
            }


            /// <summary>
            /// A default instance reports sequenceRunning as false, with every counter and the time
            /// at 0.
            /// </summary>
            public bool sequenceRunning = false;
            public int nextOutletToSwitch = 0;
            public int timeUntilNextSwitch = 0;
            public int outletsRemaining = 0;
            public int cancelableOutletsRemaining = 0;
        }



        /// <summary>
        /// Its type name chains to UserEvent.typeInfo, so it is typed as a user event. The two
        /// Settings fields carry the values before and after a change.
        /// </summary>
        public class SettingsChangedEvent : UserEvent {
            /// <summary>
            /// Again `new` hides the inherited typeInfo. The string nests the event name under this
            /// interface's name and version.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_5_1_4.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);

            public SettingsChangedEvent() {
            }

            /// <summary>
            /// Both snapshots start as default Settings objects rather than null.
            /// </summary>
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
        }

        /// <summary>
        /// Chains to UserEvent as well. Its only payload is the enabled flag, which defaults to
        /// false.
        /// </summary>
        public class LoadSheddingModeChangedEvent : UserEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_5_1_4.LoadSheddingModeChangedEvent:1.0.0", UserEvent.typeInfo);

            public LoadSheddingModeChangedEvent() {
            }

            public bool enabled = false;
        }

        /// <summary>
        /// Unlike the two events above, this one derives from Event directly, and its type name
        /// chains to Event.typeInfo rather than UserEvent.typeInfo.
        /// </summary>
        public class OutletSequenceStateChangedEvent : Event {
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_5_1_4.OutletSequenceStateChangedEvent:1.0.0", Event.typeInfo);

            public OutletSequenceStateChangedEvent() {
            }

            /// <summary>
            /// The new state starts as a default OutletSequenceState, with no running sequence and
            /// zero counters.
            /// </summary>
            public OutletSequenceState newState = new OutletSequenceState();
        }

        /// <summary>
        /// Every operation returns its value wrapped in a Result class with a _ret_ field, so the
        /// blocking and asynchronous forms hand the caller the same shape.
        /// </summary>
        public class GetNameplateResult { public Nameplate_2_0_0 _ret_; }

        /// <summary>
        /// Sends no parameters, so _params stays null. The Nameplate_2_0_0 decode reads the reply's
        /// "_ret_" member, and any exception from RpcCall or from decoding propagates to the
        /// caller.
        /// </summary>
        public Pdu_5_1_4.GetNameplateResult getNameplate() {
            JsonObject _params = null;
            var _ret = RpcCall("getNameplate", _params);
            return new GetNameplateResult() {
                _ret_ = Nameplate_2_0_0.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default. All behavior lives in the three-argument
        /// overload below.
        /// </summary>
        public AsyncRequest getNameplate(AsyncRpcResponse<GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getNameplate(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The success lambda runs when the reply arrives. Both the decode and the call to rsp sit
        /// inside one try, so an exception thrown by the caller's own rsp handler is also routed to
        /// fail. When fail is null, such an exception is dropped. fail is also handed to RpcCall
        /// itself, separately from this decode path.
        /// </summary>
        public AsyncRequest getNameplate(AsyncRpcResponse<GetNameplateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getNameplate", _params, _result => {
                try {
                    var result = new GetNameplateResult();
                    result._ret_ = Nameplate_2_0_0.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps the decoded MetaData returned by getMetaData.
        /// </summary>
        public class GetMetaDataResult { public MetaData _ret_; }

        /// <summary>
        /// Blocking form. The reply's "_ret_" object goes through MetaData.Decode, so the MetaData
        /// rule that every key must be present applies here.
        /// </summary>
        public Pdu_5_1_4.GetMetaDataResult getMetaData() {
            JsonObject _params = null;
            var _ret = RpcCall("getMetaData", _params);
            return new GetMetaDataResult() {
                _ret_ = MetaData.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getMetaData(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same pattern as getNameplate: MetaData.Decode errors and exceptions from rsp both end up
        /// in fail.
        /// </summary>
        public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getMetaData", _params, _result => {
                try {
                    var result = new GetMetaDataResult();
                    result._ret_ = MetaData.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps the Sensors structure. Its members are proxies that use the same agent as this
        /// object.
        /// </summary>
        public class GetSensorsResult { public Sensors _ret_; }

        /// <summary>
        /// Sensors.Decode turns the sensor references in the reply into typed proxies. A JSON null
        /// there can come back as a null field.
        /// </summary>
        public Pdu_5_1_4.GetSensorsResult getSensors() {
            JsonObject _params = null;
            var _ret = RpcCall("getSensors", _params);
            return new GetSensorsResult() {
                _ret_ = Sensors.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The lambda decodes with this proxy's agent, so the sensor proxies it returns talk over
        /// the same connection.
        /// </summary>
        public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSensors", _params, _result => {
                try {
                    var result = new GetSensorsResult();
                    result._ret_ = Sensors.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Holds a typed proxy for the remote logger object.
        /// </summary>
        public class GetSensorLoggerResult { public Com.Jalsarix.Idl.sensors.Logger_2_3_7 _ret_; }

        /// <summary>
        /// Decodes the reference in two steps: ObjectProxy.Decode builds a generic proxy, then
        /// Logger_2_3_7.StaticCast rewraps it with the same resource id and type info.
        /// </summary>
        public Pdu_5_1_4.GetSensorLoggerResult getSensorLogger() {
            JsonObject _params = null;
            var _ret = RpcCall("getSensorLogger", _params);
            return new GetSensorLoggerResult() {
                _ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_7.StaticCast((ObjectProxy.Decode((JsonObject) _ret["_ret_"], agent)))
            };
        }

        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensorLogger(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Same two-step decode as the blocking form, done inside the reply handler so that a
        /// failed cast reaches fail.
        /// </summary>
        public AsyncRequest getSensorLogger(AsyncRpcResponse<GetSensorLoggerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSensorLogger", _params, _result => {
                try {
                    var result = new GetSensorLoggerResult();
                    result._ret_ = Com.Jalsarix.Idl.sensors.Logger_2_3_7.StaticCast((ObjectProxy.Decode((JsonObject) _result["_ret_"], agent)));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A materialized List of controller proxies in the order the reply lists them. An empty
        /// reply array gives an empty list, not null.
        /// </summary>
        public class GetControllersResult { public IEnumerable<Controller_4_0_1> _ret_; }

        /// <summary>
        /// Each element of the "_ret_" array is cast to JsonObject, decoded to a generic proxy and
        /// narrowed with Controller_4_0_1.StaticCast.
        /// </summary>
        public Pdu_5_1_4.GetControllersResult getControllers() {
            JsonObject _params = null;
            var _ret = RpcCall("getControllers", _params);
            return new GetControllersResult() {
                _ret_ = new List<Controller_4_0_1>(from _value in _ret["_ret_"].AsJsonArray select Controller_4_0_1.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getControllers(AsyncRpcResponse<GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getControllers(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// A failure in any single element aborts the whole list: the exception leaves the List
        /// constructor and reaches fail, and rsp is not called.
        /// </summary>
        public AsyncRequest getControllers(AsyncRpcResponse<GetControllersResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getControllers", _params, _result => {
                try {
                    var result = new GetControllersResult();
                    result._ret_ = new List<Controller_4_0_1>(from _value in _result["_ret_"].AsJsonArray select Controller_4_0_1.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A List of outlet proxies in reply order.
        /// </summary>
        public class GetOutletsResult { public IEnumerable<Outlet_2_1_9> _ret_; }

        /// <summary>
        /// Uses the same array-of-references decode as getControllers, narrowing each element with
        /// Outlet_2_1_9.StaticCast.
        /// </summary>
        public Pdu_5_1_4.GetOutletsResult getOutlets() {
            JsonObject _params = null;
            var _ret = RpcCall("getOutlets", _params);
            return new GetOutletsResult() {
                _ret_ = new List<Outlet_2_1_9>(from _value in _ret["_ret_"].AsJsonArray select Outlet_2_1_9.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getOutlets(AsyncRpcResponse<GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getOutlets(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// As in the other list getters, rsp receives either the complete list or nothing.
        /// </summary>
        public AsyncRequest getOutlets(AsyncRpcResponse<GetOutletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getOutlets", _params, _result => {
                try {
                    var result = new GetOutletsResult();
                    result._ret_ = new List<Outlet_2_1_9>(from _value in _result["_ret_"].AsJsonArray select Outlet_2_1_9.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A List of overcurrent protector proxies.
        /// </summary>
        public class GetOverCurrentProtectorsResult { public IEnumerable<OverCurrentProtector_3_0_8> _ret_; }

        /// <summary>
        /// Decodes each array element with ObjectProxy.Decode, then
        /// OverCurrentProtector_3_0_8.StaticCast.
        /// </summary>
        public Pdu_5_1_4.GetOverCurrentProtectorsResult getOverCurrentProtectors() {
            JsonObject _params = null;
            var _ret = RpcCall("getOverCurrentProtectors", _params);
            return new GetOverCurrentProtectorsResult() {
                _ret_ = new List<OverCurrentProtector_3_0_8>(from _value in _ret["_ret_"].AsJsonArray select OverCurrentProtector_3_0_8.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getOverCurrentProtectors(AsyncRpcResponse<GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getOverCurrentProtectors(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Uses the default-free overload pattern. The caller's rpcCtrl is passed to RpcCall
        /// unchanged.
        /// </summary>
        public AsyncRequest getOverCurrentProtectors(AsyncRpcResponse<GetOverCurrentProtectorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getOverCurrentProtectors", _params, _result => {
                try {
                    var result = new GetOverCurrentProtectorsResult();
                    result._ret_ = new List<OverCurrentProtector_3_0_8>(from _value in _result["_ret_"].AsJsonArray select OverCurrentProtector_3_0_8.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A List of inlet proxies in reply order.
        /// </summary>
        public class GetInletsResult { public IEnumerable<Inlet_2_0_7> _ret_; }

        /// <summary>
        /// Decodes each array element into an Inlet_2_0_7 proxy bound to this agent.
        /// </summary>
        public Pdu_5_1_4.GetInletsResult getInlets() {
            JsonObject _params = null;
            var _ret = RpcCall("getInlets", _params);
            return new GetInletsResult() {
                _ret_ = new List<Inlet_2_0_7>(from _value in _ret["_ret_"].AsJsonArray select Inlet_2_0_7.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getInlets(AsyncRpcResponse<GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInlets(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The inlet list is built completely inside the try before rsp runs.
        /// </summary>
        public AsyncRequest getInlets(AsyncRpcResponse<GetInletsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getInlets", _params, _result => {
                try {
                    var result = new GetInletsResult();
                    result._ret_ = new List<Inlet_2_0_7>(from _value in _result["_ret_"].AsJsonArray select Inlet_2_0_7.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A List of transfer switch proxies. An empty array yields an empty list.
        /// </summary>
        public class GetTransferSwitchesResult { public IEnumerable<TransferSwitch_4_0_6> _ret_; }

        /// <summary>
        /// Decodes each array element into a TransferSwitch_4_0_6 proxy.
        /// </summary>
        public Pdu_5_1_4.GetTransferSwitchesResult getTransferSwitches() {
            JsonObject _params = null;
            var _ret = RpcCall("getTransferSwitches", _params);
            return new GetTransferSwitchesResult() {
                _ret_ = new List<TransferSwitch_4_0_6>(from _value in _ret["_ret_"].AsJsonArray select TransferSwitch_4_0_6.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getTransferSwitches(AsyncRpcResponse<GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getTransferSwitches(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The asynchronous form uses the same element decode as the blocking form above.
        /// </summary>
        public AsyncRequest getTransferSwitches(AsyncRpcResponse<GetTransferSwitchesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getTransferSwitches", _params, _result => {
                try {
                    var result = new GetTransferSwitchesResult();
                    result._ret_ = new List<TransferSwitch_4_0_6>(from _value in _result["_ret_"].AsJsonArray select TransferSwitch_4_0_6.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Holds a single DeviceManager_5_0_0 proxy. Its nested Statistics type is the same one
        /// Statistic.peripheralStats uses.
        /// </summary>
        public class GetPeripheralDeviceManagerResult { public Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0 _ret_; }

        /// <summary>
        /// Decodes the single "_ret_" reference, then narrows it with
        /// DeviceManager_5_0_0.StaticCast.
        /// </summary>
        public Pdu_5_1_4.GetPeripheralDeviceManagerResult getPeripheralDeviceManager() {
            JsonObject _params = null;
            var _ret = RpcCall("getPeripheralDeviceManager", _params);
            return new GetPeripheralDeviceManagerResult() {
                _ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.StaticCast((ObjectProxy.Decode((JsonObject) _ret["_ret_"], agent)))
            };
        }

        public AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getPeripheralDeviceManager(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// A failed decode or cast goes to fail. A null reference decoded from the reply reaches
        /// rsp as null, because StaticCast passes null through.
        /// </summary>
        public AsyncRequest getPeripheralDeviceManager(AsyncRpcResponse<GetPeripheralDeviceManagerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getPeripheralDeviceManager", _params, _result => {
                try {
                    var result = new GetPeripheralDeviceManagerResult();
                    result._ret_ = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_0.StaticCast((ObjectProxy.Decode((JsonObject) _result["_ret_"], agent)));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Holds a single InternalBeeper_2_0_1 proxy.
        /// </summary>
        public class GetBeeperResult { public Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1 _ret_; }

        /// <summary>
        /// Same single-reference decode as getSensorLogger, with InternalBeeper_2_0_1 as the target
        /// type.
        /// </summary>
        public Pdu_5_1_4.GetBeeperResult getBeeper() {
            JsonObject _params = null;
            var _ret = RpcCall("getBeeper", _params);
            return new GetBeeperResult() {
                _ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast((ObjectProxy.Decode((JsonObject) _ret["_ret_"], agent)))
            };
        }

        public AsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getBeeper(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The beeper proxy is decoded inside the reply handler with this proxy's agent.
        /// </summary>
        public AsyncRequest getBeeper(AsyncRpcResponse<GetBeeperResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getBeeper", _params, _result => {
                try {
                    var result = new GetBeeperResult();
                    result._ret_ = Com.Jalsarix.Idl.hmi.InternalBeeper_2_0_1.StaticCast((ObjectProxy.Decode((JsonObject) _result["_ret_"], agent)));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps a Settings value that can be changed and sent back through setSettings.
        /// </summary>
        public class GetSettingsResult { public Settings _ret_; }

        /// <summary>
        /// The reply's "_ret_" object is decoded by Settings.Decode. Its startupState goes through
        /// an unchecked cast to the enum.
        /// </summary>
        public Pdu_5_1_4.GetSettingsResult getSettings() {
            JsonObject _params = null;
            var _ret = RpcCall("getSettings", _params);
            return new GetSettingsResult() {
                _ret_ = Settings.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The lambda produces a fresh Settings per reply, so the caller owns the returned object.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSettings", _params, _result => {
                try {
                    var result = new GetSettingsResult();
                    result._ret_ = Settings.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// The only result here that is a plain bool. It needs no nested decode.
        /// </summary>
        public class IsLoadSheddingActiveResult { public bool _ret_; }

        /// <summary>
        /// The reply's "_ret_" is cast straight to bool, and a non-boolean value makes that cast
        /// throw at this point.
        /// </summary>
        public Pdu_5_1_4.IsLoadSheddingActiveResult isLoadSheddingActive() {
            JsonObject _params = null;
            var _ret = RpcCall("isLoadSheddingActive", _params);
            return new IsLoadSheddingActiveResult() {
                _ret_ = (bool) _ret["_ret_"]
            };
        }

        public AsyncRequest isLoadSheddingActive(AsyncRpcResponse<IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return isLoadSheddingActive(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The bool cast runs inside the try, so a reply of the wrong type ends in fail rather than
        /// in rsp.
        /// </summary>
        public AsyncRequest isLoadSheddingActive(AsyncRpcResponse<IsLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("isLoadSheddingActive", _params, _result => {
                try {
                    var result = new IsLoadSheddingActiveResult();
                    result._ret_ = (bool) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }



        /// <summary>
        /// The int status from setSettings, passed through unchanged.
        /// </summary>
        public class SetSettingsResult { public int _ret_; }

        /// <summary>
        /// The settings are encoded before the request is sent. A null argument throws a
        /// NullReferenceException in the caller, and no request goes out.
        /// </summary>
        public Pdu_5_1_4.SetSettingsResult setSettings(Pdu_5_1_4.Settings settings) {
            var _params = new JsonObject();
            _params["settings"] = settings.Encode();
            var _ret = RpcCall("setSettings", _params);
            return new SetSettingsResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest setSettings(Pdu_5_1_4.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The arguments are encoded inside a try. If encoding throws, for example for a null
        /// settings, fail is called, nothing is sent, and the method returns null instead of an
        /// AsyncRequest, so callers must allow for a null return.
        /// </summary>
        public AsyncRequest setSettings(Pdu_5_1_4.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["settings"] = settings.Encode();
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("setSettings", _params, _result => {
                try {
                    var result = new SetSettingsResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Has no members, because this operation returns no value.
        /// </summary>
        public class SetLoadSheddingActiveResult { }

        /// <summary>
        /// Sends one boolean named "active". The reply is received but not read, and the caller
        /// gets an empty result only once RpcCall has returned.
        /// </summary>
        public Pdu_5_1_4.SetLoadSheddingActiveResult setLoadSheddingActive(bool active) {
            var _params = new JsonObject();
            _params["active"] = active;
            var _ret = RpcCall("setLoadSheddingActive", _params);
            return new SetLoadSheddingActiveResult();
        }

        public AsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setLoadSheddingActive(active, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The same null-return rule on encoding failure applies as in setSettings. On success, rsp
        /// receives an empty result object.
        /// </summary>
        public AsyncRequest setLoadSheddingActive(bool active, AsyncRpcResponse<SetLoadSheddingActiveResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["active"] = active;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("setLoadSheddingActive", _params, _result => {
                try {
                    var result = new SetLoadSheddingActiveResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The three port getters all return Port_2_0_2 proxies and differ only in the remote
        /// method name.
        /// </summary>
        public class GetFeaturePortsResult { public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_2> _ret_; }

        /// <summary>
        /// Decodes each "_ret_" element into a Port_2_0_2 proxy, using the array decode shared with
        /// the other list getters.
        /// </summary>
        public Pdu_5_1_4.GetFeaturePortsResult getFeaturePorts() {
            JsonObject _params = null;
            var _ret = RpcCall("getFeaturePorts", _params);
            return new GetFeaturePortsResult() {
                _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getFeaturePorts(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The asynchronous feature port list is decoded in full before rsp sees it.
        /// </summary>
        public AsyncRequest getFeaturePorts(AsyncRpcResponse<GetFeaturePortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getFeaturePorts", _params, _result => {
                try {
                    var result = new GetFeaturePortsResult();
                    result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The result shape is the same as for getFeaturePorts and getRemoteHubPorts.
        /// </summary>
        public class GetSensorPortsResult { public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_2> _ret_; }

        /// <summary>
        /// Identical decode to getFeaturePorts. Only the method name sent to RpcCall differs.
        /// </summary>
        public Pdu_5_1_4.GetSensorPortsResult getSensorPorts() {
            JsonObject _params = null;
            var _ret = RpcCall("getSensorPorts", _params);
            return new GetSensorPortsResult() {
                _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getSensorPorts(AsyncRpcResponse<GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getSensorPorts(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The asynchronous form sends the name "getSensorPorts"; the reply handling is the same as
        /// the other port getters.
        /// </summary>
        public AsyncRequest getSensorPorts(AsyncRpcResponse<GetSensorPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getSensorPorts", _params, _result => {
                try {
                    var result = new GetSensorPortsResult();
                    result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// A List of Port_2_0_2 proxies for the remote hub ports.
        /// </summary>
        public class GetRemoteHubPortsResult { public IEnumerable<Com.Jalsarix.Idl.portsmodel.Port_2_0_2> _ret_; }

        /// <summary>
        /// The same decode again, sent under the name "getRemoteHubPorts".
        /// </summary>
        public Pdu_5_1_4.GetRemoteHubPortsResult getRemoteHubPorts() {
            JsonObject _params = null;
            var _ret = RpcCall("getRemoteHubPorts", _params);
            return new GetRemoteHubPortsResult() {
                _ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _ret["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))))
            };
        }

        public AsyncRequest getRemoteHubPorts(AsyncRpcResponse<GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getRemoteHubPorts(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Port proxies from this reply use the same agent as this object.
        /// </summary>
        public AsyncRequest getRemoteHubPorts(AsyncRpcResponse<GetRemoteHubPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getRemoteHubPorts", _params, _result => {
                try {
                    var result = new GetRemoteHubPortsResult();
                    result._ret_ = new List<Com.Jalsarix.Idl.portsmodel.Port_2_0_2>(from _value in _result["_ret_"].AsJsonArray select Com.Jalsarix.Idl.portsmodel.Port_2_0_2.StaticCast((ObjectProxy.Decode((JsonObject) _value, agent))));
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }


        /// <summary>
        /// The int status from this operation, returned unchanged.
        /// </summary>
        public class EnterRS485ConfigModeAndAssignCtrlBoardAddressResult { public int _ret_; }

        /// <summary>
        /// The address goes out as a JSON number under "addr". The result is the server's int code,
        /// returned unchanged.
        /// </summary>
        public Pdu_5_1_4.EnterRS485ConfigModeAndAssignCtrlBoardAddressResult enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr) {
            var _params = new JsonObject();
            _params["addr"] = addr;
            var _ret = RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _params);
            return new EnterRS485ConfigModeAndAssignCtrlBoardAddressResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return enterRS485ConfigModeAndAssignCtrlBoardAddress(addr, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Although assigning an int rarely fails, this overload keeps the same try-and-return-null
        /// structure as every argument-taking async method here.
        /// </summary>
        public AsyncRequest enterRS485ConfigModeAndAssignCtrlBoardAddress(int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignCtrlBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["addr"] = addr;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("enterRS485ConfigModeAndAssignCtrlBoardAddress", _params, _result => {
                try {
                    var result = new EnterRS485ConfigModeAndAssignCtrlBoardAddressResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from the board-address operation.
        /// </summary>
        public class EnterRS485ConfigModeAndAssignSCBoardAddressResult { public int _ret_; }

        /// <summary>
        /// Sends two named members, "deviceId" and "addr". Because they are named members of a JSON
        /// object, the remote side matches them by name rather than by position.
        /// </summary>
        public Pdu_5_1_4.EnterRS485ConfigModeAndAssignSCBoardAddressResult enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr) {
            var _params = new JsonObject();
            _params["deviceId"] = deviceId;
            _params["addr"] = addr;
            var _ret = RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _params);
            return new EnterRS485ConfigModeAndAssignSCBoardAddressResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return enterRS485ConfigModeAndAssignSCBoardAddress(deviceId, addr, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Both members are written inside one try, so a failure on either one calls fail and
        /// returns null before any request is sent.
        /// </summary>
        public AsyncRequest enterRS485ConfigModeAndAssignSCBoardAddress(int deviceId, int addr, AsyncRpcResponse<EnterRS485ConfigModeAndAssignSCBoardAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["deviceId"] = deviceId;
                    _params["addr"] = addr;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("enterRS485ConfigModeAndAssignSCBoardAddress", _params, _result => {
                try {
                    var result = new EnterRS485ConfigModeAndAssignSCBoardAddressResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from leaving the configuration mode.
        /// </summary>
        public class LeaveRS485ConfigModeResult { public int _ret_; }

        /// <summary>
        /// Takes no arguments, so _params is null. The reply's "_ret_" is cast to int.
        /// </summary>
        public Pdu_5_1_4.LeaveRS485ConfigModeResult leaveRS485ConfigMode() {
            JsonObject _params = null;
            var _ret = RpcCall("leaveRS485ConfigMode", _params);
            return new LeaveRS485ConfigModeResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return leaveRS485ConfigMode(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The async form has no argument-encoding step, so it never returns null on its own
        /// account; it returns what RpcCall returns.
        /// </summary>
        public AsyncRequest leaveRS485ConfigMode(AsyncRpcResponse<LeaveRS485ConfigModeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("leaveRS485ConfigMode", _params, _result => {
                try {
                    var result = new LeaveRS485ConfigModeResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from switching every outlet.
        /// </summary>
        public class SetAllOutletPowerStatesResult { public int _ret_; }

        /// <summary>
        /// The Outlet_2_1_9.PowerState value is sent as its underlying integer. No name crosses the
        /// wire.
        /// </summary>
        public Pdu_5_1_4.SetAllOutletPowerStatesResult setAllOutletPowerStates(Outlet_2_1_9.PowerState pstate) {
            var _params = new JsonObject();
            _params["pstate"] = (int) pstate;
            var _ret = RpcCall("setAllOutletPowerStates", _params);
            return new SetAllOutletPowerStatesResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest setAllOutletPowerStates(Outlet_2_1_9.PowerState pstate, AsyncRpcResponse<SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setAllOutletPowerStates(pstate, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The enum is cast to int inside the try, in the same shape as the other argument-taking
        /// overloads.
        /// </summary>
        public AsyncRequest setAllOutletPowerStates(Outlet_2_1_9.PowerState pstate, AsyncRpcResponse<SetAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["pstate"] = (int) pstate;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("setAllOutletPowerStates", _params, _result => {
                try {
                    var result = new SetAllOutletPowerStatesResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from switching the listed outlets.
        /// </summary>
        public class SetMultipleOutletPowerStatesResult { public int _ret_; }

        /// <summary>
        /// outletNumbers is enumerated once, in order, into a JSON array. For example, [1, 4] with
        /// respectSequence true sends {"outletNumbers": [1, 4], "state": n, "respectSequence":
        /// true}. A null outletNumbers makes the LINQ Select throw ArgumentNullException before any
        /// request.
        /// </summary>
        public Pdu_5_1_4.SetMultipleOutletPowerStatesResult setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_2_1_9.PowerState state, bool respectSequence) {
            var _params = new JsonObject();
            _params["outletNumbers"] = new JsonArray(from _value in outletNumbers select (JsonValue) _value);
            _params["state"] = (int) state;
            _params["respectSequence"] = respectSequence;
            var _ret = RpcCall("setMultipleOutletPowerStates", _params);
            return new SetMultipleOutletPowerStatesResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_2_1_9.PowerState state, bool respectSequence, AsyncRpcResponse<SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setMultipleOutletPowerStates(outletNumbers, state, respectSequence, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Here the ArgumentNullException for a null outletNumbers, or any exception raised while
        /// enumerating it, goes to fail, and the method returns null with nothing sent.
        /// </summary>
        public AsyncRequest setMultipleOutletPowerStates(IEnumerable<int> outletNumbers, Outlet_2_1_9.PowerState state, bool respectSequence, AsyncRpcResponse<SetMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["outletNumbers"] = new JsonArray(from _value in outletNumbers select (JsonValue) _value);
                    _params["state"] = (int) state;
                    _params["respectSequence"] = respectSequence;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("setMultipleOutletPowerStates", _params, _result => {
                try {
                    var result = new SetMultipleOutletPowerStatesResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from cycling every outlet.
        /// </summary>
        public class CycleAllOutletPowerStatesResult { public int _ret_; }

        /// <summary>
        /// Has no parameters. The remote result is the int "_ret_", returned unchanged.
        /// </summary>
        public Pdu_5_1_4.CycleAllOutletPowerStatesResult cycleAllOutletPowerStates() {
            JsonObject _params = null;
            var _ret = RpcCall("cycleAllOutletPowerStates", _params);
            return new CycleAllOutletPowerStatesResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return cycleAllOutletPowerStates(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Like the other parameterless async calls, this passes a null _params straight to
        /// RpcCall.
        /// </summary>
        public AsyncRequest cycleAllOutletPowerStates(AsyncRpcResponse<CycleAllOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("cycleAllOutletPowerStates", _params, _result => {
                try {
                    var result = new CycleAllOutletPowerStatesResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// The int status from cycling the listed outlets.
        /// </summary>
        public class CycleMultipleOutletPowerStatesResult { public int _ret_; }

        /// <summary>
        /// Builds the same "outletNumbers" array as setMultipleOutletPowerStates, together with the
        /// respectSequence flag but without a state member.
        /// </summary>
        public Pdu_5_1_4.CycleMultipleOutletPowerStatesResult cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence) {
            var _params = new JsonObject();
            _params["outletNumbers"] = new JsonArray(from _value in outletNumbers select (JsonValue) _value);
            _params["respectSequence"] = respectSequence;
            var _ret = RpcCall("cycleMultipleOutletPowerStates", _params);
            return new CycleMultipleOutletPowerStatesResult() {
                _ret_ = (int) _ret["_ret_"]
            };
        }

        public AsyncRequest cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return cycleMultipleOutletPowerStates(outletNumbers, respectSequence, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Enumerating outletNumbers happens inside the try, so a null or failing sequence leads to
        /// fail and a null return.
        /// </summary>
        public AsyncRequest cycleMultipleOutletPowerStates(IEnumerable<int> outletNumbers, bool respectSequence, AsyncRpcResponse<CycleMultipleOutletPowerStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            var _params = new JsonObject();
            {
                try {
                    _params["outletNumbers"] = new JsonArray(from _value in outletNumbers select (JsonValue) _value);
                    _params["respectSequence"] = respectSequence;
                } catch (Exception e) {
                    if (fail != null) fail(e);
                    return null;
                }
            }
            return RpcCall("cycleMultipleOutletPowerStates", _params, _result => {
                try {
                    var result = new CycleMultipleOutletPowerStatesResult();
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps the decoded Statistic.
        /// </summary>
        public class GetStatisticResult { public Statistic _ret_; }

        /// <summary>
        /// Statistic.Decode materializes all three collections and the peripheral statistics from
        /// the "_ret_" object before this returns.
        /// </summary>
        public Pdu_5_1_4.GetStatisticResult getStatistic() {
            JsonObject _params = null;
            var _ret = RpcCall("getStatistic", _params);
            return new GetStatisticResult() {
                _ret_ = Statistic.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        public AsyncRequest getStatistic(AsyncRpcResponse<GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatistic(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Any element that fails to decode stops the whole Statistic, and the exception is
        /// delivered to fail.
        /// </summary>
        public AsyncRequest getStatistic(AsyncRpcResponse<GetStatisticResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getStatistic", _params, _result => {
                try {
                    var result = new GetStatisticResult();
                    result._ret_ = Statistic.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps an OutletSequenceState snapshot.
        /// </summary>
        public class GetOutletSequenceStateResult { public OutletSequenceState _ret_; }

        /// <summary>
        /// Decodes the five-member state object from "_ret_". The cast of any missing member throws
        /// to the caller.
        /// </summary>
        public Pdu_5_1_4.GetOutletSequenceStateResult getOutletSequenceState() {
            JsonObject _params = null;
            var _ret = RpcCall("getOutletSequenceState", _params);
            return new GetOutletSequenceStateResult() {
                _ret_ = OutletSequenceState.Decode((JsonObject) _ret["_ret_"], agent)
            };
        }

        public AsyncRequest getOutletSequenceState(AsyncRpcResponse<GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getOutletSequenceState(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Returns a fresh OutletSequenceState per reply. It has no link to
        /// OutletSequenceStateChangedEvent instances.
        /// </summary>
        public AsyncRequest getOutletSequenceState(AsyncRpcResponse<GetOutletSequenceStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getOutletSequenceState", _params, _result => {
                try {
                    var result = new GetOutletSequenceStateResult();
                    result._ret_ = OutletSequenceState.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Has no members, because this operation returns no value.
        /// </summary>
        public class CancelOutletSequenceResult { }

        /// <summary>
        /// Sends the request with no parameters. The reply is not inspected, and the caller gets an
        /// empty result after RpcCall returns.
        /// </summary>
        public Pdu_5_1_4.CancelOutletSequenceResult cancelOutletSequence() {
            JsonObject _params = null;
            var _ret = RpcCall("cancelOutletSequence", _params);
            return new CancelOutletSequenceResult();
        }

        public AsyncRequest cancelOutletSequence(AsyncRpcResponse<CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return cancelOutletSequence(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Once the reply arrives, rsp receives an empty result. If rsp throws, the exception is
        /// passed to fail when fail is non-null.
        /// </summary>
        public AsyncRequest cancelOutletSequence(AsyncRpcResponse<CancelOutletSequenceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("cancelOutletSequence", _params, _result => {
                try {
                    var result = new CancelOutletSequenceResult();
                    rsp(result);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
