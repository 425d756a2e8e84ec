/*
 * Converts the numeric sensor's metadata-changed event to and from JSON, carrying the metadata
 * from before and after the change as two nested objects beside the fields the general event codec
 * writes. Register stores one instance in ValueObjectCodec under the event's typeInfo. Both
 * directions call the base codec before handling oldMetaData and newMetaData, so the base part of
 * the JSON object is written or read first.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class MetaDataChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public MetaDataChangedEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.MetaDataChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent)vo;
            // Each side is serialized by its own MetaData.Encode call, so the JSON holds two
            // separate objects under the keys oldMetaData and newMetaData.
            json["oldMetaData"] = (LightJson.JsonValue) tvo.oldMetaData.Encode();
            json["newMetaData"] = (LightJson.JsonValue) tvo.newMetaData.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent newVO;
            // Passing an existing event lets a caller receive the decoded fields in its own
            // instance; passing null makes this method allocate one.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaDataChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // Each key is decoded on its own through MetaData.Decode with the same agent, and the
            // cast expects the value under the key to be a JSON object.
            newVO.oldMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaData.Decode((LightJson.JsonObject)json["oldMetaData"],agent);
            newVO.newMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MetaData.Decode((LightJson.JsonObject)json["newMetaData"],agent);
            return newVO;
        }
    }//end class MetaDataChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
