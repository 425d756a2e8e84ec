/*
 * Serializes the device manager's events to LightJson objects and back: package added and removed,
 * settings changed, device removed, per-device and overall firmware update progress, and unknown
 * device attachment. Every codec follows one pattern. Register stores an instance under the
 * event's typeInfo. The encoder lets its base codec write the inherited keys before adding its
 * own. The decoder creates the event when vo is null, calls the base decoder, and then sets its
 * own fields. The package codecs and the device-removed codec add no keys, so their JSON is
 * exactly what PackageEvent_ValObjCodec or DeviceEvent_ValObjCodec writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_3
{

    ///<summary>
    ///Codec for event <see cref="PackageAddedEvent"/>.
    ///</summary>
    public class PackageAddedEvent_ValObjCodec : PackageEvent_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent.typeInfo,
                new PackageAddedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the PackageAddedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // This encoder adds no keys, so the encoded object holds only what the base
            // package-event codec writes.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent) vo;
        }
        
        ///<summary>
        ///Decoder for the PackageAddedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // The object returned is the one made or cast here, so the decoder always returns a
            // PackageAddedEvent. A vo of another type makes the cast throw InvalidCastException.
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageAddedEvent) vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="PackageRemovedEvent"/>.
    ///</summary>
    public class PackageRemovedEvent_ValObjCodec : PackageEvent_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent.typeInfo,
                new PackageRemovedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the PackageRemovedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // Like the added event, no keys are written beyond those of PackageEvent_ValObjCodec.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent) vo;
        }
        
        ///<summary>
        ///Decoder for the PackageRemovedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // Callers pass either null or a PackageRemovedEvent. Any other vo type makes this cast
            // throw InvalidCastException.
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.PackageRemovedEvent) vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }

    }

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
            // The key is DeviceManager_5_0_3.SettingsChangedEvent.typeInfo. That is a different
            // class from the device-slot event of the same name, so each settings event keeps its
            // own codec.
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent.typeInfo,
                new SettingsChangedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the SettingsChangedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent) vo;
            // The oldSettings and newSettings keys match the device-slot event's keys, but the
            // values are DeviceManager_5_0_3.Settings objects.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }
        
        ///<summary>
        ///Decoder for the SettingsChangedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.SettingsChangedEvent) vo;
            base.DecodeValObj(value, json, agent);
            // Each snapshot is decoded with DeviceManager_5_0_3.Settings.Decode, so JSON produced
            // by the device-slot settings codec is read here as a different type.
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.Settings.Decode((JsonObject) json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.Settings.Decode((JsonObject) json["newSettings"], agent);
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="DeviceRemovedEvent"/>.
    ///</summary>
    public class DeviceRemovedEvent_ValObjCodec : DeviceEvent_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent.typeInfo,
                new DeviceRemovedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the DeviceRemovedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // No keys are added here. The JSON equals what DeviceEvent_ValObjCodec writes for the
            // inherited fields.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent) vo;
        }
        
        ///<summary>
        ///Decoder for the DeviceRemovedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // The returned value is always the DeviceRemovedEvent made or cast on the line above.
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceRemovedEvent) vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="DeviceFirmwareUpdateStateChangedEvent"/>.
    ///</summary>
    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent.typeInfo,
                new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the DeviceFirmwareUpdateStateChangedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base Event codec writes the common event keys first. The keys oldVersion,
            // newVersion, serial and state follow.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent) vo;
            json["oldVersion"] = value.oldVersion;
            json["newVersion"] = value.newVersion;
            json["serial"] = value.serial;
            // The enum is cast to double because that is how the value is stored as a JSON number.
            // For example, a state whose underlying value is 3 is stored as 3 and read back by the
            // int cast in the decoder.
            json["state"] = (System.Double) value.state;
        }
        
        ///<summary>
        ///Decoder for the DeviceFirmwareUpdateStateChangedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateStateChangedEvent) vo;
            base.DecodeValObj(value, json, agent);
            value.oldVersion = (System.String) json["oldVersion"];
            value.newVersion = (System.String) json["newVersion"];
            value.serial = (System.String) json["serial"];
            // The JSON number is cast to int before the enum cast, so a stored 3 yields the member
            // with value 3. A number with no named member still converts, because C# enum casts do
            // not check range.
            value.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.DeviceFirmwareUpdateState) (int) json["state"];
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="FirmwareUpdateStateChangedEvent"/>.
    ///</summary>
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent.typeInfo,
                new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the FirmwareUpdateStateChangedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent) vo;
            // Unlike the per-device event, the state here is a FirmwareUpdateState value written
            // as a nested object rather than as an enum number.
            json["newState"] = value.newState.Encode();
        }
        
        ///<summary>
        ///Decoder for the FirmwareUpdateStateChangedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateStateChangedEvent) vo;
            base.DecodeValObj(value, json, agent);
            // The newState key must hold the nested JSON object written by the encoder, because it
            // is cast to JsonObject before FirmwareUpdateState.Decode reads it.
            value.newState = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.FirmwareUpdateState.Decode((JsonObject) json["newState"], agent);
            return value;
        }

    }

    ///<summary>
    ///Codec for event <see cref="UnknownDeviceAttachedEvent"/>.
    ///</summary>
    public class UnknownDeviceAttachedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent.typeInfo,
                new UnknownDeviceAttachedEvent_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the UnknownDeviceAttachedEvent
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent) vo;
            // The event carries only the romCode string and the position, with no device
            // reference.
            json["romCode"] = value.romCode;
            // Positions are encoded element by element in order, as PosElement_2_0_0 values.
            json["position"] = new JsonArray(value.position.Select(_value => {
                return (JsonValue)_value.Encode();
            }));
        }
        
        ///<summary>
        ///Decoder for the UnknownDeviceAttachedEvent
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent() : (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_3.UnknownDeviceAttachedEvent) vo;
            base.DecodeValObj(value, json, agent);
            value.romCode = (System.String) json["romCode"];
            // Each array entry is cast to JsonObject before decoding, so the array must hold
            // objects. An empty array yields an empty list.
            value.position = new List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0>((json["position"].AsJsonArray).Select(_value => {
                return Com.Jalsarix.Idl.peripheral.PosElement_2_0_0.Decode((JsonObject) (_value), agent);
            }));
            return value;
        }

    }

}
