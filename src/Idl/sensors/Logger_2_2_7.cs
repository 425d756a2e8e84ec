// Written for the SDK: sensors.Logger 2.2.7, with the Record that the data push messages carry. No file
// lists the fields of a Record: it keeps the JSON object it was decoded from.
namespace Com.Jalsarix.Idl.sensors {
    public class Logger_2_2_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Logger_2_2_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : base(agent, rid, typeInfo) {
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Logger:2.2.7", null);
        public class Record {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Logger_2_2_7.Record Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Logger_2_2_7.Record { fields = json };
            }
        }
    }
}
