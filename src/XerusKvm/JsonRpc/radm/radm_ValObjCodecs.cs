/*
 * Converts radm event and configuration value objects to and from LightJson objects for the
 * JSON-RPC layer, with one codec class per value-object type. Each codec's static Register stores
 * a new instance under that type's typeInfo in the ValueObjectCodec registry, which is how a codec
 * is tied to its type. Encoding and decoding are layered through inheritance: every override
 * except GroupConfig's first hands the work to its base codec, so inherited fields are handled
 * before the subclass adds its own keys. Decoding fills one object in place: the most derived
 * codec creates the concrete instance and passes it up to each base codec, which writes its fields
 * into that same object. Nested value objects are converted by their own Encode and static Decode,
 * with the Agent passed along unchanged.
 */
using System.Linq;
using LightJson;
using LightJson.Serialization;
using System.Collections.Generic;

using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice {
    /// <summary>
    /// Adds a newCustomEdidData array to whatever UserEvent_ValObjCodec writes for the event.
    /// </summary>
    public class CustomEdidDataChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public CustomEdidDataChangedEvent_ValObjCodec() {
        }

        /// <summary>
        /// Must run before this event type can be encoded or decoded through the registry, since
        /// the codec is found by the typeInfo given here.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent.typeInfo, new CustomEdidDataChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The base call comes first so the inherited fields and this class's key end up in the
            // same caller-owned json object.
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException if vo is some other value-object type; a null
            // vo passes the cast and then fails when its list is read.
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent)vo;
            // Each EdidData encodes itself to a JSON value, and the array keeps the list's order;
            // an empty list gives an empty array.
            json["newCustomEdidData"] = new LightJson.JsonArray( _valueObj.newCustomEdidData.Select(_value => (LightJson.JsonValue)_value.Encode()));
        }
        /// <summary>
        /// vo is null when this is the most derived codec and it must create the instance; it is
        /// non-null when a subclass codec passes its own instance up.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent)vo;
            }
            // The base's return value is not used, so the base must write its fields into the
            // instance it is given rather than build a new one.
            base.DecodeValObj(_valueObj, json, agent);
            // A new list replaces whatever the reused object held, and every element of the array
            // must be a JSON object; for example, two objects in the array give a two-item list in
            // the same order.
            _valueObj.newCustomEdidData = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.EdidData>(json["newCustomEdidData"].AsJsonArray.Select( _value => Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.EdidData.Decode((LightJson.JsonObject)_value, agent)));
            return _valueObj;
        }
    }

    /// <summary>
    /// Builds on UsbProfilesChangedEvent_ValObjCodec and adds one nested deletedProfile object to
    /// the fields that base writes.
    /// </summary>
    public class UsbProfileDeletedEvent_ValObjCodec : UsbProfilesChangedEvent_ValObjCodec {
        public UsbProfileDeletedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            // Registered under the deleted-event typeInfo, separate from the base class's own
            // registration.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent.typeInfo, new UsbProfileDeletedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent)vo;
            // The nested profile is converted by UsbProfile itself, so this codec does not know
            // its keys.
            json["deletedProfile"] = _valueObj.deletedProfile.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent)vo;
            }
            // The base fills the UsbProfilesChangedEvent fields into this same instance before the
            // deleted profile is read.
            base.DecodeValObj(_valueObj, json, agent);
            // The value under deletedProfile must be a JSON object for the cast, and it is decoded
            // into a new UsbProfile.
            _valueObj.deletedProfile = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile.Decode((LightJson.JsonObject)json["deletedProfile"], agent);
            return _valueObj;
        }
    }

    /// <summary>
    /// Same layout as the deleted-event codec, but the single nested profile is written under the
    /// key profile.
    /// </summary>
    public class UsbProfileAddedEvent_ValObjCodec : UsbProfilesChangedEvent_ValObjCodec {
        public UsbProfileAddedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent.typeInfo, new UsbProfileAddedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent)vo;
            // A null profile would fail here, because Encode is called on it directly.
            json["profile"] = _valueObj.profile.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The key name must match the one written in EncodeValObj; the two methods are a pair
            // and must change together.
            _valueObj.profile = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile.Decode((LightJson.JsonObject)json["profile"], agent);
            return _valueObj;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager {

    /// <summary>
    /// Derives from Event_ValObjCodec rather than UserEvent_ValObjCodec, so only the Event base
    /// fields come before the two access-flag objects.
    /// </summary>
    public class KvmAccessModeChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
        public KvmAccessModeChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent.typeInfo, new KvmAccessModeChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent)vo;
            // The old and new flags are written as two separate nested objects, each encoded by
            // KvmAccessFlags.
            json["oldAccessFlags"] = _valueObj.oldAccessFlags.Encode();
            json["newAccessFlags"] = _valueObj.newAccessFlags.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // Keys are read by name, so the order of keys in the incoming JSON does not matter.
            _valueObj.oldAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessFlags.Decode((LightJson.JsonObject)json["oldAccessFlags"], agent);
            _valueObj.newAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessFlags.Decode((LightJson.JsonObject)json["newAccessFlags"], agent);
            return _valueObj;
        }
    }

    /// <summary>
    /// Adds no keys of its own, so a completed event's JSON holds what UserEvent_ValObjCodec writes
    /// plus oldVersion and newVersion from CimFirmwareUpdateEvent_ValObjCodec.
    /// </summary>
    public class CimFirmwareUpdateCompletedEvent_ValObjCodec : CimFirmwareUpdateEvent_ValObjCodec {
        public CimFirmwareUpdateCompletedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent.typeInfo, new CimFirmwareUpdateCompletedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast only checks the type; there are no completed-event fields to write after
            // the base call.
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent)vo;
            }
            // The version strings reach a completed event only through this base call, which
            // writes them into the instance created here.
            base.DecodeValObj(_valueObj, json, agent);
            return _valueObj;
        }
    }

    /// <summary>
    /// Records a security-settings change as a pair of nested SecuritySettings objects after the
    /// UserEvent fields.
    /// </summary>
    public class KvmSecuritySettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public KvmSecuritySettingsChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent.typeInfo, new KvmSecuritySettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent)vo;
            // Both settings objects are encoded on their own, so neither depends on the other
            // being present.
            json["oldSettings"] = _valueObj.oldSettings.Encode();
            json["newSettings"] = _valueObj.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent)vo;
            }
            // Inherited fields are decoded first, then the two settings objects, each by
            // SecuritySettings.Decode.
            base.DecodeValObj(_valueObj, json, agent);
            _valueObj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.SecuritySettings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _valueObj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.SecuritySettings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _valueObj;
        }
    }

    /// <summary>
    /// Shared base for the started and completed firmware events; it adds the old and new version
    /// strings to the UserEvent fields.
    /// </summary>
    public class CimFirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public CimFirmwareUpdateEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent.typeInfo, new CimFirmwareUpdateEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent)vo;
            // Strings are stored directly as JSON string values, with no nested object around
            // them.
            json["oldVersion"] = _valueObj.oldVersion;
            json["newVersion"] = _valueObj.newVersion;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // Each JSON value is converted back to a string by LightJson's explicit conversion.
            _valueObj.oldVersion = (string)json["oldVersion"];
            _valueObj.newVersion = (string)json["newVersion"];
            return _valueObj;
        }
    }

    /// <summary>
    /// Carries the full new list of virtual media shares as a JSON array after the UserEvent
    /// fields.
    /// </summary>
    public class VirtualMediaSharesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public VirtualMediaSharesChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent.typeInfo, new VirtualMediaSharesChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent)vo;
            // Each share encodes itself, and the array keeps the list's order.
            json["newShares"] = new LightJson.JsonArray( _valueObj.newShares.Select(_value => (LightJson.JsonValue)_value.Encode()));
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The array is rebuilt into a new List, decoding every element as a VirtualMediaShare
            // object with the same agent.
            _valueObj.newShares = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaShare>(json["newShares"].AsJsonArray.Select( _value => Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaShare.Decode((LightJson.JsonObject)_value, agent)));
            return _valueObj;
        }
    }

    /// <summary>
    /// Like the completed-event codec, it adds no keys, so its JSON layout equals
    /// CimFirmwareUpdateEvent's.
    /// </summary>
    public class CimFirmwareUpdateStartedEvent_ValObjCodec : CimFirmwareUpdateEvent_ValObjCodec {
        public CimFirmwareUpdateStartedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent.typeInfo, new CimFirmwareUpdateStartedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast checks the type only; the version fields are written by the base.
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent)vo;
            }
            // The base sets oldVersion and newVersion on this started-event instance.
            base.DecodeValObj(_valueObj, json, agent);
            return _valueObj;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalMonitor {

    /// <summary>
    /// Derives from Event_ValObjCodec and adds the old and new local monitor status as two nested
    /// Status objects.
    /// </summary>
    public class StatusChangeEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
        public StatusChangeEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent.typeInfo, new StatusChangeEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent)vo;
            // Each Status encodes itself; this codec only chooses the keys.
            json["oldStatus"] = _valueObj.oldStatus.Encode();
            json["newStatus"] = _valueObj.newStatus.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // Both entries must be JSON objects for the casts, and each is decoded into a new
            // Status.
            _valueObj.oldStatus = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status.Decode((LightJson.JsonObject)json["oldStatus"], agent);
            _valueObj.newStatus = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status.Decode((LightJson.JsonObject)json["newStatus"], agent);
            return _valueObj;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.BasePort {

    /// <summary>
    /// Adds the old and new port names as plain JSON strings after the UserEvent fields.
    /// </summary>
    public class NameChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public NameChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent.typeInfo, new NameChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent)vo;
            // The names go in as string values, mirroring the string casts in DecodeValObj.
            json["oldName"] = _valueObj.oldName;
            json["newName"] = _valueObj.newName;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The keys read here must match the ones written in EncodeValObj.
            _valueObj.oldName = (string)json["oldName"];
            _valueObj.newName = (string)json["newName"];
            return _valueObj;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup {

    /// <summary>
    /// Root codec for group configurations; it derives straight from ValueObjectCodec and reads or
    /// writes no keys of its own.
    /// </summary>
    public class GroupConfig_ValObjCodec : ValueObjectCodec {
        public GroupConfig_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig.typeInfo, new GroupConfig_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The cast is the only step, so encoding a GroupConfig adds nothing to json.
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig)vo;
        }
        /// <summary>
        /// Does not call a base codec and reads nothing from json; it only supplies the instance, a
        /// new one when vo is null.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig)vo;
            }
            return _valueObj;
        }
    }

    /// <summary>
    /// Adds columnCount and primaryIndex to the empty layout of GroupConfig_ValObjCodec.
    /// </summary>
    public class MultiMonitorConfig_ValObjCodec : GroupConfig_ValObjCodec {
        public MultiMonitorConfig_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig.typeInfo, new MultiMonitorConfig_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The base cast requires vo to be castable to GroupConfig as well as to
            // MultiMonitorConfig.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig)vo;
            // Integers are written as doubles because LightJson stores JSON numbers as double; for
            // example, a columnCount of 4 goes out as 4.0.
            json["columnCount"] = (double)_valueObj.columnCount;
            json["primaryIndex"] = (double)_valueObj.primaryIndex;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.MultiMonitorConfig)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The reverse conversion turns the JSON number back into an int, so 4.0 comes back as
            // 4.
            _valueObj.columnCount = (int)json["columnCount"];
            _valueObj.primaryIndex = (int)json["primaryIndex"];
            return _valueObj;
        }
    }

    /// <summary>
    /// Same class name as the AutoScan codec, but it lives in the PortGroup namespace and is
    /// registered under PortGroup's typeInfo, so the two do not clash.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent)vo;
            // Old and new Settings are each encoded by PortGroup.Settings.
            json["oldSettings"] = _valueObj.oldSettings.Encode();
            json["newSettings"] = _valueObj.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // Both values must be JSON objects, and each is decoded into a new PortGroup.Settings.
            _valueObj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _valueObj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _valueObj;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan {

    /// <summary>
    /// Registered under AutoScan's SettingsChangedEvent typeInfo; its keys match the PortGroup
    /// version, but the nested objects are AutoScan.Settings.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent)vo;
            json["oldSettings"] = _valueObj.oldSettings.Encode();
            json["newSettings"] = _valueObj.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The decoded Settings type is AutoScan's, so the JSON under these keys must follow
            // AutoScan.Settings' layout.
            _valueObj.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _valueObj.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _valueObj;
        }
    }

    /// <summary>
    /// Derives from Event_ValObjCodec and adds an NFS status number, the server string and a
    /// failure message.
    /// </summary>
    public class NfsStatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
        public NfsStatusChangedEvent_ValObjCodec() {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent.typeInfo, new NfsStatusChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent)vo;
            // The enum is written as its numeric value through a double; a status whose underlying
            // value is 2 is sent as 2.0.
            json["newStatus"] = (double)_valueObj.newStatus;
            // The server and failure message are written as JSON strings.
            json["nfsServer"] = _valueObj.nfsServer;
            json["failureMessage"] = _valueObj.failureMessage;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent _valueObj;
            if (vo == null) {
                _valueObj = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent();
            } else {
                _valueObj = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent)vo;
            }
            base.DecodeValObj(_valueObj, json, agent);
            // The number is turned back into an int and then cast to NfsStatus, so 2.0 becomes the
            // member with value 2; the C# enum cast accepts any int, including one with no named
            // member.
            _valueObj.newStatus = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatus)(int)json["newStatus"];
            _valueObj.nfsServer = (string)json["nfsServer"];
            // Read by name like the other keys, so it must match the key written in EncodeValObj.
            _valueObj.failureMessage = (string)json["failureMessage"];
            return _valueObj;
        }
    }
}
