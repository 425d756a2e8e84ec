/*
 * Proxies the remote pdumodel.Outlets interface: each getInfo call sends a "getInfo" request with
 * no arguments through the inherited RpcCall, then decodes the "_ret_" member of the reply into an
 * Info wrapped in a GetInfoResult. The blocking form returns that result directly. The callback
 * forms pass it to a success handler and send decoding errors to the failure handler. Info holds
 * the outlet count and converts to and from a JSON object keyed "numberOfOutlets".
 */
using System;

using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.pdumodel
{
    // Configuration of the attached outlets.
    public class Outlets : ObjectProxy
    {
        public Outlets(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti)
        {}

        /// <summary>
        /// Supplies this interface's static typeInfo as the type information.
        /// </summary>
        public Outlets(Agent agent, String rid) : this(agent, rid, typeInfo)
        { }

        public static Outlets StaticCast(ObjectProxy proxy)
        {
            // Builds a new Outlets proxy over the same agent, resource id and static type info; a
            // null proxy gives null.
            return proxy == null ? null : new Outlets(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        // Meta Data for this interface
        new public readonly static TypeInfo typeInfo = new TypeInfo(
            "pdumodel.Outlets:1.0.0",
			null);

        public class Info: System.ICloneable
        {

            // Number of outlets.
            public int numberOfOutlets = 0;
            public Info()
            {}

            /// <summary>
            /// The only field is an int, so the copy shares nothing with the original.
            /// </summary>
            public object Clone()
            {
                Info other = new Info();

                other.numberOfOutlets = this.numberOfOutlets;
            
                return other;
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();
        
                /* encode basic type field */
                json["numberOfOutlets"] = numberOfOutlets;

                return json;
            }

            public static Info Decode(JsonObject json, Agent agent)
            {
                Info val = new Info();

                // Reads the count from the same key that Encode writes.
                val.numberOfOutlets = (int) json["numberOfOutlets"];
            
                return val;
            }
        }


        // Get information about the configured outlet resource.
		// 
        // @return Current information. 
        public GetInfoResult getInfo()
        {
            JsonObject _argObj = null;
			
            // Waits for the reply; the argument object is null because getInfo takes no
            // parameters.
            JsonObject _result = RpcCall("getInfo", _argObj);

            GetInfoResult _ret_ = new GetInfoResult();
            _ret_._ret_ = Info.Decode((JsonObject) _result["_ret_"], this.agent);

            return _ret_;
        }

        // Get information about the configured outlet resource.
		// 
        // @return Current information. 
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Forwards to the overload below with RpcCtrl.Default as the call control.
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        // Get information about the configured outlet resource.
		// 
        // @return Current information. 
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
        {
            JsonObject _argObj = null;
			
            // Returns the request handle at once; the delegate below handles the reply when it
            // arrives.
            return RpcCall("getInfo", _argObj,
                delegate(JsonObject _result) 
                {
                    // Any exception from decoding or from rsp is passed to fail, and is dropped if
                    // fail is null.
                    try
                    {
                        GetInfoResult _ret_ = new GetInfoResult();

                        _ret_._ret_ = Info.Decode((JsonObject) _result["_ret_"], this.agent);

                       rsp.Invoke(_ret_);
                    }
                    catch (Exception ex)
                    {
                        if (fail != null)
                            fail(ex);
                    }
                },
                fail, rpcCtrl
            );
        
        }
        

        #region Return Declarations
        
        // Used as return paramter.
        public class GetInfoResult
        {
            
            // Current information. 
            public Info _ret_;
        }
        #endregion

    }
}
