// Written for the SDK: webcam.Webcam 2.0.0 with only what the files use (constructors, StaticCast and typeInfo).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class Webcam_2_0_0 : ObjectProxy {
        public Webcam_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public Webcam_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static new Webcam_2_0_0 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new Webcam_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static new readonly TypeInfo typeInfo = new TypeInfo("webcam.Webcam:2.0.0", null);
    }
}
