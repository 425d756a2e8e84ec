/*
 * Client proxy for the remote cfg.Cfg:1.0.1 object, which reads and writes configuration values by
 * string key through the JsonRpc agent. Each operation has a blocking form that builds a JSON
 * argument object, calls RpcCall and parses the reply into a small result class. The callback
 * forms build the same arguments and parse the reply inside a delegate before calling the success
 * handler. The three-argument callback overloads forward to the four-argument ones with
 * RpcCtrl.Default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.cfg
{
    public class Cfg_1_0_1 : ObjectProxy
    {
        /// <summary>
        /// Error codes for this interface. Both calls return the remote result as the plain int
        /// _ret_, and comparing it with these constants is left to the caller.
        /// </summary>
        public const int ERR_INVALID_KEY = 1;
        public const int ERR_INVALID_VALUE = 2;
        public const int ERR_NOT_ALLOWED_IN_FIPS_MODE = 3;
        
        public Cfg_1_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid, TypeInfo ti) : base (agent, rid, ti) {}
        /// <summary>
        /// Uses the static typeInfo declared at the end of the class, which is initialized before
        /// any instance is built.
        /// </summary>
        public Cfg_1_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, String rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// A null proxy gives null. Otherwise a new Cfg_1_0_1 is built from the given proxy's
        /// Agent, Rid and StaticTypeInfo, with no check of what the remote object is.
        /// </summary>
        public static Cfg_1_0_1 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : new Cfg_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        public class GetValuesResult
        {
            public int _ret_;
            public IEnumerable<String> values;
        }
        
        /// <summary>
        /// Sends {"keys": [...]} and expects a reply with an integer "_ret_" and a "values" array
        /// of strings. For keys ["a", "b"] the request is {"keys": ["a", "b"]}.
        /// </summary>
        public GetValuesResult getValues(IEnumerable<String> keys)
        {
            JsonObject args = new JsonObject();
            args["keys"] = new JsonArray(keys.Select( _value => (JsonValue)_value));

            var _ret_args = RpcCall("getValues", args);
            return new GetValuesResult()
            {
                _ret_ = (int)_ret_args["_ret_"], values = new List<String>(_ret_args["values"].AsJsonArray.Select( _value => (String)_value))
            };
        }
        
        public AsyncRequest getValues(IEnumerable<String> keys, AsyncRpcResponse<GetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getValues(keys, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest getValues(IEnumerable<String> keys, AsyncRpcResponse<GetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject args = new JsonObject();
            try
            {
                args["keys"] = new JsonArray(keys.Select( _value => (JsonValue)_value));
            }
            catch (Exception e)
            {
                if (fail != null)
                    fail(e);
                return null;
            }
            return RpcCall("getValues", args, delegate (JsonObject _result) 
            {
                // Parsing and the rsp call share this try, so a malformed reply or an exception
                // thrown by rsp itself goes to fail when one is given. When fail is null, the
                // exception is dropped.
                try
                {
                    var _ret = new GetValuesResult();
                    _ret._ret_ = (int)_result["_ret_"];
                    _ret.values = new List<String>(_result["values"].AsJsonArray.Select( _value => (String)_value));
                    rsp(_ret);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail (e);
                }
            }, fail, rpcCtrl);
        }
        
        public class SetValuesResult
        {
            public int _ret_;
        }
        
        public SetValuesResult setValues(IEnumerable<KeyValue> keyvaluepairs)
        {
            JsonObject args = new JsonObject();
            // Each KeyValue is encoded as an object, giving for example {"keyvaluepairs": [{"key":
            // "a", "value": "1"}]}.
            args["keyvaluepairs"] = new JsonArray(keyvaluepairs.Select( _value => (JsonValue)_value.Encode()));

            var _ret_args = RpcCall("setValues", args);
            return new SetValuesResult()
            {
                _ret_ = (int)_ret_args["_ret_"]
            };
        }
        
        public AsyncRequest setValues(IEnumerable<KeyValue> keyvaluepairs, AsyncRpcResponse<SetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setValues(keyvaluepairs, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest setValues(IEnumerable<KeyValue> keyvaluepairs, AsyncRpcResponse<SetValuesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject args = new JsonObject();
            try
            {
                args["keyvaluepairs"] = new JsonArray(keyvaluepairs.Select( _value => (JsonValue)_value.Encode()));
            }
            catch (Exception e)
            {
                if (fail != null)
                    fail(e);
                return null;
            }
            // Only "_ret_" is read from the reply, and the handler receives it wrapped in a
            // SetValuesResult.
            return RpcCall("setValues", args, delegate (JsonObject _result) 
            {
                try
                {
                    var _ret = new SetValuesResult();
                    _ret._ret_ = (int)_result["_ret_"];
                    rsp(_ret);
                }
                catch (Exception e)
                {
                    if (fail != null)
                        fail (e);
                }
            }, fail, rpcCtrl);
        }
        

        /// <summary>
        /// Every proxy built with the two-argument constructor shares this one instance.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("cfg.Cfg:1.0.1", null);
    }
}
