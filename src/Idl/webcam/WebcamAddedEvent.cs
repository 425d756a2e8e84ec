/*
 * Declares a webcam event subtype that carries a static, versioned type descriptor built from its
 * parent's descriptor.
 */
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.Idl.webcam {
	// -------------------- WebcamAddedEvent.TypeInfo  --------------------\\
public class WebcamAddedEvent : Com.Jalsarix.Idl.webcam.WebcamEvent{
	public WebcamAddedEvent() {
		
	}
	/// <summary>
	/// The second argument passes the base type's descriptor, tying this descriptor to its parent.
	/// </summary>
	public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("webcam.WebcamAddedEvent:1.0.0", Com.Jalsarix.Idl.webcam.WebcamEvent.typeInfo);

}
}
