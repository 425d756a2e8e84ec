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
            TagRemovedEvent valObj_ = (TagRemovedEvent) vo;
    
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            TagRemovedEvent valObj_;
            if (vo == null) {
                // Creating the concrete TagRemovedEvent here decides the type handed back when the
                // caller passes no event.
                valObj_ = new TagRemovedEvent();
            } else {
                valObj_ = (TagRemovedEvent) vo;
            }
    
            base.DecodeValObj( valObj_, json, agent );
    
            return valObj_;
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
            RackUnitChangedEvent valObj_ = (RackUnitChangedEvent) vo;
    
            // The int is widened to double for JsonValue, so rack unit 12 is written as
            // "rackUnitNumber": 12.
            json["rackUnitNumber"] = (JsonValue) (double) valObj_.rackUnitNumber;
            // rackUnit must be set before encoding, since Encode is called on it directly; the
            // nested value produces its own JSON.
            json["rackUnit"] = (JsonValue) valObj_.rackUnit.Encode();
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            RackUnitChangedEvent valObj_;
            if (vo == null) {
                valObj_ = new RackUnitChangedEvent();
            } else {
                valObj_ = (RackUnitChangedEvent) vo;
            }
    
            base.DecodeValObj( valObj_, json, agent );
            // The JSON number is cast back to int, reversing the widening done in EncodeValObj.
            valObj_.rackUnitNumber = (int) json["rackUnitNumber"];
            // The "rackUnit" entry must be a JSON object. It goes, with the agent, to
            // RackUnitInfo.Decode, which builds the nested value.
            valObj_.rackUnit = global::Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_2.RackUnitInfo.Decode( (JsonObject) json["rackUnit"], agent );
    
            return valObj_;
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
            TagAddedEvent valObj_ = (TagAddedEvent) vo;
    
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            TagAddedEvent valObj_;
            if (vo == null) {
                valObj_ = new TagAddedEvent();
            } else {
                valObj_ = (TagAddedEvent) vo;
            }
    
            base.DecodeValObj( valObj_, json, agent );
    
            return valObj_;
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
            FirmwareUpdateStateChangedEvent valObj_ = (FirmwareUpdateStateChangedEvent) vo;
    
            // The enum is written as its underlying integer, widened to double.
            json["state"] = (JsonValue) (double) (int) valObj_.state;
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            FirmwareUpdateStateChangedEvent valObj_;
            if (vo == null) {
                valObj_ = new FirmwareUpdateStateChangedEvent();
            } else {
                valObj_ = (FirmwareUpdateStateChangedEvent) vo;
            }
    
            base.DecodeValObj( valObj_, json, agent );
            // Any integer is accepted and cast straight to the enum, with no check that it names a
            // defined state.
            valObj_.state = (global::Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_2.FirmwareUpdateState)(int) json["state"];
    
            return valObj_;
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
            BladeOverflowChangedEvent valObj_ = (BladeOverflowChangedEvent) vo;
    
            // The bool maps directly to a JSON true or false under "overflow", the key
            // DecodeValObj reads.
            json["overflow"] = (JsonValue) (bool) valObj_.overflow;
        }
    
        public override ValueObject DecodeValObj( ValueObject vo, JsonObject json, Agent agent ) {
            BladeOverflowChangedEvent valObj_;
            if (vo == null) {
                valObj_ = new BladeOverflowChangedEvent();
            } else {
                valObj_ = (BladeOverflowChangedEvent) vo;
            }
    
            base.DecodeValObj( valObj_, json, agent );
            // The value is read back under the same "overflow" key that EncodeValObj writes.
            valObj_.overflow = (bool) json["overflow"];
    
            return valObj_;
        }

    }
}
