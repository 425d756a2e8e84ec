/*
 * Converts an event value object that carries a firmware update state to and from a JsonObject,
 * adding one field, "newState", to what the base event codec handles. Register adds an instance of
 * this codec to ValueObjectCodec under the event's type info. Both directions handle the inherited
 * fields first, then newState.
 */
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1;


using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_1
{
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base()
        {   
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            
            var vc_FirmwareUpdateStateChangedEvent = (FirmwareUpdateStateChangedEvent)vo;
            // The state encodes itself, and the result is stored under the "newState" key.
            json["newState"] = vc_FirmwareUpdateStateChangedEvent.newState.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            FirmwareUpdateStateChangedEvent vc_FirmwareUpdateStateChangedEvent;
            
            // With no target object a new one is created; a target of any other type makes the
            // cast throw InvalidCastException.
            if (vo == null)
                vc_FirmwareUpdateStateChangedEvent = new FirmwareUpdateStateChangedEvent();
            else
                vc_FirmwareUpdateStateChangedEvent = (FirmwareUpdateStateChangedEvent)vo;
            
            // The base codec fills the inherited fields into this same instance, so the returned
            // object carries them as well.
            base.DecodeValObj(vc_FirmwareUpdateStateChangedEvent, json, agent);
            
            // The "newState" entry is cast to a JsonObject and decoded with the same agent.
            vc_FirmwareUpdateStateChangedEvent.newState = FirmwareUpdateState.Decode((JsonObject)json["newState"], agent);
            
            return vc_FirmwareUpdateStateChangedEvent;
        }
    }
}
