/*
 * Client-side proxy for a remote "peripheral.Package:1.0.1" object, reached over JSON-RPC through
 * an Agent. The blocking and callback forms of getPackageInfo both send the call with no
 * arguments, read the "_ret_" member of the reply, decode it as package info and wrap it in a
 * GetPackageInfoResult. The two-argument async overload forwards to the three-argument one with
 * RpcCtrl.Default.
 */
using PackageInfo_2_0_1 = Com.Jalsarix.Idl.peripheral.PackageInfo_2_0_0;
using System;
using Com.Jalsarix.Util;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.peripheral
{
    public class Package_1_0_1 : ObjectProxy
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.Package:1.0.1", null);

        public Package_1_0_1(Agent agent, string rid) : this(agent, rid, typeInfo){}
        public Package_1_0_1(Agent agent, string rid, TypeInfo ti):base(agent, rid, ti) {}

        public static Package_1_0_1 StaticCast(ObjectProxy proxy)
        {
            // Builds a fresh proxy over the same agent and resource id, keeping the source proxy's
            // static type info; a null proxy gives null.
            return proxy == null ? null : new Package_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public GetPackageInfoResult getPackageInfo()
        {
            JsonObject _argv = null;
            // Blocks until the reply arrives; _argv stays null because the call takes no
            // parameters.
            JsonObject _ret_ = RpcCall("getPackageInfo", _argv);
            GetPackageInfoResult _result = new GetPackageInfoResult();
            _result._ret_ = PackageInfo_2_0_1.Decode((JsonObject) _ret_["_ret_"], agent);

            return _result;
        }
        
        public AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPackageInfo(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _argv = null;
            return RpcCall("getPackageInfo", _argv, delegate(JsonObject _result) {
                                 // Exceptions from decoding or from rsp itself go to fail when one
                                 // was supplied, and are otherwise dropped.
                                 try
                                 {
                                     GetPackageInfoResult _res = new GetPackageInfoResult();
                                     _res._ret_ = PackageInfo_2_0_1.Decode((JsonObject) _result["_ret_"], agent);
                                     rsp(_res);
                                 }
                                 catch (Exception e)
                                 {
                                     if (fail != null)
                                         fail(e);
                                 }
                             }
                , fail, rpcCtrl);
        }

        /// <summary>
        /// Holds the decoded return value in its single field.
        /// </summary>
        public class GetPackageInfoResult
        {
            public PackageInfo_2_0_1 _ret_;
        }
    }
}
