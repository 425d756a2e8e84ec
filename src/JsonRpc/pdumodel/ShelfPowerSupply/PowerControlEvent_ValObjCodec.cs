/*
 * Converts shelf power supply power-control events to and from JSON, carrying a single power state
 * on top of the user-event base fields. Register maps the event's type info to one shared codec
 * instance. Encoding and decoding each call the base codec before they handle the state.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.JsonRpc.pdumodel.ShelfPowerSupply
{
    public class PowerControlEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public PowerControlEvent_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json,
                                          ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent)vo;

            // The enum is sent as its integer value, so both ends must agree on the numbering of
            // the PowerState members.
            json["state"] = (int)_vo.state;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo,
                                                 LightJson.JsonObject json,
                                                 Agent agent)
        {
           Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent _vo;
           // A supplied event is cast and filled in place; otherwise a new one is created.
           if (null == vo) {
              _vo = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent();
           } else {
              _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerControlEvent)vo;
           }

           base.DecodeValObj(_vo, json, agent);

            _vo.state = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.PowerState)(int)json["state"];
         
            return _vo;
        }
    }
}
