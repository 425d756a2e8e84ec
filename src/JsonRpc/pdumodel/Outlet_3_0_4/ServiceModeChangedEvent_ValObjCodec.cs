/*
 * Converts the notification that an outlet entered or left service mode to and from JSON, as a
 * single "enabled" boolean. Register links the codec to the event's type info. The user-event base
 * codec writes and reads the inherited fields before this codec handles its own member.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_3_0_4 {
    public class ServiceModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public ServiceModeChangedEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(ServiceModeChangedEvent.typeInfo, new ServiceModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            ServiceModeChangedEvent value = (ServiceModeChangedEvent) vo;
            // The bool is widened to bool? so that LightJson stores it as a JSON boolean.
            json["enabled"] = (bool?) value.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // vo is reused when given, so decoding fills the caller's object rather than a copy.
            ServiceModeChangedEvent value = (vo != null) ? (ServiceModeChangedEvent) vo : new ServiceModeChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.enabled = (bool) json["enabled"]; 
            
            // The returned object is vo itself when one was supplied, otherwise the newly built
            // event.
            return value;
        }
    }
}
