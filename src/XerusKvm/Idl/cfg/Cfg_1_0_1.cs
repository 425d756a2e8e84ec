/*
 * Client-side proxy for a remote configuration object. Each method packs its arguments into a JSON
 * object, sends it through RpcCall under the method name, and unpacks the reply into a small
 * result class whose _ret_ holds the returned status code. Synchronous overloads return the result
 * directly. Asynchronous overloads return an AsyncRequest and deliver the result to a success
 * handler; any exception raised while building arguments or parsing the reply goes to the failure
 * handler when one is given. Overloads without an RpcCtrl use RpcCtrl.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.cfg
{
public class Cfg_1_0_1 : ObjectProxy
{
    /// <summary>
    /// Named status values to compare with the _ret_ field of GetValuesResult and SetValuesResult.
    /// </summary>
    public const int ERR_INVALID_KEY = (int)1L;
    public const int ERR_INVALID_VALUE = (int)2L;
    public const int ERR_NOT_ALLOWED_IN_FIPS_MODE = (int)3L;
    public Cfg_1_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
    {
    }

    /// <summary>
    /// Passes the static typeInfo declared at the end of the class, so the proxy is typed as
    /// cfg.Cfg:1.0.1.
    /// </summary>
    public Cfg_1_0_1(Agent agent, string rid) : this (agent, rid, typeInfo)
    {
    }

    /// <summary>
    /// Wraps the same remote object, with the same agent and rid, as a Cfg_1_0_1 and keeps the
    /// source's StaticTypeInfo rather than this class's typeInfo; a null proxy yields null.
    /// </summary>
    public static Cfg_1_0_1 StaticCast(ObjectProxy proxy)
    {
        return proxy == null ? null : new Cfg_1_0_1 (proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }



    public class GetValuesResult
    {
         public int _ret_;
         public IEnumerable<string> values;
    }

    public GetValuesResult getValues (IEnumerable<string> keys)
    {
        LightJson.JsonObject _args = new LightJson.JsonObject ();
        // Each key is sent as a JSON string; for example, keys "a" and "b" give
        // {"keys":["a","b"]}.
        _args["keys"] = new LightJson.JsonArray(from _value in keys select ((LightJson.JsonValue) (_value)));
        LightJson.JsonObject _retJS_ = RpcCall("getValues", _args);
        // Copies values into a new List in reply order; both _ret_ and values are read from the
        // reply, so both keys must be present.
        return new GetValuesResult{
            _ret_ = (int)_retJS_["_ret_"],
            values = new List<string>(from _value in (_retJS_["values"].AsJsonArray) select ((string) (_value))),
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getValues(IEnumerable<string> keys, AsyncRpcResponse<GetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getValues(keys, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getValues(IEnumerable<string> keys, AsyncRpcResponse<GetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _args = new LightJson.JsonObject ();
        // An exception here, such as one from enumerating keys, is passed to fail instead of the
        // caller.
        try{
            _args["keys"] = new LightJson.JsonArray(from _value in keys select ((LightJson.JsonValue) (_value)));
        }
        catch (Exception _e_) {
            if (fail != null) fail(_e_);
            return null;
        }
        // The lambda runs when the reply arrives. Because rsp is called inside the try, an
        // exception thrown by rsp itself also reaches fail.
        Com.Jalsarix.XerusKvm.Util.AsyncRequest asyncRequest = RpcCall("getValues", _args, _result => 
        {
            try{
                GetValuesResult _retval_ = new GetValuesResult(); 
                _retval_._ret_ = (int)_result["_ret_"];
                _retval_.values = new List<string>(from  _value in (_result["values"].AsJsonArray) select ((string) (_value)));
                rsp(_retval_);
            } catch (Exception _e_) {if (fail != null) fail(_e_);};
        }, fail, rpcCtrl);
        return asyncRequest;
    }



    public class SetValuesResult
    {
         public int _ret_;
    }

    public SetValuesResult setValues (IEnumerable<KeyValue> keyvaluepairs)
    {
        LightJson.JsonObject _args = new LightJson.JsonObject ();
        // Each KeyValue encodes itself, so the array looks like [{"key":"k","value":"v"}].
        _args["keyvaluepairs"] = new LightJson.JsonArray(from _value in keyvaluepairs select ((LightJson.JsonValue) (_value.Encode())));
        LightJson.JsonObject _retJS_ = RpcCall("setValues", _args);
        // The reply carries only the status code.
        return new SetValuesResult{
            _ret_ = (int)_retJS_["_ret_"],
        };
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setValues(IEnumerable<KeyValue> keyvaluepairs, AsyncRpcResponse<SetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setValues(keyvaluepairs, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setValues(IEnumerable<KeyValue> keyvaluepairs, AsyncRpcResponse<SetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _args = new LightJson.JsonObject ();
        try{
            _args["keyvaluepairs"] = new LightJson.JsonArray(from _value in keyvaluepairs select ((LightJson.JsonValue) (_value.Encode())));
        }
        catch (Exception _e_) {
            if (fail != null) fail(_e_);
            return null;
        }
        // As in getValues, a parse error or an exception from rsp is routed to fail.
        Com.Jalsarix.XerusKvm.Util.AsyncRequest asyncRequest = RpcCall("setValues", _args, _result => 
        {
            try{
                SetValuesResult _retval_ = new SetValuesResult(); 
                _retval_._ret_ = (int)_result["_ret_"];
                rsp(_retval_);
            } catch (Exception _e_) {if (fail != null) fail(_e_);};
        }, fail, rpcCtrl);
        return asyncRequest;
    }


    /// <summary>
    /// The new modifier hides the base member of the same name; this instance is what the
    /// two-argument constructor passes on.
    /// </summary>
    public new static readonly TypeInfo typeInfo = new TypeInfo("cfg.Cfg:1.0.1", null);
};
}
