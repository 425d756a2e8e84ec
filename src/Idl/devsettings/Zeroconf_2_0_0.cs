// Written for the SDK: devsettings.Zeroconf:2.0.0, with the types that its codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.devsettings {
    using System;
    /// <summary>
    /// Proxy for devsettings.Zeroconf:2.0.0. Unlike Zeroconf 1.0.0, its Settings is decoded into
    /// typed fields instead of a kept JsonObject.
    /// </summary>
    public class Zeroconf_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Zeroconf_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Zeroconf_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Zeroconf_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Zeroconf_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("devsettings.Zeroconf:2.0.0", null);
        // The fields of devsettings.Zeroconf 2.0.0 Settings, as the KVM side's Zeroconf_2_0_0 lists them.
        public class Settings : System.ICloneable {
            public bool mdnsEnabled = false;
            public bool llmnrEnabled = false;

            public Settings() {
            }
            /// <summary>
            /// Both fields are bools, so the clone is fully independent of the original.
            /// </summary>
            public object Clone() {
                return new Zeroconf_2_0_0.Settings { mdnsEnabled = this.mdnsEnabled, llmnrEnabled = this.llmnrEnabled };
            }
            /// <summary>
            /// Builds a fresh object on each call, holding just these two keys. For example,
            /// mdnsEnabled true and llmnrEnabled false give {"mdnsEnabled": true, "llmnrEnabled":
            /// false}.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["mdnsEnabled"] = mdnsEnabled;
                json["llmnrEnabled"] = llmnrEnabled;
                return json;
            }
            /// <summary>
            /// Reads the same two keys Encode writes, so Decode(Encode(s)) gives back the values of
            /// s. The agent is not read, and any other key in json is dropped.
            /// </summary>
            public static Zeroconf_2_0_0.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Zeroconf_2_0_0.Settings { mdnsEnabled = (bool)json["mdnsEnabled"], llmnrEnabled = (bool)json["llmnrEnabled"] };
            }
        }
        /// <summary>
        /// Both settings start as new Settings with both flags false, so an unfilled event shows no
        /// change between old and new.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Zeroconf_2_0_0.Settings oldSettings = new Zeroconf_2_0_0.Settings();
            public Zeroconf_2_0_0.Settings newSettings = new Zeroconf_2_0_0.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Zeroconf_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
