// Written for the SDK: assetmgrmodel.AssetStrip:2.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.assetmgrmodel {
    using System;
    public class AssetStrip_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AssetStrip_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public AssetStrip_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static AssetStrip_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AssetStrip_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("assetmgrmodel.AssetStrip:2.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class RackUnitInfo : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public RackUnitInfo() {
            }
            public object Clone() {
                return new AssetStrip_2_0_1.RackUnitInfo { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AssetStrip_2_0_1.RackUnitInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AssetStrip_2_0_1.RackUnitInfo { fields = json };
            }
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum FirmwareUpdateState {
        }
        // No file names the fields of this event: it carries only those of idl.Event.
        public class TagEvent : Com.Jalsarix.Idl.idl.Event {
            public TagEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.TagEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class TagAddedEvent : TagEvent {
            public TagAddedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.TagAddedEvent:1.0.0", TagEvent.typeInfo);
        }
        public class TagRemovedEvent : TagEvent {
            public TagRemovedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.TagRemovedEvent:1.0.0", TagEvent.typeInfo);
        }
        public class RackUnitChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int rackUnitNumber = 0;
            public AssetStrip_2_0_1.RackUnitInfo rackUnit = new AssetStrip_2_0_1.RackUnitInfo();

            public RackUnitChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.RackUnitChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class FirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public AssetStrip_2_0_1.FirmwareUpdateState state = (AssetStrip_2_0_1.FirmwareUpdateState) 0;

            public FirmwareUpdateStateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.FirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class BladeOverflowChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public bool overflow = false;

            public BladeOverflowChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrip_2_0_1.BladeOverflowChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
