/*
 * Holds one network service's name, enabled flag and port, and converts it to and from a JSON
 * object keyed by the field names, so Decode reads back what Encode writes.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class ServiceSettings: System.ICloneable
    {
        /// <summary>
        /// Name of the service or protocol, i.e.HTTP:FTP:SSH:RTELNET:SNTP:SNMP...
        /// </summary>
        public string service = "";
        
        /// <summary>
        /// Flag of protocol (service), enabled or disabled
        /// </summary>
        public bool enable = false;
        
        /// <summary>
        /// Port for the service or protocol
        /// </summary>
        public int port = 0;
        
        public ServiceSettings()
        {
        }

        /// <summary>
        /// All three fields are value types or immutable strings, so this field-by-field copy is
        /// independent of the original.
        /// </summary>
        public object Clone()
        {
            object result = new ServiceSettings()
            {
                service = this.service,
                enable = this.enable,
                port = this.port
            };
            return result;
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                ["service"] = this.service,
                ["enable"] = this.enable,
                ["port"] = this.port
            };
        }

        /// <summary>
        /// Each key is cast straight to its field's type, so the input should carry the keys and
        /// types Encode produces.
        /// </summary>
        public static ServiceSettings Decode(JsonObject json, Agent agent)
        {
            return new ServiceSettings()
            {
                service = (string)json["service"],
                enable = (bool)json["enable"],
                port = (int)json["port"]
            };
        }
    }

}
