/*
 * Carries a user event reporting a change of front-panel privileges, registered under its own type
 * name and version and chained to the user event type info.
 */
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class FrontPanelPrivilegesChanged : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
		public FrontPanelPrivilegesChanged() : base()
		{
		}
		public static readonly TypeInfo typeInfo = new TypeInfo("security.FrontPanelPrivilegesChanged:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

		/// <summary>
		/// Both lists start empty rather than null.
		/// </summary>
		public IEnumerable<string> oldPrivileges = new List<string>();
		public IEnumerable<string> newPrivileges = new List<string>();
	}
}
