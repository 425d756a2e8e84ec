/*
 * Converts the controller's status change event to and from JSON, recording the status before and
 * after the change. The Event base codec runs first. The two Status enum values are then written
 * and read as their underlying integers under oldStatus and newStatus.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Controller_3_0_0
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.controller_3_0_0.StatusChangedEvent
    ///  
    /// This event signals a status change
        /// </summary>
    public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public StatusChangedEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent) vo;    
            // A Status member whose underlying value is 2, for example, is written as "oldStatus":
            // 2.
            json["oldStatus"] = (int)value.oldStatus;    
            json["newStatus"] = (int)value.newStatus;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.StatusChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // The integer is cast straight to Status, so a number with no matching member still
            // converts without error into an unnamed enum value.
            value.oldStatus = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.Status) (int)json["oldStatus"];
            value.newStatus = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.Status) (int)json["newStatus"];
            return value;
        }
    }
}
