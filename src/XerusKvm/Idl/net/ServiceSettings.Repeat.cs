/*
 * Carries one network service's name, enabled flag and port, and converts it to and from a JSON
 * object with the keys service, enable and port. Clone copies all three fields; the string
 * reference is shared, but .NET strings are immutable, so the copy still changes independently.
 */
using System;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * @version 1.0.0
    * @brief Shows and controls the settings of services that can run on device.
    * @since 1.0.0
    * @ingroup grp_ipservices
    */
    public  class ServiceSettings : ICloneable  {
        // Service name. For example "Http".
        public string service = "";
        // Flag indicating whether service is enabled.
        public bool enable = false;
        // Service port number.
        public int port = 0;
        
        public ServiceSettings() {}
        
        public object Clone() {
            return new ServiceSettings {
                service = service,
                enable = enable,
                port = port
            };
        }
        
        /// <summary>
        /// The port is widened to a double, so 443 becomes 443.0, and enable is written as a JSON
        /// boolean.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                ["service"] = service,
                ["enable"] = (Boolean?) enable,
                ["port"] = (Double?) port
            };
        }
        
        /// <summary>
        /// The inverse of Encode: it reads the same three keys, casts port back to int and casts
        /// enable to Boolean.
        /// </summary>
        public static ServiceSettings Decode(JsonObject json, Agent agent) {
            return new ServiceSettings {
                service = (String)json["service"],
                enable = (Boolean)json["enable"],
                port = (int)json["port"]
            };
        }
    }
}
