/*
 * Serializes a remote SNMP device: the RemoteDevice base codec writes or reads the inherited
 * fields, and this codec adds the host string under the key host.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1;
using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_1;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_1
{
    public class RemoteSnmpDevice_ValObjCodec : RemoteDevice_ValObjCodec
    {
        public RemoteSnmpDevice_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(RemoteSnmpDevice.typeInfo, new RemoteSnmpDevice_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            RemoteSnmpDevice pVo = (RemoteSnmpDevice)vo;
            json["host"] = pVo.host;
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            RemoteSnmpDevice pVo = vo == null ? new RemoteSnmpDevice() : (RemoteSnmpDevice)vo;
            base.DecodeValObj(pVo, json, agent);
            // The base call runs first on this same instance, so host is set on an object whose
            // inherited fields are already filled from the same JSON.
            pVo.host = (string)json["host"];
 
            return pVo;
        }  
    }
}
