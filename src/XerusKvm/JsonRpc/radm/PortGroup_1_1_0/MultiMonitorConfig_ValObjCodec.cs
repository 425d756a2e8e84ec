/*
 * Maps a multi-monitor layout configuration, a column count and the index of the primary monitor,
 * to JSON and back. Its base, GroupConfig_ValObjCodec, adds no keys, so the two classes together
 * write only these two. For example, columnCount 2 and primaryIndex 0 add "columnCount":2 and
 * "primaryIndex":0.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using MultiMonitorConfig = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.MultiMonitorConfig; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0 {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.MultiMonitorConfig JSON serializer.
	/// </summary>
	public class MultiMonitorConfig_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0.GroupConfig_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// An instance is registered under MultiMonitorConfig's typeInfo, separate from the
			// GroupConfig entry.
			ValueObjectCodec.RegisterCodec( MultiMonitorConfig.typeInfo, new MultiMonitorConfig_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The base writes nothing, but it is still called first so that both directions keep
			// the same order.
			base.EncodeValObj( json, vo );
			MultiMonitorConfig obj = ( MultiMonitorConfig ) vo;
			json["columnCount"] = obj.columnCount; // rng (1)
			// primaryIndex is written as a plain JSON number.
			json["primaryIndex"] = obj.primaryIndex; // enum* (2)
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
			MultiMonitorConfig obj;
			// A supplied target is filled in place; otherwise a new config is created.
			if ( vo == null ) {
				obj = new MultiMonitorConfig();
			} else {
				obj = ( MultiMonitorConfig ) vo;
			}
			base.DecodeValObj( obj, json, agent );
			// Both values are read back as int under the key names used by EncodeValObj.
			obj.columnCount = ( int ) json["columnCount"]; // rng* (3)
			obj.primaryIndex = ( int ) json["primaryIndex"];

			return obj;
		}
	} // end MultiMonitorConfig_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0
