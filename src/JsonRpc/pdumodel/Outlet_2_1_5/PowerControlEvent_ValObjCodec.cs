/*
 * Converts an outlet power-control event to and from JSON on top of the user-event codec, adding
 * the resulting power state and a cycle value. The state enum travels as its underlying integer,
 * and cycle passes through LightJson's implicit conversions. Both directions run the base codec
 * before these two keys. Register binds one shared instance to the event's type info.
 */
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using PowerControlEvent = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.PowerControlEvent;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_5
{
    // Value object encoder/decoder class for type PowerControlEvent.
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        #region Constructors.
        ///<summary>
        /// Initializes a new instance of class <c>PowerControlEvent_ValObjCodec</c>.
        ///</summary>
        public PowerControlEvent_ValObjCodec()
            : base()
        {
        }
        #endregion

        #region Methods.
        ///<summary>
        /// Register codecs.
        ///</summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                    Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.PowerControlEvent.typeInfo, 
                    new PowerControlEvent_ValObjCodec()
                    );
        }

        ///<summary>
        /// Encode the given object in JSON format
        ///<summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PowerControlEvent castObj = (PowerControlEvent)vo;
            // The enum is stored as its integer value, so a PowerState member whose value is 1 is
            // written as "state": 1.
            json["state"] = (int)castObj.state;
            json["cycle"] = castObj.cycle;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            if (vo == null)
                vo = new PowerControlEvent();

            base.DecodeValObj(vo, json, agent);
            PowerControlEvent castObj = (PowerControlEvent)vo;
            // Reading goes from JSON to int, then to the enum. The cast does no range check, so
            // any integer, such as 7, becomes a PowerState value.
            castObj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.PowerState)(int)json["state"];
            castObj.cycle = (bool)json["cycle"];

            return vo;
        }
        #endregion
    }
}
