/*
 * Converts shelf power supply state-change events to and from JSON as a pair of old and new State
 * structures. Unlike the power-control codec, it builds on the plain event base codec rather than
 * the user-event one. Register maps the event's type info to one shared instance. Encoding and
 * decoding each run the base codec first, then handle oldState and newState, each encoded or
 * decoded by the State type itself.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.JsonRpc.pdumodel.ShelfPowerSupply
{
    public class StateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec() : base()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json,
                                          ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent)vo;

            json["oldState"] = _vo.oldState.Encode();

            json["newState"] = _vo.newState.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo,
                                                 LightJson.JsonObject json,
                                                 Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent _vo;
            // When vo is null a new event is created; otherwise the caller's instance is cast,
            // which throws if it is of another type, and is filled in place.
            if (null == vo) {
                _vo = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.StateChangedEvent)vo;
            }

            base.DecodeValObj(_vo, json, agent);

            _vo.oldState = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State.Decode((LightJson.JsonObject)json["oldState"], agent);

            _vo.newState = Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.State.Decode((LightJson.JsonObject)json["newState"], agent);

            return _vo;
        }
    }
}
