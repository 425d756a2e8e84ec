/*
 * Converts a device-changed event to and from a LightJson object. The Event base codec first
 * writes or reads the inherited fields, then the oldDevice and newDevice members follow. Each
 * device is nested as its own JSON object, built by ValueObjectCodec.Encode and read back through
 * DecodeAs.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_0;
using static Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_0;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_0
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceChangedEvent pVo = (DeviceChangedEvent)vo;
            json["oldDevice"] = ValueObjectCodec.Encode(pVo.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(pVo.newDevice);
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A non-null vo is filled in place and returned, so a derived codec can pass its own
            // instance down; with null, a fresh event is created.
            DeviceChangedEvent pVo = vo == null ? new DeviceChangedEvent() : (DeviceChangedEvent)vo;
            base.DecodeValObj(pVo, json, agent);
            // The field is cast to JsonObject and decoded with Device_3_0_1.typeInfo as the
            // expected type, and the result is cast back to Device_3_0_1.
            pVo.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1)ValueObjectCodec.DecodeAs((LightJson.JsonObject)json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            pVo.newDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1)ValueObjectCodec.DecodeAs((LightJson.JsonObject)json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
 
            return pVo;
        }  
    }
}
