/*
 * Serializes two device-slot events to JSON and back, each codec layered on an event base codec.
 * Each encoder calls the base encoder first, so inherited keys are written before the event's own
 * keys. Each decoder creates or reuses the target object, calls the base decoder, and then sets
 * the event's own fields. Each Register adds its codec to the ValueObjectCodec table under that
 * event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_5_0_3
{
    ///<summary>
    ///Codec for event <see cref="SettingsChangedEvent"/>.
    ///</summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent.typeInfo,
                new SettingsChangedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the SettingsChangedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent) vo;
            // Both settings snapshots are encoded with their own Encode, so one JSON object
            // carries the old and the new state side by side.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }
        
        ///<summary>
        ///Decoder for the SettingsChangedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.SettingsChangedEvent) vo;
            base.DecodeValObj(value, json, agent);
            // Each settings key must hold a JSON object, because the value is cast to JsonObject
            // before Settings.Decode reads it.
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.Settings.Decode((JsonObject) json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.Settings.Decode((JsonObject) json["newSettings"], agent);
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="DeviceChangedEvent"/>.
    ///</summary>
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent.typeInfo,
                new DeviceChangedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the DeviceChangedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent) vo;
            // The nested devices go through the static ValueObjectCodec.Encode rather than a
            // member Encode call on the device value.
            json["oldDevice"] = ValueObjectCodec.Encode(value.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(value.newDevice);
        }
        
        ///<summary>
        ///Decoder for the DeviceChangedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceSlot_5_0_3.DeviceChangedEvent) vo;
            base.DecodeValObj(value, json, agent);
            // DecodeAs is given Device_7_0_3.typeInfo as the expected type, and its result is cast
            // to Device_7_0_3. A result of any other type makes the cast throw
            // InvalidCastException.
            value.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_7_0_3)ValueObjectCodec.DecodeAs((JsonObject) json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_7_0_3.typeInfo);
            value.newDevice = (Com.Jalsarix.Idl.peripheral.Device_7_0_3)ValueObjectCodec.DecodeAs((JsonObject) json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_7_0_3.typeInfo);
            return value;
        }

    }

}
