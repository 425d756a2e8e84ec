// Written for the SDK: assetmgrmodel.AssetStripLogger 1.0.6, with the Record that the data push messages carry. No file
// lists the fields of a Record: it keeps the JSON object it was decoded from.
namespace Com.Jalsarix.Idl.assetmgrmodel {
    public class AssetStripLogger_1_0_6 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AssetStripLogger_1_0_6(Com.Jalsarix.JsonRpc.Agent agent, string rid) : base(agent, rid, typeInfo) {
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("assetmgrmodel.AssetStripLogger:1.0.6", null);
        public class Record {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AssetStripLogger_1_0_6.Record Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AssetStripLogger_1_0_6.Record { fields = json };
            }
        }
    }
}
