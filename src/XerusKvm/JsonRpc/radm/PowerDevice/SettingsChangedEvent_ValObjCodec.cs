/*
 * Serializes a power device settings change event made of the previous and new Settings.
 * UserEvent_ValObjCodec handles the common user-event fields first. Each Settings value then
 * writes itself as a nested JSON object under oldSettings or newSettings, and Settings.Decode
 * reads it back with the same agent.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using SettingsChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.SettingsChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDevice {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.SettingsChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the settings have changed
	/// </para>
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under this event's typeInfo.
			ValueObjectCodec.RegisterCodec( SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited user-event fields are written before the settings pair, in the same
			// JSON object.
			base.EncodeValObj( json, vo );
			SettingsChangedEvent obj = ( SettingsChangedEvent ) vo;
			// Encode is called on the value itself, not through ValueObjectCodec, so a null
			// Settings throws here.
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
			// A supplied target is cast and filled; null makes a new event.
			if ( vo == null ) {
				obj = new SettingsChangedEvent();
			} else {
				obj = ( SettingsChangedEvent ) vo;
			}
			// The user-event fields are decoded first.
			base.DecodeValObj( obj, json, agent );
			// The key names mirror EncodeValObj. Each nested object is rebuilt by Settings.Decode
			// with the caller's agent.
			obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings.Decode( ( JsonObject ) json["oldSettings"], agent ); // structure (1)
			obj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings.Decode( ( JsonObject ) json["newSettings"], agent ); // structure (1)

			return obj;
		}
	} // end SettingsChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDevice
