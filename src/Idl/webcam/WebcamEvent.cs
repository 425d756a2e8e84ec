// Written for the SDK: webcam.WebcamEvent with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class WebcamEvent : Com.Jalsarix.Idl.idl.Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        public Webcam_2_0_0 webcam = null;
    }
}
