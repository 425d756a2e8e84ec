using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_1
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent voTmp = 
                (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent)vo;
            json["oldDevice"] = ValueObjectCodec.Encode(voTmp.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(voTmp.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
        {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent voTmp;
            if (vo == null)
            {
                voTmp = new Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent();
            } 
            else
            {
                voTmp = (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent)vo;
            }
            base.DecodeValObj(voTmp, json, agent);
            voTmp.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject)json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            voTmp.newDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject)json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            return voTmp;
        }
    }
}
