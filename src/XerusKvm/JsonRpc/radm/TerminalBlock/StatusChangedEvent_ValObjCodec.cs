/*
 * Serializes a terminal block status change event, which carries the previous and the updated
 * Status. UserEvent_ValObjCodec covers the common user-event fields in both directions. Each
 * Status value then encodes itself into a nested JSON object, and Status.Decode rebuilds it from
 * that object using the caller's agent.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using StatusChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.StatusChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.StatusChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the status is updated
	/// </para>
	/// </summary>
	public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo.
			ValueObjectCodec.RegisterCodec( StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The base fields go into the same JSON object before oldStatus and newStatus.
			base.EncodeValObj( json, vo );
			StatusChangedEvent obj = ( StatusChangedEvent ) vo;
			// Encode is invoked on the Status value itself, so a null field throws here instead of
			// writing a JSON null.
			json["oldStatus"] = obj.oldStatus.Encode(); // class (2)
			json["newStatus"] = obj.newStatus.Encode(); // class (2)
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
			StatusChangedEvent obj;
			// The caller's target is reused when given; otherwise a new event is created and
			// returned.
			if ( vo == null ) {
				obj = new StatusChangedEvent();
			} else {
				obj = ( StatusChangedEvent ) vo;
			}
			// The inherited user-event fields are decoded first.
			base.DecodeValObj( obj, json, agent );
			// The key names must match EncodeValObj. The agent is passed through to Status.Decode
			// for each nested object.
			obj.oldStatus = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.Status.Decode( ( JsonObject ) json["oldStatus"], agent ); // structure (1)
			obj.newStatus = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock.Status.Decode( ( JsonObject ) json["newStatus"], agent ); // structure (1)

			return obj;
		}
	} // end StatusChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock
