/*
 * Converts a USB profiles change event, whose payload is the full new list of UsbProfile values,
 * to and from JSON. UserEvent_ValObjCodec covers the common fields. The list becomes a JSON array
 * in which each profile encodes itself as one element, and decoding rebuilds every element with
 * UsbProfile.Decode, keeping the array's order.
 */
#pragma warning disable 0108
using UsbProfilesChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfilesChangedEvent; // The codec names the type it converts by this short alias.
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using System.Linq;
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfilesChangedEvent JSON serializer.
	/// <para>
	/// Event to notify clients an update of USB profiles.
	/// </para>
	/// </summary>
	public class UsbProfilesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo.
			ValueObjectCodec.RegisterCodec( UsbProfilesChangedEvent.typeInfo, new UsbProfilesChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The user-event fields are written first.
			base.EncodeValObj( json, vo );
			UsbProfilesChangedEvent obj = ( UsbProfilesChangedEvent ) vo;
			// Profiles are encoded in list order, and each is cast to JsonValue to fit the array.
			// An empty list writes an empty array, and a null list throws.
			json["newUsbProfiles"] = new JsonArray( obj.newUsbProfiles.Select( _value => ( JsonValue ) _value.Encode() ) ); // class (2)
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
			UsbProfilesChangedEvent obj;
			// A supplied target is filled in place or a new event is created. Its list is replaced
			// below rather than merged.
			if ( vo == null ) {
				obj = new UsbProfilesChangedEvent();
			} else {
				obj = ( UsbProfilesChangedEvent ) vo;
			}
			// The inherited fields are decoded before the array.
			base.DecodeValObj( obj, json, agent );
			// Each element is cast to a JSON object and decoded with the agent. The resulting new
			// List has the same length and order as the JSON array.
			obj.newUsbProfiles = new List<Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile>( json["newUsbProfiles"].AsJsonArray.Select( _value => Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile.Decode((JsonObject)_value, agent) ) ); // structure (1)

			return obj;
		}
	} // end UsbProfilesChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
