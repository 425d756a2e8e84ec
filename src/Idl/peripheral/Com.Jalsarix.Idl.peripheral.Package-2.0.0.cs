using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.peripheral {

/// <summary>
/// <para>
/// Java IDL class: peripheral.Package
/// </para>
/// <para>
/// IDL file: peripheral.Package.json
/// </para>
/// <para>
/// IDL version: 2.0.0
/// </para>
/// </summary>
public class Package_2_0_0 : ObjectProxy {
    /// <summary>Version 2.0.0 type specific TypeInfo.</summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.Package:2.0.0", null);

    public Package_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { 
    }

    public Package_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) :
        this(agent, rid, typeInfo) { 
    }

    public new static Package_2_0_0 StaticCast(ObjectProxy proxy) {
        return proxy == null ? null : new Package_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// Retrieves information about this package.
    /// </summary>
    /// <returns>
    /// Package_2_0_0.GetPackageInfoResult
    /// </returns>
    public GetPackageInfoResult getPackageInfo() {
        LightJson.JsonObject _params = null;
        LightJson.JsonObject _json = RpcCall("getPackageInfo", _params);
        Package_2_0_0.GetPackageInfoResult _ret_ = new Package_2_0_0.GetPackageInfoResult();
        _ret_._ret_ = PackageInfo_3_0_0.Decode((LightJson.JsonObject)_json["_ret_"], agent);
        return _ret_;
    }

    /// <summary>
    /// Retrieves information about this package.
    /// </summary>
    /// <returns>
    /// Package_2_0_0.GetPackageInfoResult
    /// </returns>
    public AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getPackageInfo(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Retrieves information about this package.
    /// </summary>
    /// <returns>
    /// Package_2_0_0.GetPackageInfoResult
    /// </returns>
    public AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _params = null;
        return RpcCall("getPackageInfo", _params, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(
            delegate(LightJson.JsonObject _result) {
                try {
                    Package_2_0_0.GetPackageInfoResult _ret_ = new Package_2_0_0.GetPackageInfoResult();
                    _ret_._ret_ = PackageInfo_3_0_0.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                }
                catch (Exception err) {
                    if (fail != null)
                        fail(err);
                }
            }
        ), fail, rpcCtrl);
    }

    /// <summary>
    /// Method "getPackageInfo" return structure.
    /// <para>
    /// Java IDL class: peripheral.Package.getPackageInfoResp
    /// </para>
    /// <para>
    /// IDL file: ../idl/peripheral.Package.json
    /// </para>
    /// <para>
    /// IDL version: 2.0.0
    /// </para>
    /// </summary>
    public class GetPackageInfoResult {
        public PackageInfo_3_0_0 _ret_;
    }
}
} // ns peripheral
