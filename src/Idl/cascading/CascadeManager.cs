// Written for the SDK: cascading.CascadeManager:1.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.cascading {
    using System;
    /// <summary>
    /// Proxy for cascading.CascadeManager:1.0.0. Apart from the constructors and StaticCast, it
    /// only holds the two link unit events.
    /// </summary>
    public class CascadeManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        public CascadeManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public CascadeManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Returns null for a null proxy. Otherwise it returns a new CascadeManager sharing the
        /// proxy's Agent, Rid and StaticTypeInfo, so the type info kept is the source's, not
        /// typeInfo below.
        /// </summary>
        public static CascadeManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new CascadeManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("cascading.CascadeManager:1.0.0", null);
        public class LinkUnitAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// linkId and host start as 0 and the empty string, so an event built by hand but never
            /// filled reads as link 0 with no host.
            /// </summary>
            public int linkId = 0;
            public string host = "";

            public LinkUnitAddedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("cascading.CascadeManager.LinkUnitAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Has the same two fields as LinkUnitAddedEvent; only the type name string tells a release
        /// from an addition.
        /// </summary>
        public class LinkUnitReleasedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int linkId = 0;
            public string host = "";

            public LinkUnitReleasedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("cascading.CascadeManager.LinkUnitReleasedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
