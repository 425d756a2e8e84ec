/*
 * Converts two device-slot event types to and from JSON objects for the JSON-RPC layer. Each codec
 * subclass lets its base codec handle the inherited event fields, then adds its own pair of old
 * and new values. Register stores an instance in ValueObjectCodec under the event's typeInfo, so
 * it has to run before these events are encoded or decoded there. Settings use their own Encode
 * and Decode, while devices go through ValueObjectCodec.
 */
using LightJson;
using Com.Jalsarix.Idl;
#pragma warning disable 219
#pragma warning disable 109
namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_3_0_0 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() : base() {
        }
        /// <summary>
        /// The new modifier hides the base Register, so calling the base version does not register
        /// this codec; each level registers separately.
        /// </summary>
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base codec writes the inherited event fields into the same json object first;
            // this method then adds only its two settings keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent val = (Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent)vo;
            json["oldSettings"] = val.oldSettings.Encode();
            json["newSettings"] = val.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent val;
            // A null vo means a fresh event is built; a non-null vo is filled in place, so a
            // caller can supply an already created instance.
            if (vo == null) {
                val = new Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent();
            }
            else {
                val = (Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.SettingsChangedEvent)vo;
            }
            // Base decoding fills the inherited fields on the same instance before the two
            // settings are read.
            base.DecodeValObj(val, json, agent);
            val.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.Settings.Decode((JsonObject)json["oldSettings"], agent);
            val.newSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.Settings.Decode((JsonObject)json["newSettings"], agent);
            return val;
        }
    }
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public DeviceChangedEvent_ValObjCodec() : base() {
        }
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent val = (Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent)vo;
            // Devices are written through the shared ValueObjectCodec.Encode rather than a method
            // on the device itself, unlike the settings above.
            json["oldDevice"] = ValueObjectCodec.Encode(val.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(val.newDevice);
        }
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent val;
            if (vo == null) {
                val = new Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent();
            }
            else {
                val = (Com.Jalsarix.Idl.peripheral.DeviceSlot_3_0_0.DeviceChangedEvent)vo;
            }
            base.DecodeValObj(val, json, agent);
            // DecodeAs receives Device_4_0_0.typeInfo as the expected type, and its result is cast
            // to Device_4_0_0.
            val.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_4_0_0)ValueObjectCodec.DecodeAs((JsonObject)json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_4_0_0.typeInfo);
            val.newDevice = (Com.Jalsarix.Idl.peripheral.Device_4_0_0)ValueObjectCodec.DecodeAs((JsonObject)json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_4_0_0.typeInfo);
            return val;
        }
    }
}
