/*
 * Proxy for the bulk configuration object. It declares only what the files use: the constructors,
 * StaticCast, its typeInfo and the three events that JsonRpc/bulkcfg/BulkConfiguration_1_0_2
 * encodes and decodes (SavedEvent and RestoredEvent carry an isBackup flag).
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.bulkcfg
{
	public class BulkConfiguration_1_0_2 : ObjectProxy
	{
		public BulkConfiguration_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
		{
		}

		public BulkConfiguration_1_0_2(Agent agent, string rid) : this(agent, rid, typeInfo)
		{
		}

		public static new BulkConfiguration_1_0_2 StaticCast(ObjectProxy proxy)
		{
			return proxy == null ? null : new BulkConfiguration_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		public static new readonly TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration:1.0.2", null);

		public class SettingsChangedEvent : UserEvent
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);
		}

		public class SavedEvent : UserEvent
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.SavedEvent:1.0.0", UserEvent.typeInfo);
			public bool isBackup = false;
		}

		public class RestoredEvent : UserEvent
		{
			public static new readonly TypeInfo typeInfo = new TypeInfo("bulkcfg.BulkConfiguration.RestoredEvent:1.0.0", UserEvent.typeInfo);
			public bool isBackup = false;
		}
	}
}
