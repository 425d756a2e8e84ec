// Written for the SDK: peripheral.DeviceManager:5.0.2, with the types that its users and codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    public class DeviceManager_5_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DeviceManager_5_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public DeviceManager_5_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceManager_5_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DeviceManager_5_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceManager:5.0.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Statistics : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Statistics() {
            }
            public object Clone() {
                return new DeviceManager_5_0_2.Statistics { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceManager_5_0_2.Statistics Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DeviceManager_5_0_2.Statistics { fields = json };
            }
        }
    }
}
