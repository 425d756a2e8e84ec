// Written for the SDK: pdumodel.OutletGroupManager:1.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OutletGroupManager_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Forwards agent, rid and ti to the base proxy, so StaticCast can reuse the type info of
        /// the proxy it wraps.
        /// </summary>
        public OutletGroupManager_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public OutletGroupManager_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null. Any other proxy becomes a new proxy on the same Agent and Rid with the
        /// source's StaticTypeInfo, with no remote call or type check.
        /// </summary>
        public static OutletGroupManager_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new OutletGroupManager_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroupManager:1.0.1", null);
        public class GroupCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            public int uniqueId = 0;
            /// <summary>
            /// group is null until decoded. This manager version works with OutletGroup_1_0_1
            /// rather than the unversioned OutletGroup.
            /// </summary>
            public OutletGroup_1_0_1 group = null;
            /// <summary>
            /// settings starts as an OutletGroup_1_0_1 Settings over an empty JsonObject, so it is
            /// not null on a new event.
            /// </summary>
            public OutletGroup_1_0_1.Settings settings = new OutletGroup_1_0_1.Settings();

            public GroupCreatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_0_1.GroupCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Has no group field. Only id, uniqueId and the settings identify the deleted group.
        /// </summary>
        public class GroupDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            public int uniqueId = 0;
            public OutletGroup_1_0_1.Settings settings = new OutletGroup_1_0_1.Settings();

            public GroupDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroupManager_1_0_1.GroupDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
