/*
 * One codec turns the voltage monitoring sensor's event-list-cleared event into JSON and back. The
 * event has no fields of its own, so its JSON is exactly what the user event codec writes and
 * reads.
 */
using static Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4;
using LightJson;
namespace Com.Jalsarix.JsonRpc.pdumodel.VoltageMonitoringSensor_1_0_4 {
    /// <summary>
    /// Indicates that the event list has been cleared.
    /// </summary>
    public class EventListClearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        
        public EventListClearedEvent_ValObjCodec() : 
                base() {
        }
        
        /// <summary>
        /// Registration is still needed so that this event type resolves to a codec, even though it
        /// adds no fields.
        /// </summary>
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent.typeInfo, new EventListClearedEvent_ValObjCodec());
        }
        
        /// <summary>
        /// Only the parent codec writes keys; nothing is added for this event.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent)vo;
        }
        
        /// <summary>
        /// Null yields a fresh event; otherwise the given event is returned after the parent codec
        /// reads the user event fields from the JSON.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent)vo;
            }
            base.DecodeValObj(theObj, json, agent);
            return theObj;
        }
    }
}
