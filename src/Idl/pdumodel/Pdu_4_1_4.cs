// Written for the SDK: pdumodel.Pdu:4.1.4, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Pdu_4_1_4 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Pdu_4_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Pdu_4_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Pdu_4_1_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Pdu_4_1_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu:4.1.4", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new Pdu_4_1_4.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Pdu_4_1_4.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Pdu_4_1_4.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class OutletSequenceState : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public OutletSequenceState() {
            }
            public object Clone() {
                return new Pdu_4_1_4.OutletSequenceState { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Pdu_4_1_4.OutletSequenceState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Pdu_4_1_4.OutletSequenceState { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Pdu_4_1_4.Settings oldSettings = new Pdu_4_1_4.Settings();
            public Pdu_4_1_4.Settings newSettings = new Pdu_4_1_4.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_1_4.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class LoadSheddingModeChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public bool enabled = false;

            public LoadSheddingModeChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_1_4.LoadSheddingModeChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class OutletSequenceStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Pdu_4_1_4.OutletSequenceState newState = new Pdu_4_1_4.OutletSequenceState();

            public OutletSequenceStateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Pdu_4_1_4.OutletSequenceStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
