// Written for the SDK: pdumodel.OutletGroupManager:1.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OutletGroupManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes agent, rid and ti to the base proxy unchanged, which lets StaticCast keep the
        /// type info of the proxy it rewraps.
        /// </summary>
        public OutletGroupManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public OutletGroupManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// A null proxy gives null. Otherwise it returns a new proxy on the same Agent and Rid with
        /// the source's StaticTypeInfo, with no remote call and no type check.
        /// </summary>
        public static OutletGroupManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new OutletGroupManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroupManager:1.0.0", null);
        public class GroupCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            public int uniqueId = 0;
            /// <summary>
            /// group is null until decoding supplies a proxy. The event refers to the unversioned
            /// OutletGroup and its Settings.
            /// </summary>
            public OutletGroup group = null;
            /// <summary>
            /// settings starts as a Settings over an empty JsonObject, so it is not null on a new
            /// event.
            /// </summary>
            public OutletGroup.Settings settings = new OutletGroup.Settings();

            public GroupCreatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager.GroupCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Carries id, uniqueId and settings but no group proxy, unlike the created event.
        /// </summary>
        public class GroupDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            public int uniqueId = 0;
            public OutletGroup.Settings settings = new OutletGroup.Settings();

            public GroupDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager.GroupDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
