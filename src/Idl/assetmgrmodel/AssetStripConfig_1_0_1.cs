// Written for the SDK: assetmgrmodel.AssetStripConfig:1.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.assetmgrmodel {
    using System;
    public class AssetStripConfig_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AssetStripConfig_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public AssetStripConfig_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static AssetStripConfig_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AssetStripConfig_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("assetmgrmodel.AssetStripConfig:1.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class StripSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public StripSettings() {
            }
            public object Clone() {
                return new AssetStripConfig_1_0_1.StripSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AssetStripConfig_1_0_1.StripSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AssetStripConfig_1_0_1.StripSettings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class RackUnitSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public RackUnitSettings() {
            }
            public object Clone() {
                return new AssetStripConfig_1_0_1.RackUnitSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AssetStripConfig_1_0_1.RackUnitSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AssetStripConfig_1_0_1.RackUnitSettings { fields = json };
            }
        }
        // Only the members below are named by a file; any other number the device sends is kept as it is cast.
        public enum Orientation {
            TOP_CONNECTOR,
        }
        public class StripSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public AssetStripConfig_1_0_1.StripSettings oldSettings = new AssetStripConfig_1_0_1.StripSettings();
            public AssetStripConfig_1_0_1.StripSettings newSettings = new AssetStripConfig_1_0_1.StripSettings();

            public StripSettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStripConfig_1_0_1.StripSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class RackUnitSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int rackUnitNumber = 0;
            public AssetStripConfig_1_0_1.RackUnitSettings oldSettings = new AssetStripConfig_1_0_1.RackUnitSettings();
            public AssetStripConfig_1_0_1.RackUnitSettings newSettings = new AssetStripConfig_1_0_1.RackUnitSettings();

            public RackUnitSettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStripConfig_1_0_1.RackUnitSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
