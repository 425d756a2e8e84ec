/*
 * Converts the controller's meta data change event to and from JSON, carrying the meta data before
 * and after the change. Unlike the shelf and outlet events, it extends the Event base codec rather
 * than the user-event one. Each snapshot is turned into a nested JSON object by its own Encode and
 * rebuilt by MetaData.Decode, so the layout inside each key is owned by the MetaData type.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Controller_3_0_0
{
    /// <summary>
    /// Value Object    : com.jalsarix.pdumodel.controller_3_0_0.MetaDataChangedEvent
    ///  
    /// This event signals a change in the meta data.
        /// </summary>
    public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public MetaDataChangedEvent_ValObjCodec() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);/* encode the base value object first */        
            Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent) vo;    
            // Encode is called directly on both snapshots, so the event should hold both before it
            // is encoded.
            json["oldMetaData"] = value.oldMetaData.Encode();    
            json["newMetaData"] = value.newMetaData.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaDataChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);/* decode the base value object first */            
            // Each key is read as a nested JSON object and rebuilt by MetaData.Decode, with the
            // agent passed through unchanged.
            value.oldMetaData = Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaData.Decode((JsonObject)json["oldMetaData"], agent);
            value.newMetaData = Com.Jalsarix.Idl.pdumodel.Controller_3_0_0.MetaData.Decode((JsonObject)json["newMetaData"], agent);
            return value;
        }
    }
}
