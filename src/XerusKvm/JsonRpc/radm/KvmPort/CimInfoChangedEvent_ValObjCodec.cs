/*
 * Converts an event carrying the previous and current CimInfo of a KVM port to and from one JSON
 * object. Event_ValObjCodec reads and writes the common event fields, and this class then adds the
 * two nested CimInfo objects. Both directions go through ValueObjectCodec rather than through
 * CimInfo itself. Register puts one instance into the shared table, keyed by the event's typeInfo.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using CimInfoChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfoChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfoChangedEvent JSON serializer.
	/// <para>
	/// event notifying when CIM information has changed
	/// </para>
	/// </summary>
	public class CimInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One codec instance is created here and stored under the event's typeInfo, so every
			// lookup for that type reaches this same object.
			ValueObjectCodec.RegisterCodec( CimInfoChangedEvent.typeInfo, new CimInfoChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited event fields are written into the same JSON object first, and the two
			// keys below sit beside them.
			base.EncodeValObj( json, vo );
			CimInfoChangedEvent obj = ( CimInfoChangedEvent ) vo;
			// The nested object comes from the static ValueObjectCodec.Encode, not from a method
			// on CimInfo.
			json["oldCimInfo"] = ValueObjectCodec.Encode( obj.oldCimInfo ); // structure (1)
			json["newCimInfo"] = ValueObjectCodec.Encode( obj.newCimInfo ); // structure (1)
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
			CimInfoChangedEvent obj;
			// A caller that already holds a target has it filled in place; otherwise a new event
			// is created. A target of any other type makes the cast throw.
			if ( vo == null ) {
				obj = new CimInfoChangedEvent();
			} else {
				obj = ( CimInfoChangedEvent ) vo;
			}
			base.DecodeValObj( obj, json, agent );
			// The key names must stay identical to those in EncodeValObj. Each value is cast to a
			// JSON object and decoded with CimInfo's typeInfo as the expected type, and the result
			// is cast to CimInfo.
			obj.oldCimInfo = ( Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo ) ValueObjectCodec.DecodeAs( ( JsonObject ) json["oldCimInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo.typeInfo); // structure (1)
			obj.newCimInfo = ( Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo ) ValueObjectCodec.DecodeAs( ( JsonObject ) json["newCimInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo.typeInfo); // structure (1)

			return obj;
		}
	} // end CimInfoChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
