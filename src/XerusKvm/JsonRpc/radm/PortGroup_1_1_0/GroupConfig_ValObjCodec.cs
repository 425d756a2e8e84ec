/*
 * Forms the base JSON mapping for port-group configuration, which has no fields of its own.
 * Encoding adds no keys, and decoding only supplies the target instance.
 * MultiMonitorConfig_ValObjCodec derives from it and calls both methods before it handles its own
 * keys.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using GroupConfig = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.GroupConfig; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0 {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.PortGroup_1_1_0.GroupConfig JSON serializer.
	/// </summary>
	public class GroupConfig_ValObjCodec : ValueObjectCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// One instance is registered under GroupConfig's typeInfo.
			ValueObjectCodec.RegisterCodec( GroupConfig.typeInfo, new GroupConfig_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// No keys are added to json here, so a subclass that calls this method first finds the
			// object unchanged.
			GroupConfig obj = ( GroupConfig ) vo;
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
			GroupConfig obj;
			// A given target is returned as it is, and null yields a new GroupConfig. No values
			// are read from json either way.
			if ( vo == null ) {
				obj = new GroupConfig();
			} else {
				obj = ( GroupConfig ) vo;
			}

			return obj;
		}
	} // end GroupConfig_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup_1_1_0
