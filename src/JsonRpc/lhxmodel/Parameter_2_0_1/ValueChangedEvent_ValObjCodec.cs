/*
 * Converts a parameter value change between its event object and JSON. Only the new value is
 * carried, as a nested object under "newValue", and it is rebuilt with this parameter version's
 * Value.Decode. It builds on the plain event codec and registers one instance under the event's
 * type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Parameter_2_0_1 {
    public class ValueChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ValueChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent.typeInfo, new ValueChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent) vo;
            // No old value is written, so a decoded event holds only what appears under this key.
            json["newValue"] = valObj.newValue.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent valObj;

            // A supplied vo is reused and returned with its value replaced, and a null vo is
            // replaced by a new instance.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.ValueChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.newValue = Com.Jalsarix.Idl.lhxmodel.Parameter_2_0_1.Value.Decode((JsonObject)json["newValue"], agent);
            return valObj;
        }
    }
}
