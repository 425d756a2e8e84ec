/*
 * Converts an outlet-group power-control event to and from JSON. It adds the requested power state
 * and a cycle flag to the user-event fields that the base codec handles.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_2 {
    //idl mapping

    // codec for PowerControlEvent

    public class PowerControlEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public PowerControlEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent;
            // The enum is stored as its integer value widened to a JSON number; for example, a
            // state whose underlying value is 1 is written as 1.
            json["state"] = (double)(int)realVo.state;
            json["cycle"] = realVo.cycle;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.PowerControlEvent;
            base.DecodeValObj(realVo, json, agent);
            // Decoding casts the number back through int to the Outlet_2_1_6 PowerState enum, so
            // both sides must agree on the numbering. An integer with no named member still
            // becomes an enum value.
            realVo.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerState)((int)json["state"]);
            realVo.cycle = (bool)json["cycle"];
return realVo;
        }
    }
}
