/*
 * Proxy for an analog modem. It declares only what the files use: the constructors, StaticCast,
 * its typeInfo and the dial-in events that JsonRpc/serial/AnalogModem encodes and decodes.
 * DialInEvent carries the calling number; CallReceivedEvent and CallEndedEvent derive from it, and
 * CallEndedEvent adds whether the remote side hung up.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;

namespace Com.Jalsarix.XerusKvm.Idl.serial
{
	public class AnalogModem : ObjectProxy
	{
		public AnalogModem(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
		{
		}

		public AnalogModem(Agent agent, string rid) : this(agent, rid, typeInfo)
		{
		}

		public static new AnalogModem StaticCast(ObjectProxy proxy)
		{
			return proxy == null ? null : new AnalogModem(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		public static new readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem:1.0.0", null);

		public class DialInEvent : Event
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.DialInEvent:1.0.0", Event.typeInfo);
			public string number = "";
		}

		public class CallReceivedEvent : DialInEvent
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.CallReceivedEvent:1.0.0", DialInEvent.typeInfo);
		}

		public class CallEndedEvent : DialInEvent
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.CallEndedEvent:1.0.0", DialInEvent.typeInfo);
			public bool disconnectedRemotely = false;
		}
	}
}
