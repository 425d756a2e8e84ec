using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    ///  Application protocol forwarding rule
    /// </summary>
    public class PortForwardingProtocolMapping : ICloneable {
        /// <summary>
        /// The id of the application protocol
        /// </summary>
        public int appProtoId = (0);
        /// <summary>
        /// The name of the application protocol
        /// </summary>
        public string appProtoName = ("");
        /// <summary>
        /// The name of the transport protocol which should be used for the
        /// communication.
        /// </summary>
        public string transportProtoName = ("");
    
        public PortForwardingProtocolMapping()  {
    
        }
    
        public object Clone() {
            PortForwardingProtocolMapping newObj = new PortForwardingProtocolMapping();
            newObj.appProtoId = this.appProtoId;
            newObj.appProtoName = this.appProtoName;
            newObj.transportProtoName = this.transportProtoName;
            return newObj;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["appProtoId"] = (double)appProtoId;
            json["appProtoName"] = appProtoName;
            json["transportProtoName"] = transportProtoName;
            return json;
        }

        public static PortForwardingProtocolMapping Decode(LightJson.JsonObject json, Agent agent) {
            PortForwardingProtocolMapping obj = new PortForwardingProtocolMapping();
            obj.appProtoId = (int) json["appProtoId"];
            obj.appProtoName = (string) json["appProtoName"];
            obj.transportProtoName = (string) json["transportProtoName"];
            return obj;
        }

    } // end class PortForwardingProtocolMapping
} // end namespace Com.Jalsarix.Idl.net
