/*
 * Converts the shelf power supply's fan speed control event to and from JSON under the keys
 * overrideEnabled and targetPercent. The user-event base codec handles the shared fields on the
 * same JSON object first. This class then adds or reads its two fields, and DecodeValObj reads
 * back exactly the keys that EncodeValObj writes.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.ShelfPowerSupply
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel._shelfpowersupply.FanSpeedControlEvent
    ///  
    /// This event signals a change in the signalling of the manual fan speed control.
        /// </summary>
    public class FanSpeedControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public FanSpeedControlEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent.typeInfo, new FanSpeedControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent value = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent) vo;    
            json["overrideEnabled"] = value.overrideEnabled;    
            // Written as a JSON integer: a target of 60 gives "targetPercent": 60.
            json["targetPercent"] = value.targetPercent;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent value;
            // Reuses the passed event when there is one, so its fields are overwritten in place;
            // otherwise a new event is built.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.ShelfPowerSupply.FanSpeedControlEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            value.overrideEnabled = (bool)json["overrideEnabled"];
            value.targetPercent = (int)json["targetPercent"];
            return value;
        }
    }
}
