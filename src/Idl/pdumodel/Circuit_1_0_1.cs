// Written for the SDK: pdumodel.Circuit:1.0.1, with the types that its users and codecs read
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.Idl._event;
using Com.Jalsarix.Idl.sensors;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Circuit_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Circuit_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Circuit_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Circuit_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Circuit_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Circuit:1.0.1", null);
        public class Settings : ICloneable {
            public string name = "";
            public int rating = 0;
            public int ctRating = 0;
            public IEnumerable<Circuit_1_0_1.PoleSettings> poleSettings = new List<Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.PoleSettings>();

            public Settings() {
            }

            /// <summary>
            /// The name, rating and ctRating are copied, but poleSettings is the same collection
            /// object. Changing a PoleSettings element through the clone therefore changes it in
            /// the original too.
            /// </summary>
            public object Clone() {
                Circuit_1_0_1.Settings cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Settings();
                cfg.name = name;
                cfg.rating = rating;
                cfg.ctRating = ctRating;
                cfg.poleSettings = poleSettings;
                return cfg;
            }

            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["name"] = name;
                json["rating"] = rating;
                json["ctRating"] = ctRating;
                // Each pole entry is encoded in sequence order into one JSON array, and
                // poleSettings must not be null because Select throws ArgumentNullException on a
                // null source. For example, name "A", rating 16, ctRating 0 and one pole on
                // channel 0 give
                // {"name":"A","rating":16,"ctRating":0,"poleSettings":[{"line":n,"meterChannel":0}]},
                // where n is that pole's line number.
                json["poleSettings"] = new JsonArray(this.poleSettings.Select(_value => (JsonValue)_value.Encode()));
                return json;
            }

            public static Circuit_1_0_1.Settings Decode(JsonObject json, Agent agent) {
                Circuit_1_0_1.Settings value = new Circuit_1_0_1.Settings();
                value.name = (string)json["name"];
                value.rating = (int)json["rating"];
                value.ctRating = (int)json["ctRating"];
                // Wrapping the lazy Select in a new List makes every element decode now. A
                // malformed pole entry therefore throws from this Decode and not later when the
                // list is read. An empty JSON array gives an empty list.
                value.poleSettings = new List<Circuit_1_0_1.PoleSettings>(json["poleSettings"].AsJsonArray.Select(_value => Circuit_1_0_1.PoleSettings.Decode((JsonObject)_value, agent)));
                return value;
            }
        }
        public class Config : ICloneable {
            public int position = 0;
            public Circuit_1_0_1.Type type = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Type.ONE_PHASE_LN;

            public Config() {
            }

            public object Clone() {
                Circuit_1_0_1.Config cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Config();
                cfg.position = position;
                cfg.type = type;
                return cfg;
            }

            /// <summary>
            /// Writes both fields as integers, the enum by its number, so position 3 with
            /// THREE_PHASE gives {"position":3,"type":3}.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["position"] = position;
                json["type"] = (int)type;
                return json;
            }

            /// <summary>
            /// Both keys must be present in the object. The type number is cast straight to the
            /// enum, so a number outside 0 to 3 is kept as an unnamed enum value and not rejected.
            /// </summary>
            public static Circuit_1_0_1.Config Decode(JsonObject json, Agent agent) {
                Circuit_1_0_1.Config value = new Circuit_1_0_1.Config();
                value.position = (int)json["position"];
                value.type = (Circuit_1_0_1.Type)(int)json["type"];
                return value;
            }
        }
        public class PoleSettings : ICloneable {
            public PowerLine_3_0_0 line = PowerLine_3_0_0.L1;
            public int meterChannel = 0;

            public PoleSettings() {
            }

            public object Clone() {
                Circuit_1_0_1.PoleSettings cfg = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.PoleSettings();
                cfg.line = line;
                cfg.meterChannel = meterChannel;
                return cfg;
            }

            /// <summary>
            /// The line is written as its enum number and the channel as a plain integer, matching
            /// what Decode reads back.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["line"] = (int)line;
                json["meterChannel"] = meterChannel;
                return json;
            }

            public static Circuit_1_0_1.PoleSettings Decode(JsonObject json, Agent agent) {
                Circuit_1_0_1.PoleSettings value = new Circuit_1_0_1.PoleSettings();
                // The line number is cast back to the enum without a range check, the same way
                // Config.Decode treats the circuit type.
                value.line = (PowerLine_3_0_0)(int)json["line"];
                value.meterChannel = (int)json["meterChannel"];
                return value;
            }
        }
        public enum Type {
            ONE_PHASE_LN = 0,
            ONE_PHASE_LL = 1,
            ONE_PHASE_LLN = 2,
            THREE_PHASE = 3,
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Chains this event's descriptor to UserEvent's, so the event is typed as a kind of
            /// UserEvent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Circuit_1_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Circuit_1_0_1.Settings oldSettings = new Circuit_1_0_1.Settings();
            public Circuit_1_0_1.Settings newSettings = new Circuit_1_0_1.Settings();

            public SettingsChangedEvent() {
            }
        }
    }
}
