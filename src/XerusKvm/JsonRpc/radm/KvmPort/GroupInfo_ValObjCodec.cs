/*
 * Maps a group membership record, made of a group id string and an integer position, to a flat
 * JSON object and back. The class derives straight from ValueObjectCodec, so no inherited keys are
 * written or read. MultiMonitorGroupInfo_ValObjCodec builds on it by calling these two methods
 * before handling its own fields.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using GroupInfo = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.GroupInfo JSON serializer.
	/// <para>
	/// Information details for group objects
	/// </para>
	/// </summary>
	public class GroupInfo_ValObjCodec : ValueObjectCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// A single shared instance is registered under GroupInfo's typeInfo.
			ValueObjectCodec.RegisterCodec( GroupInfo.typeInfo, new GroupInfo_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			GroupInfo obj = ( GroupInfo ) vo;
			// With groupId "A" and positionInGroup 3, these two lines add "groupId":"A" and
			// "positionInGroup":3, the same keys that DecodeValObj reads back.
			json["groupId"] = obj.groupId; // (1)
			json["positionInGroup"] = obj.positionInGroup; // rng* (3)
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
			GroupInfo obj;
			// The caller's target is reused when one is given, so a subclass codec that passes a
			// non-null target gets these two fields filled into it.
			if ( vo == null ) {
				obj = new GroupInfo();
			} else {
				obj = ( GroupInfo ) vo;
			}
			obj.groupId = ( string ) json["groupId"]; // string (4)
			// The JSON number is converted back to int here, while the string above is taken as it
			// is.
			obj.positionInGroup = ( int ) json["positionInGroup"];

			return obj;
		}
	} // end GroupInfo_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
