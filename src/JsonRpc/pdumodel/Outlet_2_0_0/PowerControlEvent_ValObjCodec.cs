/*
 * Translates an outlet power-control event between its typed value object and JSON with two
 * members: the power state and a cycle flag. Registration puts an instance in the shared codec
 * table. Encoding and decoding both let the base event codec go first and then handle these two
 * fields.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_0_0 {

    /// <summary>Codec for encoding and decoding Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent value objects.</summary>
    public class PowerControlEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public PowerControlEvent_ValObjCodec() {}
        /// <summary>
        /// Register this codec in the value object endec. This need be called only once.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(global::LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            var obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent)vo;
            // The enum is written as its underlying integer, converted to double, the numeric form
            // a JSON value holds; a state whose underlying value is 1 is written as 1.
            json[@"state"] = (double)((int)obj.state);
            json[@"cycle"] = obj.cycle;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerControlEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Decoding reverses this: the JSON number becomes an int and is then cast to the enum,
            // so a number that matches no defined member still becomes a PowerState value.
            obj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.PowerState)(int)json[@"state"];
            // The cast from the JSON value to bool reads the cycle flag that EncodeValObj wrote.
            obj.cycle = (bool)json[@"cycle"];
            return obj;
        }
    } // PowerControlEvent_ValObjCodec
} // Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_0_0
