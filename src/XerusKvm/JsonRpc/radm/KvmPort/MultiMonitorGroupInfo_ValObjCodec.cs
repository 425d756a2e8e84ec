/*
 * Extends the group membership JSON mapping with where a monitor sits: a primary flag and a
 * horizontal and vertical position. The class inherits from GroupInfo_ValObjCodec, so each
 * direction first handles groupId and positionInGroup and then the three monitor fields. The
 * result is one flat JSON object with five keys, not a nested one.
 */
#pragma warning disable 0108
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using LightJson;
using MultiMonitorGroupInfo = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.MultiMonitorGroupInfo; // The codec names the type it converts by this short alias.
// enable <c> tags in doc comment to consume longer doc texts w/o warning
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
	/// <summary>
	/// Codec for Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.MultiMonitorGroupInfo JSON serializer.
	/// <para>
	/// monitor information details for group objects
	/// </para>
	/// </summary>
	public class MultiMonitorGroupInfo_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort.GroupInfo_ValObjCodec {
		/// <summary>
		/// Register this codec implementation to a global codec lookup table.
		/// </summary>
		public static new void Register() {
			// This registers an instance under MultiMonitorGroupInfo's typeInfo, separate from the
			// entry for plain GroupInfo.
			ValueObjectCodec.RegisterCodec( MultiMonitorGroupInfo.typeInfo, new MultiMonitorGroupInfo_ValObjCodec() );
		}

		/// <summary>
		/// Subclasses implement this to put their own data into JsonObject
		/// </summary>
		public override void EncodeValObj( JsonObject json, ValueObject vo ) {
			// The group fields are written first. For example, the primary monitor at (1, 0), slot
			// 2 of group "A", yields
			// {"groupId":"A","positionInGroup":2,"isPrimary":true,"horizontalPosition":1,"verticalPosition":0}.
			base.EncodeValObj( json, vo );
			MultiMonitorGroupInfo obj = ( MultiMonitorGroupInfo ) vo;
			json["isPrimary"] = obj.isPrimary; // bool (5)
			json["horizontalPosition"] = obj.horizontalPosition; // short* (3)
			json["verticalPosition"] = obj.verticalPosition; // short* (3)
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
			MultiMonitorGroupInfo obj;
			if ( vo == null ) {
				obj = new MultiMonitorGroupInfo();
			} else {
				obj = ( MultiMonitorGroupInfo ) vo;
			}
			// groupId and positionInGroup are read from this same JSON object before the monitor
			// fields below.
			base.DecodeValObj( obj, json, agent );
			obj.isPrimary = ( bool ) json["isPrimary"]; // bool (5)
			// Both positions are read as JSON numbers and converted to int.
			obj.horizontalPosition = ( int ) json["horizontalPosition"];
			obj.verticalPosition = ( int ) json["verticalPosition"];

			return obj;
		}
	} // end MultiMonitorGroupInfo_ValObjCodec
	
} // end package Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort
