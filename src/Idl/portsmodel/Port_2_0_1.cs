// Written for the SDK: portsmodel.Port 2.0.1, with the event that its codec reads
namespace Com.Jalsarix.Idl.portsmodel {
    using System;
    public class Port_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Port_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Without a type info argument, the proxy takes this class's typeInfo, the 2.0.1 name.
        /// </summary>
        public Port_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Port_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null stays null; otherwise the copy keeps the source proxy's agent, rid and
            // StaticTypeInfo.
            return proxy == null ? null : new Port_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("portsmodel.Port:2.0.1", null);
        /// <summary>
        /// Holds proxies for the device before and after a change.
        /// </summary>
        public class DeviceChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both proxies start null until set, so a reader must allow for a missing old or new
            /// device.
            /// </summary>
            public Com.Jalsarix.JsonRpc.ObjectProxy oldDevice = null;
            public Com.Jalsarix.JsonRpc.ObjectProxy newDevice = null;

            public DeviceChangedEvent() {
            }
            /// <summary>
            /// Declared new to hide the inherited Event.typeInfo, and names it as parent, so this
            /// type sits under Event.
            /// </summary>
            public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("portsmodel.Port_2_0_1.DeviceChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
