// Written for the SDK: webcam.WebcamEvent 1.0.1 with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class WebcamEvent_1_0_1 : Com.Jalsarix.Idl.idl.Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamEvent:1.0.1", Com.Jalsarix.Idl.idl.Event.typeInfo);
        public Webcam_2_0_1 webcam = null;
        public Information_3_0_0 information = new Information_3_0_0();
        public string name = "";
    }
}
