/*
 * Wraps a remote object reached over JSON-RPC so callers can ask it for its inlet information.
 * getInfo sends a "getInfo" call and decodes the reply's "_ret_" member into an Info, which
 * carries a single count that travels as a JSON number.
 */
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {
    public partial class Inlets : ObjectProxy {
        public Inlets(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Falls back to the shared typeInfo declared below.
        /// </summary>
        public Inlets(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        public static Inlets StaticCast(ObjectProxy proxy) {
            // A null proxy yields null; otherwise a new proxy is built from the given one's agent,
            // rid and static type info.
            return proxy == null ? null : new Inlets(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public GetInfoResult getInfo()
        {
            JsonObject _params = null;
            // A null params object sends the call with no arguments.
            var _ret_ = RpcCall("getInfo", _params);

            return new GetInfoResult {
              _ret_ = Info.Decode((JsonObject) _ret_["_ret_"], agent),
            };
        }

        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlets:1.0.0", null);

        #region Structs and Exceptions

        public class Info : System.ICloneable {
            #region IDL Structure Definition

            public int numberOfInlets = 0; //< Number of inlets.

            #endregion
        
            #region Constructors

            public Info() {}

            #endregion

            #region Cloneable

            public object Clone() {
                var result = new Info();

                result.numberOfInlets = this.numberOfInlets;

                return result;
            }

            #endregion
        
            #region JSON Encoding/Decoding

            public JsonObject Encode() {
                var json = new JsonObject();

                // JSON numbers are doubles, so the int is widened before storing.
                json["numberOfInlets"] = (double) numberOfInlets;

                return json;
            }

            public static Info Decode(JsonObject json, Agent agent) {
                var result = new Info();

                // Reads the number back as an int, so 3.0 gives 3.
                result.numberOfInlets = (int) json["numberOfInlets"];

                return result;
            }

            #endregion
        
        }

        #endregion
    }
}
