/*
 * Converts an outlet power-control event to JSON and back. The user-event codec handles the
 * inherited fields, and this class adds the requested power state as a number and a "cycle" flag
 * as a boolean.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_4 {
    #pragma warning disable 109
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public PowerControlEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent)vo;
            // The enum is stored as its numeric value; for example, a member with value 1 becomes
            // 1.0 in JSON.
            json["state"] = (double)voTyped.state;
            json["cycle"] = voTyped.cycle;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent() : (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerControlEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Read as an int and then cast to the enum, so 1.0 maps back to the member with value
            // 1. C# does not check enum casts, so an unlisted number becomes an undefined state
            // value instead of failing.
            voTyped.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerState)(int)json["state"];
            voTyped.cycle = (bool)json["cycle"];
            return voTyped;
        }
    }
    #pragma warning restore 109
}
