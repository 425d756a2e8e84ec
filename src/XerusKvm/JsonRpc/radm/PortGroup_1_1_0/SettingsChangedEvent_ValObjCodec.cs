/*
 * Serializes a port group settings change event holding the previous and new Settings.
 * UserEvent_ValObjCodec handles the common user-event fields in both directions. The two Settings
 * values are written as nested JSON objects by their own Encode method, and on decode
 * Settings.Decode rebuilds each one, given the same agent.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using SettingsChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.SettingsChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0 {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.SettingsChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the settings have changed
	/// </para>
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo.
			ValueObjectCodec.RegisterCodec( SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited user-event fields go into the same JSON object before oldSettings and
			// newSettings.
			base.EncodeValObj( json, vo );
			SettingsChangedEvent obj = ( SettingsChangedEvent ) vo;
			// Encode is called directly on each Settings value, so a null field throws here.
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
			// The given target is reused, or a new event is created when null is passed.
			if ( vo == null ) {
				obj = new SettingsChangedEvent();
			} else {
				obj = ( SettingsChangedEvent ) vo;
			}
			// The base fields are read before the settings pair.
			base.DecodeValObj( obj, json, agent );
			// The key names mirror EncodeValObj, and the agent is passed on to each nested decode.
			obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.Settings.Decode( ( JsonObject ) json["oldSettings"], agent ); // structure (1)
			obj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.Settings.Decode( ( JsonObject ) json["newSettings"], agent ); // structure (1)

			return obj;
		}
	} // end SettingsChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0
