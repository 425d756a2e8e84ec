/*
 * Converts a terminal block settings change event, which holds the previous and the new Settings,
 * to and from JSON. UserEvent_ValObjCodec reads and writes the common user-event fields. Each
 * Settings value encodes itself into a nested object, and Settings.Decode rebuilds it using the
 * same agent. Both directions process the old value before the new one.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using SettingsChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.SettingsChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.SettingsChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the settings have changed
	/// </para>
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo in the shared table.
			ValueObjectCodec.RegisterCodec( SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The user-event fields are written first into the same JSON object.
			base.EncodeValObj( json, vo );
			SettingsChangedEvent obj = ( SettingsChangedEvent ) vo;
			// Encode is called directly on the Settings value, so a null oldSettings or
			// newSettings throws here.
			json["oldSettings"] = obj.oldSettings.Encode(); // class (2)
			json["newSettings"] = obj.newSettings.Encode(); // class (2)
		}
		/// <summary>
		/// If 'vo'(target object for writing decoded data into) is null, a new object is created for decoded data.
		/// The target instance is passed to this method by the caller(Agent or a containning object). If the target is
		/// not already created, then create one and return it.
		/// </summary>
		/// <param name="vo">if this arg is null, new VO instance of the associated type is created and returned</param>
		/// <param name="json">source JSON object</param>
		/// <param name="agent">proxy related to this codec</param>
		/// <returns>decoded VO instance which is the same as a parameter 'vo'</returns>
		public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
			SettingsChangedEvent obj;
			// A non-null target is cast and filled in place, and null makes a new event.
			if ( vo == null ) {
				obj = new SettingsChangedEvent();
			} else {
				obj = ( SettingsChangedEvent ) vo;
			}
			// The inherited fields are decoded before the settings pair.
			base.DecodeValObj( obj, json, agent );
			// Each key is read as a JSON object and passed with the agent to Settings.Decode. The
			// key names mirror EncodeValObj.
			obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.Settings.Decode( ( JsonObject ) json["oldSettings"], agent ); // structure (1)
			obj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.Settings.Decode( ( JsonObject ) json["newSettings"], agent ); // structure (1)

			return obj;
		}
	} // end SettingsChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock
