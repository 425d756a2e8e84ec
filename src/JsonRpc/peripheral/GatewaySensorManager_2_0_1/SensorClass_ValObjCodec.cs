/*
 * Converts a sensor class to and from a JSON object holding a single classId string. It derives
 * directly from ValueObjectCodec, so neither direction has a base codec to call.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class SensorClass_ValObjCodec : ValueObjectCodec
    {
        public SensorClass_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SensorClass.typeInfo, new SensorClass_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            SensorClass pVo = (SensorClass)vo;
            json["classId"] = pVo.classId;
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A non-null vo is filled in place, not replaced, so the caller gets back the same
            // object it passed in.
            SensorClass pVo = vo == null ? new SensorClass() : (SensorClass)vo;
            pVo.classId = (string)json["classId"];
 
            return pVo;
        }  
    }
}
