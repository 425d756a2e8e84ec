/*
 * Serializes an event holding the old and new group membership of a port. UserEvent_ValObjCodec
 * handles the common user-event fields first. The two GroupInfo values are then encoded as nested
 * objects through ValueObjectCodec. On decode, each nested object is handed to
 * ValueObjectCodec.DecodeAs with GroupInfo's typeInfo as the expected type, and the result is cast
 * back to GroupInfo.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using GroupInfoChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfoChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfoChangedEvent JSON serializer.
	/// <para>
	/// event notifying when group information has changed
	/// </para>
	/// </summary>
	public class GroupInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo, so lookups for this event
			// type reach it.
			ValueObjectCodec.RegisterCodec( GroupInfoChangedEvent.typeInfo, new GroupInfoChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The user-event fields are written into the same JSON object first, and the two
			// nested objects are added after them.
			base.EncodeValObj( json, vo );
			GroupInfoChangedEvent obj = ( GroupInfoChangedEvent ) vo;
			// The nested objects come from the static ValueObjectCodec.Encode, not from a method
			// on GroupInfo.
			json["oldGroupInfo"] = ValueObjectCodec.Encode( obj.oldGroupInfo ); // structure (1)
			json["newGroupInfo"] = ValueObjectCodec.Encode( obj.newGroupInfo ); // structure (1)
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
			GroupInfoChangedEvent obj;
			// The given target is filled in place, or a new event is created when the caller
			// passes null.
			if ( vo == null ) {
				obj = new GroupInfoChangedEvent();
			} else {
				obj = ( GroupInfoChangedEvent ) vo;
			}
			// The inherited user-event fields are read before the two GroupInfo values.
			base.DecodeValObj( obj, json, agent );
			// The key names must match EncodeValObj exactly, or the event cannot be rebuilt from
			// its own output.
			obj.oldGroupInfo = ( Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo ) ValueObjectCodec.DecodeAs( ( JsonObject ) json["oldGroupInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo.typeInfo); // structure (1)
			obj.newGroupInfo = ( Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo ) ValueObjectCodec.DecodeAs( ( JsonObject ) json["newGroupInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo.typeInfo); // structure (1)

			return obj;
		}
	} // end GroupInfoChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
