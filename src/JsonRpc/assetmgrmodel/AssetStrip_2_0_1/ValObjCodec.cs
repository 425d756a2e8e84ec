/*
 * Converts asset strip event objects to and from JSON objects, with one codec class per event
 * type. Each codec first lets its base codec handle the inherited fields and then adds or reads
 * its own. Decoding either fills an object the caller passes in or creates a new one, so a derived
 * codec can have a single instance filled along the whole inheritance chain. A type's Register
 * method must run before that type can be looked up through ValueObjectCodec.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.idl;
using _thisIdl = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_1;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_1 {
    /// <summary>
    /// Tag removed events add no fields of their own, so all of their JSON content comes from the
    /// tag event base codec.
    /// </summary>
    public class TagRemovedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_1.TagEvent_ValObjCodec {

        public TagRemovedEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Maps the event's type info to a new codec instance, which is how the shared
        /// ValueObjectCodec finds this converter for the type.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(_thisIdl.TagRemovedEvent.typeInfo, new TagRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base fields are written first, so an encoded event carries its inherited members
            // as well as its own.
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException if the object passed in is not a
            // TagRemovedEvent.
            _thisIdl.TagRemovedEvent value = (_thisIdl.TagRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            _thisIdl.TagRemovedEvent value;
            // A null vo means this codec is the most derived one for the message, so it creates
            // the instance that will be returned.
            if (vo == null) {
                value = new _thisIdl.TagRemovedEvent();
            } else {
                value = (_thisIdl.TagRemovedEvent)vo;
            }
            // The same instance is passed down, so the base codec fills inherited fields on the
            // object this method returns rather than on a separate one.
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class RackUnitChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public RackUnitChangedEvent_ValObjCodec()
        {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(_thisIdl.RackUnitChangedEvent.typeInfo, new RackUnitChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            _thisIdl.RackUnitChangedEvent value = (_thisIdl.RackUnitChangedEvent)vo;
            json["rackUnitNumber"] = value.rackUnitNumber;
            // The nested rack unit is encoded by its own Encode method and stored as a sub-object.
            json["rackUnit"] = value.rackUnit.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            _thisIdl.RackUnitChangedEvent value;
            if (vo == null) {
                value = new _thisIdl.RackUnitChangedEvent();
            } else {
                value = (_thisIdl.RackUnitChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.rackUnitNumber = (int)json["rackUnitNumber"];
            // The nested object is rebuilt through RackUnitInfo.Decode, with the same agent passed
            // along that the base decode received.
            value.rackUnit = _thisIdl.RackUnitInfo.Decode(json["rackUnit"].AsJsonObject, agent);
            return value;
        }
    }

    /// <summary>
    /// Like the removed event, this adds no fields and delegates all content to the tag event
    /// codec.
    /// </summary>
    public class TagAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_1.TagEvent_ValObjCodec {

        public TagAddedEvent_ValObjCodec()
        {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(_thisIdl.TagAddedEvent.typeInfo, new TagAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            _thisIdl.TagAddedEvent value = (_thisIdl.TagAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            _thisIdl.TagAddedEvent value;
            if (vo == null) {
                value = new _thisIdl.TagAddedEvent();
            } else {
                value = (_thisIdl.TagAddedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public FirmwareUpdateStateChangedEvent_ValObjCodec()
        {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(_thisIdl.FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            _thisIdl.FirmwareUpdateStateChangedEvent value = (_thisIdl.FirmwareUpdateStateChangedEvent)vo;
            // The enum travels as its integer value, so a state encoded as 2 is written as the
            // number 2.
            json["state"] = (int)value.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            _thisIdl.FirmwareUpdateStateChangedEvent value;
            if (vo == null) {
                value = new _thisIdl.FirmwareUpdateStateChangedEvent();
            } else {
                value = (_thisIdl.FirmwareUpdateStateChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // The number is cast straight back to the enum, so an integer with no matching named
            // member still produces a value.
            value.state = (_thisIdl.FirmwareUpdateState)((int)json["state"]);
            return value;
        }
    }

    public class BladeOverflowChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public BladeOverflowChangedEvent_ValObjCodec()
        {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(_thisIdl.BladeOverflowChangedEvent.typeInfo, new BladeOverflowChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            _thisIdl.BladeOverflowChangedEvent value = (_thisIdl.BladeOverflowChangedEvent)vo;
            // The overflow value is written under the key "overflow", and the decode below reads
            // it back from the same key.
            json["overflow"] = value.overflow;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            _thisIdl.BladeOverflowChangedEvent value;
            if (vo == null) {
                value = new _thisIdl.BladeOverflowChangedEvent();
            } else {
                value = (_thisIdl.BladeOverflowChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.overflow = (bool)json["overflow"];
            return value;
        }
    }
}
