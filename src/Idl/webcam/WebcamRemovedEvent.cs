// Written for the SDK: webcam.WebcamRemovedEvent with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class WebcamRemovedEvent : WebcamEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamRemovedEvent:1.0.0", WebcamEvent.typeInfo);
    }
}
