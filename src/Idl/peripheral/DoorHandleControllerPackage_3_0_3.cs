// Written for the SDK: peripheral.DoorHandleControllerPackage:3.0.3, with the events its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Proxy for a remote object reached through agent and named by rid; it carries two event types
    /// and no calls.
    /// </summary>
    public class DoorHandleControllerPackage_3_0_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DoorHandleControllerPackage_3_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the static typeInfo, which is set before any constructor runs.
        /// </summary>
        public DoorHandleControllerPackage_3_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DoorHandleControllerPackage_3_0_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null gives null; otherwise the new proxy keeps the source's Agent, Rid and
            // StaticTypeInfo.
            return proxy == null ? null : new DoorHandleControllerPackage_3_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DoorHandleControllerPackage:3.0.3", null);
        public class MechanicallyUnlockedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Every field has a non-null default, a fresh PackageInfo_3_0_0, channel 0 and empty
            /// names, so a handler reading an unset event sees these rather than null.
            /// </summary>
            public Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0 packageInfo = new Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0();
            public int channel = 0;
            public string doorStateName = "";
            public string doorHandleName = "";
            public string doorLockName = "";

            public MechanicallyUnlockedEvent() {
            }
            /// <summary>
            /// Named under this package type with its own version 1.0.0, and chained to Event's
            /// TypeInfo.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class DoorForcedOpenEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Same fields and defaults as MechanicallyUnlockedEvent; only the type and its
            /// TypeInfo name tell the two apart.
            /// </summary>
            public Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0 packageInfo = new Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0();
            public int channel = 0;
            public string doorStateName = "";
            public string doorHandleName = "";
            public string doorLockName = "";

            public DoorForcedOpenEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
