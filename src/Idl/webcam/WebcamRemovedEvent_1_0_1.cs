// Written for the SDK: webcam.WebcamRemovedEvent 1.0.1 with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class WebcamRemovedEvent_1_0_1 : WebcamEvent_1_0_1 {
        public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamRemovedEvent:1.0.1", WebcamEvent_1_0_1.typeInfo);
    }
}
