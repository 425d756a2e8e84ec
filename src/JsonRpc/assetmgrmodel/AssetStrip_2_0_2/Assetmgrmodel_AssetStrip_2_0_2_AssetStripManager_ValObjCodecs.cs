/*
 * Converts the AssetStrip_2_0_2 asset strip events between event objects and JSON: tag removed,
 * tag added, rack unit changed, firmware update state changed and blade overflow changed. Class
 * names repeat those in other namespaces, but each codec here registers under the type info of its
 * own AssetStrip_2_0_2 event. Every codec follows one pattern. Register adds an instance to
 * ValueObjectCodec. EncodeValObj lets its base codec write inherited fields before its own.
 * DecodeValObj builds or reuses an event, lets the base read inherited fields, then reads its own.
 */
using LightJson;

using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_2;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_2 {
    /// <summary>
    /// Adds no fields to TagEvent_ValObjCodec. It gives the registry an entry for TagRemovedEvent,
    /// and a decode with no given event returns that concrete type.
    /// </summary>
    public class TagRemovedEvent_ValObjCodec : TagEvent_ValObjCodec {
        public TagRemovedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(TagRemovedEvent.typeInfo, new TagRemovedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            TagRemovedEvent value = (TagRemovedEvent) vo;
    
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            TagRemovedEvent value;
            if (vo == null) {
                // Creating the concrete TagRemovedEvent here decides the type handed back when the
                // caller passes no event.
                value = new TagRemovedEvent();
            } else {
                value = (TagRemovedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
    
            return value;
        }

    }
}

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_2 {

    /// <summary>
    /// Derives from the UserEvent codec rather than the Event codec, so the inherited fields it
    /// writes and reads come from that base.
    /// </summary>
    public class RackUnitChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public RackUnitChangedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(RackUnitChangedEvent.typeInfo, new RackUnitChangedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            RackUnitChangedEvent value = (RackUnitChangedEvent) vo;
    
            // The int is widened to double for JsonValue, so rack unit 12 is written as
            // "rackUnitNumber": 12.
            json["rackUnitNumber"] = (JsonValue) (double) value.rackUnitNumber;
            // rackUnit must be set before encoding, since Encode is called on it directly; the
            // nested value produces its own JSON.
            json["rackUnit"] = (JsonValue) value.rackUnit.Encode();
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            RackUnitChangedEvent value;
            if (vo == null) {
                value = new RackUnitChangedEvent();
            } else {
                value = (RackUnitChangedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
            // The JSON number is cast back to int, reversing the widening done in EncodeValObj.
            value.rackUnitNumber = (int) json["rackUnitNumber"];
            // The "rackUnit" entry must be a JSON object. It goes, with the agent, to
            // RackUnitInfo.Decode, which builds the nested value.
            value.rackUnit = global::Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_2.RackUnitInfo.Decode( (JsonObject) json["rackUnit"], agent );
    
            return value;
        }

    }
}

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_2 {

    /// <summary>
    /// Like the tag removed codec, it adds no fields; a decode with no given event returns a
    /// TagAddedEvent.
    /// </summary>
    public class TagAddedEvent_ValObjCodec : TagEvent_ValObjCodec {
        public TagAddedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(TagAddedEvent.typeInfo, new TagAddedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            TagAddedEvent value = (TagAddedEvent) vo;
    
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            TagAddedEvent value;
            if (vo == null) {
                value = new TagAddedEvent();
            } else {
                value = (TagAddedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
    
            return value;
        }

    }
}

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_2 {

    /// <summary>
    /// Bound to the FirmwareUpdateStateChangedEvent and FirmwareUpdateState of the AssetStrip_2_0_2
    /// namespace, through the using directive and the fully qualified enum name.
    /// </summary>
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            FirmwareUpdateStateChangedEvent value = (FirmwareUpdateStateChangedEvent) vo;
    
            // The enum is written as its underlying integer, widened to double.
            json["state"] = (JsonValue) (double) (int) value.state;
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            FirmwareUpdateStateChangedEvent value;
            if (vo == null) {
                value = new FirmwareUpdateStateChangedEvent();
            } else {
                value = (FirmwareUpdateStateChangedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
            // Any integer is accepted and cast straight to the enum, with no check that it names a
            // defined state.
            value.state = (global::Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_2.FirmwareUpdateState)(int) json["state"];
    
            return value;
        }

    }
}

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_2 {

    public class BladeOverflowChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public BladeOverflowChangedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(BladeOverflowChangedEvent.typeInfo, new BladeOverflowChangedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            BladeOverflowChangedEvent value = (BladeOverflowChangedEvent) vo;
    
            // The bool maps directly to a JSON true or false under "overflow", the key
            // DecodeValObj reads.
            json["overflow"] = (JsonValue) value.overflow;
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            BladeOverflowChangedEvent value;
            if (vo == null) {
                value = new BladeOverflowChangedEvent();
            } else {
                value = (BladeOverflowChangedEvent) vo;
            }
    
            base.DecodeValObj( value, json, agent );
            // The value is read back under the same "overflow" key that EncodeValObj writes.
            value.overflow = (bool) json["overflow"];
    
            return value;
        }

    }
}
