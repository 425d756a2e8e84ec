/*
 * Converts the shelf power supply's faults-cleared event to and from JSON once Register has tied
 * this codec to the event's type info. The event carries no fields of its own, so both directions
 * only hand the shared JSON object to the user-event base codec.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.ShelfPowerSupply
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel._shelfpowersupply.FaultsClearedEvent
    ///  
    /// This event signals the fan sub-system faults have been cleared.
        /// </summary>
    public class FaultsClearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public FaultsClearedEvent_ValObjCodec() {
        }
        /// <summary>
        /// Registration must run before this codec can be found by the event's type info, and each
        /// call registers a new codec instance.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent.typeInfo, new FaultsClearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent value = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent) vo;    
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent value;
            // Fills the caller's event when one is passed; otherwise a new event is created and
            // returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FaultsClearedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */        
            return value;
        }
    }
}
