/*
 * Converts a power meter error status change between its event object and JSON. Encoding lets the
 * base event codec write its part, then adds the old and new status as nested objects. Decoding
 * reads the same two keys back through the status type's own Decode, passing the agent along.
 * Register must run first, so that the registry can map the event's type info to one instance of
 * this codec.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.powerlogic.PowerMeter_1_2_6 {
    public class ErrorStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ErrorStatusChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent.typeInfo, new ErrorStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent valObj = (Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent) vo;
            // These key names must stay identical to the ones read in DecodeValObj, or a round
            // trip looks up keys that were never written.
            json["oldStatus"] = valObj.oldStatus.Encode();
            json["newStatus"] = valObj.newStatus.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent valObj;

            // A caller may pass an existing event to be filled in place and returned. A null vo
            // gets a fresh instance, and a vo of another event type throws InvalidCastException at
            // the cast below.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.oldStatus = Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatus.Decode((JsonObject)json["oldStatus"], agent);
            valObj.newStatus = Com.Jalsarix.Idl.powerlogic.PowerMeter_1_2_6.ErrorStatus.Decode((JsonObject)json["newStatus"], agent);
            return valObj;
        }
    }
}
