/*
 * Encodes and decodes device notifications about USB profiles, display identification data and
 * temperature. UsbProfilesChanged carries the full profile list and is the base of the added and
 * deleted codecs, so their JSON holds newUsbProfiles plus one extra profile key. The display-data
 * codec extends the user event codec, while the temperature codec extends the plain event codec
 * and so carries none of the user event fields. Encode methods call the base first and add keys to
 * the same object, and decode methods read the base fields first. Each Register stores one codec
 * instance under its event's type info.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1 {
    public class UsbProfilesChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {

        public UsbProfilesChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent.typeInfo, new UsbProfilesChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent)vo;
            // Each profile is encoded into a JSON array in list order; elements get no null check
            // before Encode, unlike the group and outlet values in the other codecs.
            json["newUsbProfiles"] = new JsonArray(_vo.newUsbProfiles.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent();
            } else {
                _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfilesChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The List constructor enumerates the lazy Select at once, so every element is decoded
            // here with the agent and a malformed entry surfaces during this call rather than
            // later.
            _vo.newUsbProfiles = new System.Collections.Generic.List<Idl.radm.KvmDevice_1_1_1.UsbProfile>(json["newUsbProfiles"].AsJsonArray.Select(_value => Idl.radm.KvmDevice_1_1_1.UsbProfile.Decode((JsonObject)_value, agent)));
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1 {
    public class TemperatureChangedEvent_ValObjCodec : idl.Event_ValObjCodec {

        public TemperatureChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent.typeInfo, new TemperatureChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent _vo = (Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent)vo;
            // The reading is a single nested object written under newReading, encoded without a
            // null check.
            json["newReading"] = _vo.newReading.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent _vo;
            if (vo == null) {
                _vo = new Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent();
            } else {
                _vo = (Idl.radm.KvmDevice_1_1_1.TemperatureChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Decodes the reading from the nested object under newReading with the agent; the key
            // must match the one written by EncodeValObj.
            _vo.newReading = Idl.radm.KvmDevice_1_1_1.TemperatureReading.Decode((JsonObject)json["newReading"], agent);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1 {
    public class CustomEdidDataChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {

        public CustomEdidDataChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent.typeInfo, new CustomEdidDataChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent _vo = (Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent)vo;
            // Display data entries are encoded one per array element in list order, which the
            // decode below reads back into a List of EdidData.
            json["newCustomEdidData"] = new JsonArray(_vo.newCustomEdidData.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent();
            } else {
                _vo = (Idl.radm.KvmDevice_1_1_1.CustomEdidDataChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Uses the same eager list decode as the profile list, decoding each element as
            // EdidData with the agent.
            _vo.newCustomEdidData = new System.Collections.Generic.List<Idl.radm.KvmDevice_1_1_1.EdidData>(json["newCustomEdidData"].AsJsonArray.Select(_value => Idl.radm.KvmDevice_1_1_1.EdidData.Decode((JsonObject)_value, agent)));
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1 {
    public class UsbProfileDeletedEvent_ValObjCodec : UsbProfilesChangedEvent_ValObjCodec {

        public UsbProfileDeletedEvent_ValObjCodec() {
        }

        /// <summary>
        /// Registers under the deleted event's type info; the base UsbProfilesChanged codec is
        /// registered separately by its own Register.
        /// </summary>
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent.typeInfo, new UsbProfileDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base call writes newUsbProfiles first, so the JSON holds the full list alongside
            // the deleted profile.
            base.EncodeValObj(json, vo);
            Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent)vo;
            json["deletedProfile"] = _vo.deletedProfile.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent();
            } else {
                _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfileDeletedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Reads the single removed profile under deletedProfile, after the base call has
            // handled newUsbProfiles.
            _vo.deletedProfile = Idl.radm.KvmDevice_1_1_1.UsbProfile.Decode((JsonObject)json["deletedProfile"], agent);
            return _vo;
        }
    }
}

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice_1_1_1 {
    public class UsbProfileAddedEvent_ValObjCodec : UsbProfilesChangedEvent_ValObjCodec {

        public UsbProfileAddedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent.typeInfo, new UsbProfileAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent)vo;
            // As with the deleted event, the added profile sits next to the newUsbProfiles list
            // written by the base call.
            json["profile"] = _vo.profile.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent();
            } else {
                _vo = (Idl.radm.KvmDevice_1_1_1.UsbProfileAddedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Decodes the added profile from the profile key written by EncodeValObj.
            _vo.profile = Idl.radm.KvmDevice_1_1_1.UsbProfile.Decode((JsonObject)json["profile"], agent);
            return _vo;
        }
    }
}
