/*
 * Converts a temperature change event, which carries only the new TemperatureReading, to and from
 * JSON. Event_ValObjCodec handles the common event fields first. The reading then encodes itself
 * into a nested object under newReading, and TemperatureReading.Decode rebuilds it with the
 * caller's agent.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using TemperatureChangedEvent = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.TemperatureChangedEvent; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.TemperatureChangedEvent JSON serializer.
	/// <para>
	/// event notifying when the temperature changes
	/// </para>
	/// </summary>
	public class TemperatureChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under the event's typeInfo, so lookups for this event
			// type reach it.
			ValueObjectCodec.RegisterCodec( TemperatureChangedEvent.typeInfo, new TemperatureChangedEvent_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The inherited event fields are written into the same JSON object before the reading.
			base.EncodeValObj( json, vo );
			TemperatureChangedEvent obj = ( TemperatureChangedEvent ) vo;
			// Encode is called on the reading itself, so a null newReading throws here instead of
			// writing a JSON null.
			json["newReading"] = obj.newReading.Encode(); // class (2)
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
			TemperatureChangedEvent obj;
			// A given target is cast and filled; null makes a new event.
			if ( vo == null ) {
				obj = new TemperatureChangedEvent();
			} else {
				obj = ( TemperatureChangedEvent ) vo;
			}
			// The base event fields are decoded before the reading.
			base.DecodeValObj( obj, json, agent );
			// The key name matches EncodeValObj. The value is read as a JSON object and decoded
			// with the same agent.
			obj.newReading = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.TemperatureReading.Decode( ( JsonObject ) json["newReading"], agent ); // structure (1)

			return obj;
		}
	} // end TemperatureChangedEvent_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
