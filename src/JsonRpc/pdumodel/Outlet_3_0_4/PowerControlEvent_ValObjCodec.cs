/*
 * Converts the notification that an outlet's power was switched between its object form and JSON.
 * The event holds a PowerState value and a "cycle" flag. Register ties the codec to the event's
 * type info, and the user-event base codec handles the inherited fields both ways.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_3_0_4 {
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerControlEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            PowerControlEvent value = (PowerControlEvent) vo;
            // The enum goes out as its underlying integer, widened to a JSON number; a member with
            // value 1 is written as 1.
            json["state"] = (double?)(int) value.state;
            json["cycle"] = (bool?) value.cycle;
        }

        /// <summary>
        /// On decode, "state" is read as an int and cast to PowerState; C# does no range check, so
        /// a number that matches no named member still yields a PowerState value.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PowerControlEvent value = (vo != null) ? (PowerControlEvent) vo : new PowerControlEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.state = (Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4.PowerState) (int) json["state"]; 
            // "cycle" travels as a plain JSON boolean both ways.
            value.cycle = (bool) json["cycle"]; 
            
            return value;
        }
    }
}
