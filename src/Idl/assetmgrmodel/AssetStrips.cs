/*
 * Acts as a JSON-RPC proxy for a remote object identified by an agent and rid, and fetches an info
 * record holding a strip count. The synchronous getInfo and both asynchronous overloads send
 * "getInfo" with no parameters. Each decodes the reply's "_ret_" member into an Info. The
 * asynchronous overload without an RpcCtrl passes RpcCtrl.Default to the full overload.
 */
namespace Com.Jalsarix.Idl.assetmgrmodel
{
    using System;
    using LightJson;
    using LightJson.Serialization;
    using Com.Jalsarix.JsonRpc;

    public class AssetStrips : ObjectProxy
    {
        public AssetStrips(Agent agent, string rid, TypeInfo ti) :
            base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Falls back to the class's static typeInfo when no type descriptor is supplied.
        /// </summary>
        public AssetStrips(Agent agent, string rid) :
            this(agent, rid, typeInfo)
        {
        }

        public static AssetStrips StaticCast(ObjectProxy proxy)
        {
            // A null proxy gives null; otherwise the new proxy reuses the given proxy's agent, rid
            // and static type info.
            return proxy == null ? null : new AssetStrips(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class Info : ICloneable
        {
            public Info()
            {
            }

            public object Clone()
            {
                Info clone = new Info();
                clone.numberOfAssetStrips = numberOfAssetStrips;
                return clone;
            }

            public JsonObject Encode()
            {
                JsonObject encoded = new JsonObject();
                // The int is stored as a nullable double, so a count of 3 is written as the JSON
                // number 3.
                encoded["numberOfAssetStrips"] = (double?)numberOfAssetStrips;
                return encoded;
            }

            public static Info Decode(JsonObject json, Agent agent)
            {
                Info decoded = new Info();
                // Reads the count back as an int, reversing Encode; the agent argument is not used
                // here.
                decoded.numberOfAssetStrips = (int)json["numberOfAssetStrips"];;
                return decoded;
            }

            public int numberOfAssetStrips = 0;
        };

        public static readonly TypeInfo typeInfo = new TypeInfo("assetmgrmodel.AssetStrips:1.0.0", null);

        public class GetInfoResult
        {
            public GetInfoResult()
            {
            }

            public Info _ret_;
        };

        public GetInfoResult getInfo()
        {
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getInfo", _params);
            GetInfoResult _result = new GetInfoResult();
            _result._ret_ = Info.Decode((JsonObject)_ret_["_ret_"], agent);
            return _result;
        }

        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall(
                "getInfo",
                _params,
                (JsonObject _result) =>
                {
                    // A decode failure or an exception from rsp goes to fail; if fail is null, the
                    // exception is swallowed.
                    try
                    {
                        GetInfoResult result = new GetInfoResult();
                        result._ret_ = Info.Decode((JsonObject)_result["_ret_"], agent);
                        rsp(result);
                    }
                    catch (Exception e)
                    {
                        if (fail != null)
                            fail(e);
                    }
                },
                fail,
                rpcCtrl);
        }
    } // class AssetStrips
} // Com.Jalsarix.Idl.assetmgrmodel
