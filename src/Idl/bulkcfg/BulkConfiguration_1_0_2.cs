// Written for the SDK: bulkcfg.BulkConfiguration:1.0.2, with the events that its codecs read, as on the KVM side
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.bulkcfg {
    using System;
    /// <summary>
    /// Proxy for a remote object of type bulkcfg.BulkConfiguration:1.0.2, reached through an Agent
    /// and a resource id. It adds no calls, only the event classes nested below and the type name
    /// they hang from.
    /// </summary>
    public class BulkConfiguration_1_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public BulkConfiguration_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public BulkConfiguration_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Wraps any proxy again under this type, keeping its Agent, Rid and StaticTypeInfo as they
        /// are. A null proxy gives null, and nothing here checks the remote type.
        /// </summary>
        public static BulkConfiguration_1_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new BulkConfiguration_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("bulkcfg.BulkConfiguration:1.0.2", null);
        /// <summary>
        /// Has no fields of its own, so only its type name, chained to UserEvent's, marks it apart.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public SettingsChangedEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class SavedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Stays false until a decoder sets it. SavedEvent and RestoredEvent both carry this
            /// one flag and differ only in their type name.
            /// </summary>
            public bool isBackup = false;

            public SavedEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.SavedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class RestoredEvent : Com.Jalsarix.Idl._event.UserEvent {
            public bool isBackup = false;

            public RestoredEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.RestoredEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
