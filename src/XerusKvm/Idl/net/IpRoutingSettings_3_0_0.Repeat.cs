/*
 * Holds the list of static IP routes and converts it to and from JSON, handing each route to
 * IpRoute.Encode and IpRoute.Decode in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * @idl.struct net.IpRoutingSettings
    * @brief Contains the current IP routing settings of the device.
    * @since Version 3.1.0
    */
    public  class IpRoutingSettings_3_0_0 : ICloneable  {
        // List of static IP routes.
        public IEnumerable<Idl.net.IpRoute> staticRoutes = new List<Idl.net.IpRoute>();
        
        public IpRoutingSettings_3_0_0() {}
        
        /// <summary>
        /// The clone is given the same staticRoutes reference, so the original and the copy share
        /// one list and the same route objects.
        /// </summary>
        public object Clone() {
            return new IpRoutingSettings_3_0_0 {
                staticRoutes = staticRoutes
            };
        }
        
        public JsonObject Encode() {
            JsonObject _result = new JsonObject {
                ["staticRoutes"] = new JsonArray(staticRoutes.Select(_value => {
                    return (JsonValue)_value.Encode();
                }))
            };
            return _result;
        }
        
        /// <summary>
        /// Decoding copies the routes into a new List straight away and passes the agent on to each
        /// IpRoute.Decode; every array element must be a JSON object.
        /// </summary>
        public static IpRoutingSettings_3_0_0 Decode(JsonObject json, Agent agent) {
            IpRoutingSettings_3_0_0 _result = new IpRoutingSettings_3_0_0 {
                staticRoutes = new List<Idl.net.IpRoute>(((JsonArray)json["staticRoutes"]).Select(_value => {
                    return Idl.net.IpRoute.Decode((JsonObject) _value, agent);
                }))
            };
            return _result;
        }
    }
}
