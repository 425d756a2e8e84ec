using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {
    public partial class Inlets {

        #region Return Types
        public class GetInfoResult {
          public Info _ret_;
        }
        #endregion

        /// Asynchronous version of getInfo
        public Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
          return getInfo(rsp, fail, RpcCtrl.Default);
        }

        public Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
          JsonObject _params = null;
          return RpcCall("getInfo", _params,
          // Inner handler for getInfo
          delegate(JsonObject _result)
          {
            try
            {
              var retVal = new GetInfoResult{
                _ret_ = Info.Decode((JsonObject) _result["_ret_"], agent),
              };
              rsp(retVal);
            }
            catch (Exception e)
            {
              // Exceptions must not escape the inner handler,
              // so we catch and forward it to the caller.
              if (fail != null) fail(e);
            }
          }, fail, rpcCtrl);
        }
    }
}
