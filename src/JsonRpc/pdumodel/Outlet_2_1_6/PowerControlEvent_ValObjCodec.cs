/*
 * Converts an outlet power-control event between object form and JSON: a power state plus a cycle
 * flag. System is imported for the Boolean cast. Register adds the codec to the shared
 * ValueObjectCodec table. Each direction handles the inherited event fields through the base codec
 * first.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_6
{
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerControlEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent valObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent)vo;
            // The enum is written as its underlying integer. A member whose value is 1 appears as
            // "state": 1, so renumbering PowerState changes what goes on the wire.
            json["state"] = (int)valObj.state;
            json["cycle"] = valObj.cycle;
            return;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerControlEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            // Reading reverses this: the JSON number is taken as an int and cast back to
            // PowerState. C# allows that cast for any integer, including one that matches no
            // member.
            valObj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerState)(int)json["state"];
            // cycle is read back as a JSON boolean under the same key it was written with.
            valObj.cycle = (Boolean)json["cycle"];
            return valObj;
        }
    }
}
