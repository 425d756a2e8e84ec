namespace Com.Jalsarix.XerusKvm.Idl.luaservice
{
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using LightJson;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Manager_2_0_1 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("luaservice.Manager:2.0.1", null);
        public const int NO_ERROR = 0;
        public const int ERR_INVALID_NAME = 1;
        public const int ERR_NO_SUCH_SCRIPT = 2;
        public const int ERR_MAX_SCRIPT_NUMBERS_EXCEEDED = 3;
        public const int ERR_MAX_SCRIPT_SIZE_EXCEEDED = 4;
        public const int ERR_MAX_ALL_SCRIPT_SIZE_EXCEEDED = 5;
        public const int ERR_NOT_TERMINATED = 6;
        public const int ERR_NOT_RUNNING = 7;
        public const int ERR_INVALID_ADDR = 8;
        public const int ERR_TOO_MANY_ARGUMENTS = 10;
        public const int ERR_ARGUMENT_NOT_VALID = 11;

        public Manager_2_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) :
                base(agent, rid, ti)
        {
        }
        
        public Manager_2_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : 
                this(agent, rid, typeInfo)
        {
        }
        
        public static Manager_2_0_1 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return ((proxy == null) ? null : new Manager_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        
        public SetScriptResult setScript(string name, string script, ScriptOptions_2_0_0 options)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            _argv["script"] = script;
            _argv["options"] = options.Encode();
            JsonObject _ret_ = this.RpcCall("setScript", _argv);
            SetScriptResult _result = new SetScriptResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setScript(string name, string script, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.setScript(name, script, options, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setScript(string name, string script, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
                _argv["script"] = script;
                _argv["options"] = options.Encode();
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("setScript", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        SetScriptResult _cb_result = new SetScriptResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptResult getScript(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("getScript", _argv);
            GetScriptResult _result = new GetScriptResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            _result.script = ((string) _ret_["script"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScript(string name, AsyncRpcResponse<GetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScript(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScript(string name, AsyncRpcResponse<GetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("getScript", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptResult _cb_result = new GetScriptResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        _cb_result.script = ((string) _result["script"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptNamesResult getScriptNames()
        {
            JsonObject _argv = null;
            JsonObject _ret_ = this.RpcCall("getScriptNames", _argv);
            GetScriptNamesResult _result = new GetScriptNamesResult();
            _result._ret_ = new List<string>(System.Linq.Enumerable.Select(_ret_["_ret_"].AsJsonArray, (JsonValue _value) => 
                    {
                        return ((string) _value);
                    }));
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptNames(AsyncRpcResponse<GetScriptNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScriptNames(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptNames(AsyncRpcResponse<GetScriptNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = null;
            return this.RpcCall("getScriptNames", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptNamesResult _cb_result = new GetScriptNamesResult();
                        _cb_result._ret_ = new List<string>(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (JsonValue _value) => 
                                {
                                    return ((string) _value);
                                }));
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public DeleteScriptResult deleteScript(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("deleteScript", _argv);
            DeleteScriptResult _result = new DeleteScriptResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deleteScript(string name, AsyncRpcResponse<DeleteScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.deleteScript(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deleteScript(string name, AsyncRpcResponse<DeleteScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("deleteScript", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        DeleteScriptResult _cb_result = new DeleteScriptResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public SetScriptOptionsResult setScriptOptions(string name, ScriptOptions_2_0_0 options)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            _argv["options"] = options.Encode();
            JsonObject _ret_ = this.RpcCall("setScriptOptions", _argv);
            SetScriptOptionsResult _result = new SetScriptOptionsResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setScriptOptions(string name, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.setScriptOptions(name, options, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setScriptOptions(string name, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
                _argv["options"] = options.Encode();
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("setScriptOptions", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        SetScriptOptionsResult _cb_result = new SetScriptOptionsResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptOptionsResult getScriptOptions(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("getScriptOptions", _argv);
            GetScriptOptionsResult _result = new GetScriptOptionsResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            _result.options = ScriptOptions_2_0_0.Decode(((JsonObject) _ret_["options"]), this.agent);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptOptions(string name, AsyncRpcResponse<GetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScriptOptions(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptOptions(string name, AsyncRpcResponse<GetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("getScriptOptions", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptOptionsResult _cb_result = new GetScriptOptionsResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        _cb_result.options = ScriptOptions_2_0_0.Decode(((JsonObject) _result["options"]), this.agent);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetEnvironmentResult getEnvironment()
        {
            JsonObject _argv = null;
            JsonObject _ret_ = this.RpcCall("getEnvironment", _argv);
            GetEnvironmentResult _result = new GetEnvironmentResult();
            _result._ret_ = Environment_2_0_0.Decode(((JsonObject) _ret_["_ret_"]), this.agent);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getEnvironment(AsyncRpcResponse<GetEnvironmentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getEnvironment(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getEnvironment(AsyncRpcResponse<GetEnvironmentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = null;
            return this.RpcCall("getEnvironment", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetEnvironmentResult _cb_result = new GetEnvironmentResult();
                        _cb_result._ret_ = Environment_2_0_0.Decode(((JsonObject) _result["_ret_"]), this.agent);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptOutputResult getScriptOutput(string name, long iAddr)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            _argv["iAddr"] = ((double) iAddr);
            JsonObject _ret_ = this.RpcCall("getScriptOutput", _argv);
            GetScriptOutputResult _result = new GetScriptOutputResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            _result.oAddr = ((long) _ret_["oAddr"]);
            _result.nAddr = ((long) _ret_["nAddr"]);
            _result.oString = ((string) _ret_["oString"]);
            _result.more = ((bool) _ret_["more"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptOutput(string name, long iAddr, AsyncRpcResponse<GetScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScriptOutput(name, iAddr, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptOutput(string name, long iAddr, AsyncRpcResponse<GetScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
                _argv["iAddr"] = ((double) iAddr);
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("getScriptOutput", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptOutputResult _cb_result = new GetScriptOutputResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        _cb_result.oAddr = ((long) _result["oAddr"]);
                        _cb_result.nAddr = ((long) _result["nAddr"]);
                        _cb_result.oString = ((string) _result["oString"]);
                        _cb_result.more = ((bool) _result["more"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public ClearScriptOutputResult clearScriptOutput(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("clearScriptOutput", _argv);
            ClearScriptOutputResult _result = new ClearScriptOutputResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest clearScriptOutput(string name, AsyncRpcResponse<ClearScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.clearScriptOutput(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest clearScriptOutput(string name, AsyncRpcResponse<ClearScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("clearScriptOutput", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        ClearScriptOutputResult _cb_result = new ClearScriptOutputResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public StartScriptResult startScript(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("startScript", _argv);
            StartScriptResult _result = new StartScriptResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest startScript(string name, AsyncRpcResponse<StartScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.startScript(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest startScript(string name, AsyncRpcResponse<StartScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("startScript", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        StartScriptResult _cb_result = new StartScriptResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public StartScriptWithArgsResult startScriptWithArgs(string name, IDictionary<string, string> arguments)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            _argv["arguments"] = new JsonArray(System.Linq.Enumerable.Select(arguments, (System.Collections.Generic.KeyValuePair<string, string> _entry) => 
                        {
                            return ((JsonValue) new JsonObject(new KeyValuePair<string, JsonValue>[] {
                                        new KeyValuePair<string, JsonValue>("key", _entry.Key),
                                        new KeyValuePair<string, JsonValue>("value", _entry.Value)}));
                        }));
            JsonObject _ret_ = this.RpcCall("startScriptWithArgs", _argv);
            StartScriptWithArgsResult _result = new StartScriptWithArgsResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest startScriptWithArgs(string name, IDictionary<string, string> arguments, AsyncRpcResponse<StartScriptWithArgsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.startScriptWithArgs(name, arguments, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest startScriptWithArgs(string name, IDictionary<string, string> arguments, AsyncRpcResponse<StartScriptWithArgsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
                _argv["arguments"] = new JsonArray(System.Linq.Enumerable.Select(arguments, (System.Collections.Generic.KeyValuePair<string, string> _entry) => 
                            {
                                return ((JsonValue) new JsonObject(new KeyValuePair<string, JsonValue>[] {
                                            new KeyValuePair<string, JsonValue>("key", _entry.Key),
                                            new KeyValuePair<string, JsonValue>("value", _entry.Value)}));
                            }));
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("startScriptWithArgs", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        StartScriptWithArgsResult _cb_result = new StartScriptWithArgsResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public TerminateScriptResult terminateScript(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("terminateScript", _argv);
            TerminateScriptResult _result = new TerminateScriptResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest terminateScript(string name, AsyncRpcResponse<TerminateScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.terminateScript(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest terminateScript(string name, AsyncRpcResponse<TerminateScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("terminateScript", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        TerminateScriptResult _cb_result = new TerminateScriptResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptStateResult getScriptState(string name)
        {
            JsonObject _argv = new JsonObject();
            _argv["name"] = name;
            JsonObject _ret_ = this.RpcCall("getScriptState", _argv);
            GetScriptStateResult _result = new GetScriptStateResult();
            _result._ret_ = ((int) _ret_["_ret_"]);
            _result.state = ScriptState.Decode(((JsonObject) _ret_["state"]), this.agent);
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptState(string name, AsyncRpcResponse<GetScriptStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScriptState(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptState(string name, AsyncRpcResponse<GetScriptStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = new JsonObject();
            try
            {
                _argv["name"] = name;
            }
            catch (System.Exception e)
            {
                if ((fail != null))
                {
                    fail(e);
                }
                return null;
            }
            return this.RpcCall("getScriptState", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptStateResult _cb_result = new GetScriptStateResult();
                        _cb_result._ret_ = ((int) _result["_ret_"]);
                        _cb_result.state = ScriptState.Decode(((JsonObject) _result["state"]), this.agent);
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public GetScriptStatesResult getScriptStates()
        {
            JsonObject _argv = null;
            JsonObject _ret_ = this.RpcCall("getScriptStates", _argv);
            GetScriptStatesResult _result = new GetScriptStatesResult();
            _result._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, ScriptState>(System.Linq.Enumerable.Select(_ret_["_ret_"].AsJsonArray, (JsonValue _value) => 
                        {
                            return new KeyValuePair<string, ScriptState>(((string) _value["key"]), ScriptState.Decode(((JsonObject) _value["value"]), this.agent));
                        }));
            return _result;
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptStates(AsyncRpcResponse<GetScriptStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return this.getScriptStates(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getScriptStates(AsyncRpcResponse<GetScriptStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            JsonObject _argv = null;
            return this.RpcCall("getScriptStates", _argv, (delegate (JsonObject _result) {
                    try
                    {
                        GetScriptStatesResult _cb_result = new GetScriptStatesResult();
                        _cb_result._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, ScriptState>(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (JsonValue _value) => 
                                    {
                                        return new KeyValuePair<string, ScriptState>(((string) _value["key"]), ScriptState.Decode(((JsonObject) _value["value"]), this.agent));
                                    }));
                        rsp(_cb_result);
                    }
                    catch (System.Exception e)
                    {
                        if ((fail != null))
                        {
                            fail(e);
                        }
                    }
                }), fail, rpcCtrl);
        }
        
        public class SetScriptResult
        {
            public int _ret_;
        }
        
        public class GetScriptResult
        {
            public int _ret_;
            
            public string script;
        }
        
        public class GetScriptNamesResult
        {
            public IEnumerable<string> _ret_;
        }
        
        public class DeleteScriptResult
        {
            public int _ret_;
        }
        
        public class SetScriptOptionsResult
        {
            public int _ret_;
        }
        
        public class GetScriptOptionsResult
        {
            public int _ret_;
            
            public ScriptOptions_2_0_0 options;
        }
        
        public class GetEnvironmentResult
        {
            public Environment_2_0_0 _ret_;
        }
        
        public class GetScriptOutputResult
        {
            public int _ret_;
            
            public long oAddr;
            
            public long nAddr;
            
            public string oString;
            
            public bool more;
        }
        
        public class ClearScriptOutputResult
        {
            public int _ret_;
        }
        
        public class StartScriptResult
        {
            public int _ret_;
        }
        
        public class StartScriptWithArgsResult
        {
            public int _ret_;
        }
        
        public class TerminateScriptResult
        {
            public int _ret_;
        }
        
        public class GetScriptStateResult
        {
            public int _ret_;
            
            public ScriptState state;
        }
        
        public class GetScriptStatesResult
        {
            public IDictionary<string, ScriptState> _ret_;
        }
    }
}
