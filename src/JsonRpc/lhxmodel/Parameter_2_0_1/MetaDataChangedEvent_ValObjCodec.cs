/*
 * Converts a parameter metadata change between its event object and JSON. Old and new metadata are
 * carried as nested objects, each encoded by the metadata type and rebuilt by this parameter
 * version's MetaData.Decode. The plain event codec handles the base part, and Register makes one
 * instance reachable in the shared registry through the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Parameter_2_0_1 {
    public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public MetaDataChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent) vo;
            // The metadata keys written here are the same strings DecodeValObj reads, and a round
            // trip depends on that match.
            json["oldMetaData"] = valObj.oldMetaData.Encode();
            json["newMetaData"] = valObj.newMetaData.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent valObj;

            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaDataChangedEvent) vo;
            }
            
            // The base decoding runs first on the same json and agent. After it, both metadata
            // fields are set from the nested objects, with the agent handed on to them.
            base.DecodeValObj(valObj, json, agent);
            valObj.oldMetaData = Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaData.Decode((JsonObject)json["oldMetaData"], agent);
            valObj.newMetaData = Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.MetaData.Decode((JsonObject)json["newMetaData"], agent);
            return valObj;
        }
    }
}
