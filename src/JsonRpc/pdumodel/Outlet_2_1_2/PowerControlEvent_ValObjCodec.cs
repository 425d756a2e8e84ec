/*
 * Converts an outlet's power control event to and from JSON with two fields. The PowerState enum
 * is stored as its underlying integer under state, and the cycle flag is stored as a JSON boolean.
 * The user-event base codec processes the shared fields before either field is touched.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_2
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.outlet_2_1_2.PowerControlEvent
    ///  
    /// This event signals a power control activity on a outlet.
        /// </summary>
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public PowerControlEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent) vo;    
            // A PowerState member with underlying value 1, for example, is written as "state": 1.
            json["state"] = (int)value.state;    
            json["cycle"] = value.cycle;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerControlEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // Any integer casts to PowerState without error, including ones with no named member.
            value.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_2.PowerState) (int)json["state"];
            // Read as a JSON boolean, matching the value written by EncodeValObj.
            value.cycle = (bool)json["cycle"];
            return value;
        }
    }
}
