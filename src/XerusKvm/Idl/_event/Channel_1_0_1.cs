/*
 * Proxy for an event channel, as Service_1_0_1.createChannel returns it and destroyChannel takes
 * it back. It declares only what those calls use: the constructors, StaticCast and its typeInfo.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl._event {

	public class Channel_1_0_1 : ObjectProxy {

		public static readonly new TypeInfo typeInfo = new TypeInfo("event.Channel:1.0.1", null);

		public Channel_1_0_1(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) { }

		public Channel_1_0_1(Agent agent, String rid) : this(agent, rid, typeInfo) { }

		public static new Channel_1_0_1 StaticCast(ObjectProxy proxy) {
			return (proxy == null) ? null : new Channel_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}
	}
}
