/*
 * Serializes an SNMP sensor: the Sensor base codec runs first for the inherited fields, then the
 * oid string is written or read.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class SnmpSensor_ValObjCodec : Sensor_ValObjCodec
    {
        public SnmpSensor_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SnmpSensor.typeInfo, new SnmpSensor_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SnmpSensor pVo = (SnmpSensor)vo;
            // The oid is stored as a plain JSON string, and decoding reads it back with a string
            // cast without parsing its parts.
            json["oid"] = pVo.oid;
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SnmpSensor pVo = vo == null ? new SnmpSensor() : (SnmpSensor)vo;
            base.DecodeValObj(pVo, json, agent);
            pVo.oid = (string)json["oid"];
 
            return pVo;
        }  
    }
}
