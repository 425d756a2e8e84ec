// Written for the SDK: pdumodel.Pdu:4.0.0, with the types that its users and codecs read
using LightJson;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl.idl;
using Com.Jalsarix.Idl._event;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for a remote pdumodel.Pdu:4.0.0 object. Its Settings and OutletSequenceState list
    /// their fields explicitly, and each one is read and written by key.
    /// </summary>
    public class Pdu_4_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Pdu_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Pdu_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Pdu_4_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Returns null when given null. Otherwise it builds a new proxy on the same agent and
            // rid, keeping the StaticTypeInfo of the proxy passed in.
            return proxy == null ? null : new Pdu_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The second argument is null for the proxy type, whereas each event type below passes the
        /// TypeInfo of the event it derives from.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu:4.0.0", null);
        public class Settings : ICloneable {
            public Settings() {
            }

            /// <summary>
            /// All eleven fields are copied. The outletPowerStateSequence reference is shared
            /// rather than duplicated, so the clone and the original see the same sequence.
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

            /// <summary>
            /// Emits the eleven keys that Decode expects. For example, SS_LASTKNOWN with the
            /// sequence [2,1] encodes as "startupState": 2 and "outletPowerStateSequence": [2,1],
            /// and decoding that restores the same values.
            /// </summary>
            public JsonObject Encode() {
                var json = new JsonObject();
                json["name"] = name;
                // Written as the enum's underlying int: 0 for SS_ON, 1 for SS_OFF and 2 for
                // SS_LASTKNOWN, by declaration order.
                json["startupState"] = (int) startupState;
                json["cycleDelay"] = cycleDelay;
                json["inRushGuardDelay"] = inRushGuardDelay;
                // The query walks the sequence to build the array. If outletPowerStateSequence is
                // null, the query throws.
                json["outletPowerStateSequence"] = new JsonArray(from _value in outletPowerStateSequence select (JsonValue) _value);
                json["powerOnDelay"] = powerOnDelay;
                json["latchingRelays"] = latchingRelays;
                json["energyPulseEnabled"] = energyPulseEnabled;
                json["energyPulsesPerKWh"] = energyPulsesPerKWh;
                json["demandUpdateInterval"] = demandUpdateInterval;
                json["demandAveragingIntervals"] = demandAveragingIntervals;
                return json;
            }

            /// <summary>
            /// Fields are looked up by key name, so keys may arrive in any order.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent) {
                var result = new Settings();
                result.name = (string) json["name"];
                // Casting an int to the enum never fails. A value such as 5 is stored as an
                // unnamed StartupState.
                result.startupState = (StartupState) (int) json["startupState"];
                result.cycleDelay = (int) json["cycleDelay"];
                result.inRushGuardDelay = (int) json["inRushGuardDelay"];
                // Copies the array's items into a new List<int>, so the settings do not share
                // storage with the JSON array.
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
            /// A new Settings, including the ones that events start with, has an empty name, SS_ON,
            /// zero numbers and false flags.
            /// </summary>
            public string name = "";
            public StartupState startupState = Pdu_4_0_0.StartupState.SS_ON;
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
        /// Holds the state of an outlet switching sequence in five fields, and each of Clone,
        /// Encode and Decode handles all five.
        /// </summary>
        public class OutletSequenceState : ICloneable {
            public OutletSequenceState() {
            }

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
            /// Uses exactly the keys that Decode reads, so a round trip keeps all five values.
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

            public static OutletSequenceState Decode(JsonObject json, Agent agent) {
                var result = new OutletSequenceState();
                result.sequenceRunning = (bool) json["sequenceRunning"];
                result.nextOutletToSwitch = (int) json["nextOutletToSwitch"];
                result.timeUntilNextSwitch = (int) json["timeUntilNextSwitch"];
                result.outletsRemaining = (int) json["outletsRemaining"];
                result.cancelableOutletsRemaining = (int) json["cancelableOutletsRemaining"];
                return result;
            }


            public bool sequenceRunning = false;
            public int nextOutletToSwitch = 0;
            public int timeUntilNextSwitch = 0;
            public int outletsRemaining = 0;
            public int cancelableOutletsRemaining = 0;
        }
        /// <summary>
        /// No values are assigned, so the members are 0, 1 and 2 in order. Settings stores and
        /// reads this number.
        /// </summary>
        public enum StartupState : int { SS_ON, SS_OFF, SS_LASTKNOWN }
        public class OutletSequenceStateChangedEvent : Event {
            /// <summary>
            /// Hides the inherited typeInfo with new, so this event reports its own type string. It
            /// derives from Event, while the other two events derive from UserEvent.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_0_0.OutletSequenceStateChangedEvent:1.0.0", Event.typeInfo);

            public OutletSequenceStateChangedEvent() {
            }

            /// <summary>
            /// Initialised to a zero-valued state, so newState is never null on a new event.
            /// </summary>
            public OutletSequenceState newState = new OutletSequenceState();
        }
        public class SettingsChangedEvent : UserEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_0_0.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);

            public SettingsChangedEvent() {
            }

            /// <summary>
            /// Both start from Settings defaults, so a freshly created event holds two non-null
            /// snapshots.
            /// </summary>
            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();
        }
        public class LoadSheddingModeChangedEvent : UserEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_0_0.LoadSheddingModeChangedEvent:1.0.0", UserEvent.typeInfo);

            public LoadSheddingModeChangedEvent() {
            }

            public bool enabled = false;
        }
    }
}
