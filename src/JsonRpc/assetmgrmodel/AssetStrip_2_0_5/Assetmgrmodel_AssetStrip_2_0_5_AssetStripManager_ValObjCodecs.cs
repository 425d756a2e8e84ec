/*
 * Converts two asset strip events, a firmware update state change and a blade overflow change,
 * between event objects and JSON objects. Each codec's static Register method adds an instance to
 * the ValueObjectCodec registry under its event's type info. Register must run before that event
 * type can be looked up there. In both directions the Event_ValObjCodec base handles its part
 * first, then the codec reads or writes the one field its event adds.
 */
using LightJson;

using static Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_5 {
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            FirmwareUpdateStateChangedEvent value = (FirmwareUpdateStateChangedEvent) vo;
    
            // The enum goes out as its underlying integer, widened to double for the JsonValue
            // conversion, so a state whose underlying value is 3 is written as "state": 3.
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
            // The number is read back as int and cast to the enum with no range check, so an
            // integer with no named member still becomes a FirmwareUpdateState.
            value.state = (global::Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.FirmwareUpdateState)(int) json["state"];
    
            return value;
        }

    }
}

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_5 {

    public class BladeOverflowChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public BladeOverflowChangedEvent_ValObjCodec() : base() {
        }

        public static void Register(){
            ValueObjectCodec.RegisterCodec(BladeOverflowChangedEvent.typeInfo, new BladeOverflowChangedEvent_ValObjCodec());
        }
    
        public override void EncodeValObj( JsonObject json, ValueObject vo ) {
            base.EncodeValObj( json, vo );
            BladeOverflowChangedEvent value = (BladeOverflowChangedEvent) vo;
    
            // The key "overflow" must match the one DecodeValObj reads, or a round trip loses the
            // flag.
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
            value.overflow = (bool) json["overflow"];
    
            return value;
        }

    }
}
