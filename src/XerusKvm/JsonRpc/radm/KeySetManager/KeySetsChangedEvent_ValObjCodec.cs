/*
 * Converts a key set change event, whose payload is the complete new list of KeySet values, to and
 * from JSON. UserEvent_ValObjCodec handles the common fields. The list becomes a JSON array in
 * which each KeySet encodes itself as one element, and decoding maps every element back through
 * KeySet.Decode in the same order.
 */
#pragma warning disable 0108
using KeySetsChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KeySetManager.KeySetsChangedEvent; // The codec names the type it converts by this short alias.
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using System.Linq;
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KeySetManager {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KeySetManager.KeySetsChangedEvent JSON serializer.
	/// <para>
	/// Event to notify clients an update of key sets.
	/// </para>
	/// </summary>
	public class KeySetsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo.
			ValueObjectCodec.RegisterCodec( KeySetsChangedEvent.typeInfo, new KeySetsChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The user-event fields are written first into the same object.
			base.EncodeValObj( json, vo );
			KeySetsChangedEvent obj = ( KeySetsChangedEvent ) vo;
			// Each KeySet is encoded in list order and cast to JsonValue so that the array can
			// hold it. An empty list gives an empty array, and a null list throws.
			json["newKeySets"] = new JsonArray( obj.newKeySets.Select( _value => ( JsonValue ) _value.Encode() ) ); // class (2)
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
			KeySetsChangedEvent obj;
			// The given target is reused or a new event is created. Either way, newKeySets is
			// replaced below rather than appended to.
			if ( vo == null ) {
				obj = new KeySetsChangedEvent();
			} else {
				obj = ( KeySetsChangedEvent ) vo;
			}
			// The base fields are decoded before the array.
			base.DecodeValObj( obj, json, agent );
			// Each array element is cast to a JSON object and decoded with the agent into a new
			// List that keeps the array order. Three elements give a three-item list.
			obj.newKeySets = new List<Com.Jalsarix.XerusKvm.Idl.radm.KeySetManager.KeySet>( json["newKeySets"].AsJsonArray.Select( _value => Com.Jalsarix.XerusKvm.Idl.radm.KeySetManager.KeySet.Decode((JsonObject)_value, agent) ) ); // structure (1)

			return obj;
		}
	} // end KeySetsChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KeySetManager
