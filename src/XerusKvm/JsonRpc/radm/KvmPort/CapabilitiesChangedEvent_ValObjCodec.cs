/*
 * Serializes an event that pairs the previous and current Capabilities of a KVM port.
 * Event_ValObjCodec first handles the common event fields. Each Capabilities value then encodes
 * itself into a nested JSON object. On decode, Capabilities.Decode rebuilds each one from its
 * nested object, given the same agent.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using CapabilitiesChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CapabilitiesChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CapabilitiesChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the KVM port capabilities changed
	/// </para>
	/// </summary>
	public class CapabilitiesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo.
			ValueObjectCodec.RegisterCodec( CapabilitiesChangedEvent.typeInfo, new CapabilitiesChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited event fields go into the same JSON object before the two nested
			// objects.
			base.EncodeValObj( json, vo );
			CapabilitiesChangedEvent obj = ( CapabilitiesChangedEvent ) vo;
			// Encode is called on the value itself rather than through ValueObjectCodec, so a null
			// field throws here.
			json["oldCapabilities"] = obj.oldCapabilities.Encode(); // class (2)
			json["newCapabilities"] = obj.newCapabilities.Encode(); // class (2)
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
			CapabilitiesChangedEvent obj;
			if ( vo == null ) {
				obj = new CapabilitiesChangedEvent();
			} else {
				obj = ( CapabilitiesChangedEvent ) vo;
			}
			// The base fields are decoded before the two Capabilities fields are filled.
			base.DecodeValObj( obj, json, agent );
			// The key names mirror EncodeValObj. The agent is passed on, so nested decoding uses
			// the same proxy as the event.
			obj.oldCapabilities = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Capabilities.Decode( ( JsonObject ) json["oldCapabilities"], agent ); // structure (1)
			obj.newCapabilities = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Capabilities.Decode( ( JsonObject ) json["newCapabilities"], agent ); // structure (1)

			return obj;
		}
	} // end CapabilitiesChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
