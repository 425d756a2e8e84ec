using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    ///  This event is triggered when the state of the presence of the associated
    /// LAN interface changes.
    /// </summary>
    public class PortForwardingSlavePresenceStateChangedEvent : Com.Jalsarix.Idl.idl.Event {

        /// <summary>
        /// The state of the Port forwarding slave interface
        /// </summary>
        public bool slavePresent = (false);
    
        public PortForwardingSlavePresenceStateChangedEvent()  : base () {
    
        }
    
		public new static readonly TypeInfo typeInfo =
			new TypeInfo("net.PortForwardingSlavePresenceStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
	} // end class PortForwardingSlavePresenceStateChangedEvent
} // end namespace Com.Jalsarix.Idl.net
