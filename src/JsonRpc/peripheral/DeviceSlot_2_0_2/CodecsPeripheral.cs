/*
 * Converts peripheral event value objects to and from LightJson objects for the JSON-RPC layer.
 * Each codec class pairs one event type with a static Register hook, an encoder and a decoder, and
 * Register stores a new instance in ValueObjectCodec under that event's typeInfo. Both directions
 * call the base codec first, so inherited event fields are written or read before the subclass
 * handles its own keys on the same JsonObject. Decoders either fill an instance they are given or
 * create one when given null, which lets a subclass decoder hand its own instance up the base
 * chain. Nested devices go through ValueObjectCodec with an explicit expected type, while settings
 * use their own Encode and Decode.
 */
using System.Linq;
using System.Collections.Generic;

using LightJson;
using LightJson.Serialization;

using Com.Jalsarix.JsonRpc;

using Idl = Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_2 {
    /// <summary>
    /// Codec for the DeviceSlot_2_0_2 settings event; it derives from the user-event codec, so
    /// whatever fields that base defines are handled there and only the two settings keys are added
    /// here.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() : base() {
        }

        /// <summary>
        /// Maps this event's typeInfo to a fresh codec instance in ValueObjectCodec, so encoding
        /// and decoding of this type can be routed here by type.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base writes the inherited event fields into the same json before the subclass
            // keys below are added.
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent _vo = (Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent) vo;
            // Settings are encoded by calling their own Encode, not through ValueObjectCodec, so
            // no registry lookup by type happens for these values.
            json["oldSettings"] = _vo.oldSettings.Encode();
            json["newSettings"] = _vo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent _vo;
            // A null vo means this class is the outermost decoder and must create the object; a
            // non-null vo comes from a subclass decoder, and the cast fails with
            // InvalidCastException if it is not this event type.
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent();
            } else {
                _vo = (Idl.peripheral.DeviceSlot_2_0_2.SettingsChangedEvent) vo;
            }
            // Inherited fields are filled before this class reads its own keys, mirroring the
            // order in EncodeValObj.
            base.DecodeValObj(_vo, json, agent);
            _vo.oldSettings = Idl.peripheral.DeviceSlot_2_0_2.Settings.Decode((JsonObject) json["oldSettings"], agent);
            _vo.newSettings = Idl.peripheral.DeviceSlot_2_0_2.Settings.Decode((JsonObject) json["newSettings"], agent);
            return _vo;
        }
    }

    /// <summary>
    /// Unlike the settings event, this derives from the plain event codec rather than the
    /// user-event codec, so a different set of inherited fields is written and read.
    /// </summary>
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public DeviceChangedEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent _vo = (Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent) vo;
            // Devices are encoded through ValueObjectCodec rather than a method on the device,
            // unlike the settings fields above.
            json["oldDevice"] = ValueObjectCodec.Encode(_vo.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(_vo.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent();
            } else {
                _vo = (Idl.peripheral.DeviceSlot_2_0_2.DeviceChangedEvent) vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // DecodeAs receives Device_3_0_1.typeInfo as the expected type, and the result is cast
            // to Device_3_0_1; the value under the key must be a JSON object for the first cast to
            // succeed.
            _vo.oldDevice = (Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject) json["oldDevice"], agent, Idl.peripheral.Device_3_0_1.typeInfo);
            _vo.newDevice = (Idl.peripheral.Device_3_0_1) ValueObjectCodec.DecodeAs((JsonObject) json["newDevice"], agent, Idl.peripheral.Device_3_0_1.typeInfo);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.JsonRpc.peripheral.BatteryPoweredDevicePackage {
    /// <summary>
    /// The namespace carries no version suffix, but every type this codec handles comes from
    /// BatteryPoweredDevicePackage_1_0_1.
    /// </summary>
    public class VoltageChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public VoltageChangedEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent.typeInfo, new VoltageChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent _vo = (Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent) vo;
            // Voltages are plain doubles and are stored directly as JSON numbers, with no codec
            // lookup.
            json["oldVoltage"] = _vo.oldVoltage;
            json["newVoltage"] = _vo.newVoltage;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent();
            } else {
                _vo = (Idl.peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent) vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each voltage is read back with an explicit conversion of the JSON value to double.
            _vo.oldVoltage = (double) json["oldVoltage"];
            _vo.newVoltage = (double) json["newVoltage"];
            return _vo;
        }
    }
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_4_0_2 {
    /// <summary>
    /// Same layout as the DeviceSlot_2_0_2 settings codec, but bound to the DeviceSlot_4_0_2 event
    /// and settings types; the two classes share a name and are told apart only by namespace.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent _vo = (Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent) vo;
            json["oldSettings"] = _vo.oldSettings.Encode();
            json["newSettings"] = _vo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent();
            } else {
                _vo = (Idl.peripheral.DeviceSlot_4_0_2.SettingsChangedEvent) vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.oldSettings = Idl.peripheral.DeviceSlot_4_0_2.Settings.Decode((JsonObject) json["oldSettings"], agent);
            _vo.newSettings = Idl.peripheral.DeviceSlot_4_0_2.Settings.Decode((JsonObject) json["newSettings"], agent);
            return _vo;
        }
    }

    /// <summary>
    /// Matches the DeviceSlot_2_0_2 device codec except that devices are typed as Device_7_0_3
    /// instead of Device_3_0_1.
    /// </summary>
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public DeviceChangedEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent _vo = (Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent) vo;
            json["oldDevice"] = ValueObjectCodec.Encode(_vo.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(_vo.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent();
            } else {
                _vo = (Idl.peripheral.DeviceSlot_4_0_2.DeviceChangedEvent) vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Both old and new devices are decoded with Device_7_0_3.typeInfo as the expected
            // type.
            _vo.oldDevice = (Idl.peripheral.Device_7_0_3) ValueObjectCodec.DecodeAs((JsonObject) json["oldDevice"], agent, Idl.peripheral.Device_7_0_3.typeInfo);
            _vo.newDevice = (Idl.peripheral.Device_7_0_3) ValueObjectCodec.DecodeAs((JsonObject) json["newDevice"], agent, Idl.peripheral.Device_7_0_3.typeInfo);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4 {
    /// <summary>
    /// Encodes two device lists as JSON arrays, with each element going through ValueObjectCodec.
    /// </summary>
    public class DeviceEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public DeviceEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceManager_5_2_4.DeviceEvent.typeInfo, new DeviceEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceManager_5_2_4.DeviceEvent _vo = (Idl.peripheral.DeviceManager_5_2_4.DeviceEvent) vo;
            // The projection keeps list order, so for devices [a, b] the array holds encode(a)
            // then encode(b); an empty list gives an empty array.
            json["devices"] = new JsonArray(from _value in _vo.devices
                select ValueObjectCodec.Encode(_value));
            json["allDevices"] = new JsonArray(from _value in _vo.allDevices
                select ValueObjectCodec.Encode(_value));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceManager_5_2_4.DeviceEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceManager_5_2_4.DeviceEvent();
            } else {
                _vo = (Idl.peripheral.DeviceManager_5_2_4.DeviceEvent) vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each array element is cast to JsonObject and decoded as Device_7_0_3; wrapping the
            // query in a new List runs it at once, so the event holds finished device objects
            // rather than a deferred query.
            _vo.devices = new List<Idl.peripheral.Device_7_0_3>((from _value in json["devices"].AsJsonArray
                select (Idl.peripheral.Device_7_0_3) ValueObjectCodec.DecodeAs((JsonObject) _value, agent, Idl.peripheral.Device_7_0_3.typeInfo)));
            // allDevices is rebuilt the same way, independently of devices, so the two lists may
            // differ in length and content.
            _vo.allDevices = new List<Idl.peripheral.Device_7_0_3>((from _value in json["allDevices"].AsJsonArray
                select (Idl.peripheral.Device_7_0_3) ValueObjectCodec.DecodeAs((JsonObject) _value, agent, Idl.peripheral.Device_7_0_3.typeInfo)));
            return _vo;
        }
    }

    /// <summary>
    /// Adds no fields of its own: every key this event carries is handled by the PackageEvent codec
    /// base.
    /// </summary>
    public class PackageAddedEvent_ValObjCodec : PackageEvent_ValObjCodec {
        public PackageAddedEvent_ValObjCodec() : base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent.typeInfo, new PackageAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base writes every key for this event, so nothing is added after this call.
            base.EncodeValObj(json, vo);
            Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent _vo = (Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent _vo;
            if (vo == null) {
                _vo = new Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent();
            } else {
                _vo = (Idl.peripheral.DeviceManager_5_2_4.PackageAddedEvent) vo;
            }
            // The base fills all fields on the instance created or passed in above, and that same
            // instance is returned.
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
