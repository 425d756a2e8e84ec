/*
 * Converts DeviceChangedEvent value objects to and from LightJson objects. Register stores one
 * instance in ValueObjectCodec under the event's type info. Encoding writes the inherited Event
 * fields through the base codec and then the two devices. Decoding fills the inherited fields
 * first, then decodes each device as Device_3_0_1.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_1
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec()
            : base()
        {
        }

        /// <summary>
        /// Because of "new", this hides the base Register instead of extending it, so only this
        /// event's codec is registered by this call.
        /// </summary>
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent value = 
                (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent)vo;
            // Each device goes through the shared ValueObjectCodec, so its JSON is produced by
            // whatever codec is registered for its type.
            json["oldDevice"] = ValueObjectCodec.Encode(value.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(value.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
        {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent value;
            // A null vo means no object was supplied, so a fresh event is created; otherwise the
            // supplied object is filled in place and returned.
            if (vo == null)
            {
                value = new Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent();
            } 
            else
            {
                value = (Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_1.DeviceChangedEvent)vo;
            }
            // Inherited Event fields are set before the two device fields, matching the order
            // EncodeValObj writes them.
            base.DecodeValObj(value, json, agent);
            // DecodeAs is given Device_3_0_1's type info as the expected type, and the result is
            // cast to that class.
            value.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject)json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            value.newDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject)json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            return value;
        }
    }
}
