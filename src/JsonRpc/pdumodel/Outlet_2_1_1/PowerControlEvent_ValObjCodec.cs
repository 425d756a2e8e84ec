/*
 * Converts the outlet power control event to and from JSON, adding the resulting power state and a
 * cycle flag to the fields the user event base codec writes. Register binds a new codec instance
 * to the event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_1
{
    using Jalsarix.JsonRpc;
	using LightJson;

    /// This event is fired when an outlet is switched on, off, or restarted.
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public PowerControlEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent)vo;
            // The PowerState enum is sent as its underlying integer, so a member with value 1 is
            // written as 1 and read back by casting 1 to PowerState; a number with no matching
            // member is accepted without error, because enum casts do no check.
            json["state"] = (int)typedObj.state;
            json["cycle"] = typedObj.cycle;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent typedObj;
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerControlEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            typedObj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.PowerState)(int)json["state"];
            typedObj.cycle = (bool)json["cycle"];
            return typedObj;
        }
    }

}
