/*
 * Turns an event naming the newly active USB profile and its numeric key into JSON and back.
 * Event_ValObjCodec handles the shared event fields first in each direction. This class then
 * writes or reads its two flat values under matching key names.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using ActiveUsbProfileChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.ActiveUsbProfileChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.ActiveUsbProfileChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the active USB profile has changed
	/// </para>
	/// </summary>
	public class ActiveUsbProfileChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo, so lookups by that type reach
			// this codec.
			ValueObjectCodec.RegisterCodec( ActiveUsbProfileChangedEvent.typeInfo, new ActiveUsbProfileChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited event fields go into the same object first, and the profile keys are
			// added next to them.
			base.EncodeValObj( json, vo );
			ActiveUsbProfileChangedEvent obj = ( ActiveUsbProfileChangedEvent ) vo;
			json["profileName"] = obj.profileName; // (1)
			// profileKey is a long, but LightJson keeps numbers as doubles, so a key larger in
			// magnitude than 2^53 may not come back unchanged.
			json["profileKey"] = obj.profileKey; // longrng* (3)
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
			ActiveUsbProfileChangedEvent obj;
			// The given target is reused, or a new event is created when none is passed. A target
			// of another type makes the cast throw.
			if ( vo == null ) {
				obj = new ActiveUsbProfileChangedEvent();
			} else {
				obj = ( ActiveUsbProfileChangedEvent ) vo;
			}
			base.DecodeValObj( obj, json, agent );
			obj.profileName = ( string ) json["profileName"]; // string (4)
			// The value is read back under the same key name that EncodeValObj writes.
			obj.profileKey = ( long ) json["profileKey"]; // longrng (2)

			return obj;
		}
	} // end ActiveUsbProfileChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
