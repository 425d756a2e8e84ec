/*
 * Exposes a remote object's script operations as JSON-RPC calls made through the ObjectProxy base
 * class. Each operation has three overloads. The blocking one puts the named arguments into a
 * JsonObject, calls RpcCall, and copies the reply's keys into a small nested result class. The
 * second passes RpcCtrl.Default to the third. The third hands RpcCall a success delegate that
 * decodes the same keys, passes the caller's fail handler along too, and returns the AsyncRequest.
 * Argument names and reply keys are fixed strings matching the remote method's, and structured
 * values go through the Encode and Decode methods of the luaservice types, with the proxy's agent
 * passed to each Decode.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.common;
using Com.Jalsarix.XerusKvm.Idl.luaservice;
using Com.Jalsarix.XerusKvm.Idl.http;
using Com.Jalsarix.XerusKvm.Idl.registry;
using Com.Jalsarix.XerusKvm.Idl.network;
using Com.Jalsarix.XerusKvm.Idl.usermanagement;
using Com.Jalsarix.XerusKvm.Idl.kvm;
using Com.Jalsarix.XerusKvm.Idl.power;
using Com.Jalsarix.XerusKvm.Idl.spcleft;
using Com.Jalsarix.XerusKvm.Idl.mctp;
using Com.Jalsarix.XerusKvm.Idl.cmt;
using Com.Jalsarix.XerusKvm.Idl.services;
using Com.Jalsarix.XerusKvm.Idl.server;
using Com.Jalsarix.XerusKvm.Idl.discover;
using Com.Jalsarix.XerusKvm.Idl.sntp;
using Com.Jalsarix.XerusKvm.Idl.security;
using Com.Jalsarix.XerusKvm.Idl.cas;
using Com.Jalsarix.XerusKvm.Idl.targetinfoservice;
using Com.Jalsarix.XerusKvm.Idl.remoteaccessservice;
using Com.Jalsarix.XerusKvm.Idl.consolepreferenceservice;
using Com.Jalsarix.XerusKvm.Idl.interfacemanager;
using Com.Jalsarix.XerusKvm.Idl.consolestreaming;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice {
    
    
    /// <summary>
    /// Adds no instance fields of its own; the agent, rid and type info used by every call are held
    /// by ObjectProxy and set once in the constructor.
    /// </summary>
    public class Manager_2_0_1 : ObjectProxy {
        
        /// <summary>
        /// Named integer codes kept with the proxy; the values run 0 through 8 and then 10 and 11,
        /// so no constant here has the value 9 and code that switches only on these names will not
        /// match a 9.
        /// </summary>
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
        
        /// <summary>
        /// Shared by every instance because it is static readonly; the two-argument constructor
        /// passes it to the base, so proxies built that way carry this type string.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("luaservice.Manager:2.0.1", null);
        
        /// <summary>
        /// Passes the TypeInfo through unchanged, which lets StaticCast keep the type info of the
        /// proxy it wraps instead of using typeInfo.
        /// </summary>
        public Manager_2_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : 
                base(agent, rid, ti) {
        }
        
        /// <summary>
        /// Uses this class's typeInfo as the type info.
        /// </summary>
        public Manager_2_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : 
                this(agent, rid, Manager_2_0_1.typeInfo) {
        }
        
        /// <summary>
        /// Rewraps an existing proxy rather than converting it: the new object shares the same
        /// agent and rid and keeps proxy.StaticTypeInfo, and no check of the remote type is made. A
        /// null proxy gives null rather than an exception.
        /// </summary>
        public static Manager_2_0_1 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return ((proxy == null) ? null : new Manager_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        
        /// <summary>
        /// Reply holders: each call creates a fresh instance and fills its fields from the reply
        /// keys of the same names, so results from separate calls never share an object.
        /// </summary>
        public class SetScriptResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Calls Encode on options, so a null options throws NullReferenceException before RpcCall
        /// is reached. The blocking overloads have no try blocks, so exceptions from encoding,
        /// RpcCall or the casts reach the caller directly.
        /// </summary>
        public SetScriptResult setScript(string name, string script, ScriptOptions_2_0_0 options) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            _argsDict["script"] = script;
            _argsDict["options"] = options.Encode();
            JsonObject _ret = RpcCall("setScript", _argsDict);
            SetScriptResult _result = new SetScriptResult();
            // The single int in the reply is all that setScript returns; it is cast from the
            // JsonValue under the "_ret_" key.
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        /// <summary>
        /// Same as the next overload with RpcCtrl.Default supplied.
        /// </summary>
        public AsyncRequest setScript(string name, string script, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setScript(name, script, options, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest setScript(string name, string script, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            // Exceptions raised while filling the argument object, for example from options.Encode
            // on a null options, are handed to fail rather than thrown to the caller; when fail is
            // null they are not reported.
            try {
                _argsDict["name"] = name;
                _argsDict["script"] = script;
                _argsDict["options"] = options.Encode();
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            // The delegate runs with the reply object when RpcCall delivers one; fail is also
            // given to RpcCall so it can report failures of the call itself.
            AsyncRequest asyncRequest = this.RpcCall("setScript", _argsDict, delegate (JsonObject _result) {
                    // The try covers the caller's rsp as well as the decoding, so a null rsp or an
                    // exception thrown inside rsp is caught and passed to fail, and the same fail
                    // can therefore be called after a reply was decoded successfully.
                    try {
                        SetScriptResult _value = new SetScriptResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            // The AsyncRequest comes straight from RpcCall; this method adds no state of its own
            // to it.
            return asyncRequest;
        }
        
        public class GetScriptResult {
            
            public int _ret_;
            
            public string script;
        }
        
        /// <summary>
        /// Sends one argument and reads two reply keys: the int "_ret_" and the string "script",
        /// each cast separately from its JsonValue.
        /// </summary>
        public GetScriptResult getScript(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("getScript", _argsDict);
            GetScriptResult _result = new GetScriptResult();
            _result._ret_ = (int)_ret["_ret_"];
            _result.script = (string)_ret["script"];
            return _result;
        }
        
        public AsyncRequest getScript(string name, AsyncRpcResponse<GetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScript(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Follows the same async pattern as setScript, with only the name argument to encode and
        /// two reply keys to decode inside the delegate's try.
        /// </summary>
        public AsyncRequest getScript(string name, AsyncRpcResponse<GetScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("getScript", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptResult _value = new GetScriptResult();
                        _value._ret_ = (int)_result["_ret_"];
                        _value.script = (string)_result["script"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetScriptNamesResult {
            
            public IEnumerable<string> _ret_;
        }
        
        /// <summary>
        /// Takes no arguments, so a null argument object rather than an empty one is passed to
        /// RpcCall, as in the other parameterless calls.
        /// </summary>
        public GetScriptNamesResult getScriptNames() {
            JsonObject _argsDict = null;
            JsonObject _ret = RpcCall("getScriptNames", _argsDict);
            GetScriptNamesResult _result = new GetScriptNamesResult();
            // Select is lazy, so building a List forces every element to be cast to string here; a
            // bad element throws now instead of when the caller enumerates. For example, a reply
            // array ["a","b"] gives a list holding "a" and "b", and an empty array gives an empty
            // list.
            _result._ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select(_ret["_ret_"].AsJsonArray, delegate (JsonValue _value) {
                        return ((string)(_value));
                    }));
            return _result;
        }
        
        public AsyncRequest getScriptNames(AsyncRpcResponse<GetScriptNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScriptNames(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Also sends a null argument object, so there is no argument-building try block before
        /// RpcCall in this overload.
        /// </summary>
        public AsyncRequest getScriptNames(AsyncRpcResponse<GetScriptNamesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = null;
            AsyncRequest asyncRequest = this.RpcCall("getScriptNames", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptNamesResult _value = new GetScriptNamesResult();
                        // Forcing the List inside the delegate's try means a failed element cast
                        // is reported through fail during the callback, not raised later in the
                        // caller's own loop.
                        _value._ret_ = new System.Collections.Generic.List<string>(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, delegate (JsonValue _element) {
                                    return ((string)(_element));
                                }));
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class DeleteScriptResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Sends only the name and returns only the int "_ret_" from the reply.
        /// </summary>
        public DeleteScriptResult deleteScript(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("deleteScript", _argsDict);
            DeleteScriptResult _result = new DeleteScriptResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest deleteScript(string name, AsyncRpcResponse<DeleteScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteScript(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same async shape as getScript: name-only arguments, one int decoded in the callback, and
        /// rsp errors routed to fail.
        /// </summary>
        public AsyncRequest deleteScript(string name, AsyncRpcResponse<DeleteScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("deleteScript", _argsDict, delegate (JsonObject _result) {
                    try {
                        DeleteScriptResult _value = new DeleteScriptResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class SetScriptOptionsResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Like setScript without the script text: both name and encoded options are sent, and a
        /// null options throws NullReferenceException from Encode before RpcCall.
        /// </summary>
        public SetScriptOptionsResult setScriptOptions(string name, ScriptOptions_2_0_0 options) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            _argsDict["options"] = options.Encode();
            JsonObject _ret = RpcCall("setScriptOptions", _argsDict);
            SetScriptOptionsResult _result = new SetScriptOptionsResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest setScriptOptions(string name, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setScriptOptions(name, options, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// A null options here goes through the argument try block to fail instead of being thrown
        /// to the caller.
        /// </summary>
        public AsyncRequest setScriptOptions(string name, ScriptOptions_2_0_0 options, AsyncRpcResponse<SetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
                _argsDict["options"] = options.Encode();
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("setScriptOptions", _argsDict, delegate (JsonObject _result) {
                    try {
                        SetScriptOptionsResult _value = new SetScriptOptionsResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetScriptOptionsResult {
            
            public int _ret_;
            
            public ScriptOptions_2_0_0 options;
        }
        
        /// <summary>
        /// Returns the int code together with options rebuilt from the reply's "options" object.
        /// </summary>
        public GetScriptOptionsResult getScriptOptions(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("getScriptOptions", _argsDict);
            GetScriptOptionsResult _result = new GetScriptOptionsResult();
            _result._ret_ = (int)_ret["_ret_"];
            // The "options" value is read as a JsonObject and given to ScriptOptions_2_0_0.Decode
            // along with the proxy's agent, so the decoded options are built against the same
            // agent this proxy uses.
            _result.options = Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptOptions_2_0_0.Decode(_ret["options"].AsJsonObject, agent);
            return _result;
        }
        
        public AsyncRequest getScriptOptions(string name, AsyncRpcResponse<GetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScriptOptions(name, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest getScriptOptions(string name, AsyncRpcResponse<GetScriptOptionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("getScriptOptions", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptOptionsResult _value = new GetScriptOptionsResult();
                        _value._ret_ = (int)_result["_ret_"];
                        // Decoding happens inside the try, so a Decode failure reaches fail rather
                        // than escaping from the callback.
                        _value.options = Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptOptions_2_0_0.Decode(_result["options"].AsJsonObject, agent);
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetEnvironmentResult {
            
            public Environment_2_0_0 _ret_;
        }
        
        /// <summary>
        /// Takes no arguments; the reply's "_ret_" holds an object, not an int, which is decoded
        /// into Environment_2_0_0 with the proxy's agent.
        /// </summary>
        public GetEnvironmentResult getEnvironment() {
            JsonObject _argsDict = null;
            JsonObject _ret = RpcCall("getEnvironment", _argsDict);
            GetEnvironmentResult _result = new GetEnvironmentResult();
            _result._ret_ = Com.Jalsarix.XerusKvm.Idl.luaservice.Environment_2_0_0.Decode(_ret["_ret_"].AsJsonObject, agent);
            return _result;
        }
        
        public AsyncRequest getEnvironment(AsyncRpcResponse<GetEnvironmentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getEnvironment(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Parameterless, so only the decode in the callback can fail locally, and such a failure
        /// goes to fail.
        /// </summary>
        public AsyncRequest getEnvironment(AsyncRpcResponse<GetEnvironmentResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = null;
            AsyncRequest asyncRequest = this.RpcCall("getEnvironment", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetEnvironmentResult _value = new GetEnvironmentResult();
                        _value._ret_ = Com.Jalsarix.XerusKvm.Idl.luaservice.Environment_2_0_0.Decode(_result["_ret_"].AsJsonObject, agent);
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetScriptOutputResult {
            
            public int _ret_;
            
            public long oAddr;
            
            public long nAddr;
            
            public string oString;
            
            public bool more;
        }
        
        /// <summary>
        /// Sends the name and the long iAddr and reads five reply keys, each cast on its own:
        /// "_ret_" to int, "oAddr" and "nAddr" to long, "oString" to string and "more" to bool.
        /// </summary>
        public GetScriptOutputResult getScriptOutput(string name, long iAddr) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            _argsDict["iAddr"] = iAddr;
            JsonObject _ret = RpcCall("getScriptOutput", _argsDict);
            GetScriptOutputResult _result = new GetScriptOutputResult();
            _result._ret_ = (int)_ret["_ret_"];
            _result.oAddr = (long)_ret["oAddr"];
            _result.nAddr = (long)_ret["nAddr"];
            _result.oString = (string)_ret["oString"];
            _result.more = (bool)_ret["more"];
            return _result;
        }
        
        public AsyncRequest getScriptOutput(string name, long iAddr, AsyncRpcResponse<GetScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScriptOutput(name, iAddr, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// The five reply casts all sit inside the delegate's try, so a failure in any one of them
        /// means rsp is not called and fail gets the exception.
        /// </summary>
        public AsyncRequest getScriptOutput(string name, long iAddr, AsyncRpcResponse<GetScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
                _argsDict["iAddr"] = iAddr;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("getScriptOutput", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptOutputResult _value = new GetScriptOutputResult();
                        _value._ret_ = (int)_result["_ret_"];
                        _value.oAddr = (long)_result["oAddr"];
                        _value.nAddr = (long)_result["nAddr"];
                        _value.oString = (string)_result["oString"];
                        _value.more = (bool)_result["more"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class ClearScriptOutputResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Sends only the name; the reply is reduced to its int "_ret_".
        /// </summary>
        public ClearScriptOutputResult clearScriptOutput(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("clearScriptOutput", _argsDict);
            ClearScriptOutputResult _result = new ClearScriptOutputResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest clearScriptOutput(string name, AsyncRpcResponse<ClearScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return clearScriptOutput(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same name-only async pattern as deleteScript, differing only in the remote method name.
        /// </summary>
        public AsyncRequest clearScriptOutput(string name, AsyncRpcResponse<ClearScriptOutputResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("clearScriptOutput", _argsDict, delegate (JsonObject _result) {
                    try {
                        ClearScriptOutputResult _value = new ClearScriptOutputResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class StartScriptResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Sends only the name and returns the int "_ret_"; startScriptWithArgs is the variant that
        /// also sends arguments.
        /// </summary>
        public StartScriptResult startScript(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("startScript", _argsDict);
            StartScriptResult _result = new StartScriptResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest startScript(string name, AsyncRpcResponse<StartScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return startScript(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same name-only async pattern; exceptions from rsp are routed to fail like the decode
        /// errors.
        /// </summary>
        public AsyncRequest startScript(string name, AsyncRpcResponse<StartScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("startScript", _argsDict, delegate (JsonObject _result) {
                    try {
                        StartScriptResult _value = new StartScriptResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class StartScriptWithArgsResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// The dictionary is sent as a JSON array of objects with "key" and "value" members, not as
        /// a JSON object. For example, {"x":"1","y":"2"} becomes
        /// [{"key":"x","value":"1"},{"key":"y","value":"2"}] in the dictionary's enumeration order,
        /// and an empty dictionary becomes an empty array.
        /// </summary>
        public StartScriptWithArgsResult startScriptWithArgs(string name, IDictionary<string, string> arguments) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            // A null arguments makes Enumerable.Select throw ArgumentNullException here, before
            // RpcCall, and in this blocking overload that exception reaches the caller.
            _argsDict["arguments"] = new JsonArray(System.Linq.Enumerable.Select(arguments, delegate (KeyValuePair<string,string> _entry) {
                            return ((JsonValue) new JsonObject(new System.Collections.Generic.List<KeyValuePair<string, JsonValue>>(){
                                        new KeyValuePair<string, JsonValue>("key", _entry.Key),
                                        new KeyValuePair<string, JsonValue>("value", _entry.Value)}));
                        }));
            JsonObject _ret = RpcCall("startScriptWithArgs", _argsDict);
            StartScriptWithArgsResult _result = new StartScriptWithArgsResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest startScriptWithArgs(string name, IDictionary<string, string> arguments, AsyncRpcResponse<StartScriptWithArgsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return startScriptWithArgs(name, arguments, rsp, fail, RpcCtrl.Default);
        }
        
        public AsyncRequest startScriptWithArgs(string name, IDictionary<string, string> arguments, AsyncRpcResponse<StartScriptWithArgsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
                // In this overload the same ArgumentNullException from a null arguments is caught
                // by the surrounding try and handed to fail.
                _argsDict["arguments"] = new JsonArray(System.Linq.Enumerable.Select(arguments, delegate (KeyValuePair<string,string> _entry) {
                                    return ((JsonValue) new JsonObject(new System.Collections.Generic.List<KeyValuePair<string, JsonValue>>(){
                                                new KeyValuePair<string, JsonValue>("key", _entry.Key),
                                                new KeyValuePair<string, JsonValue>("value", _entry.Value)}));
                                }));
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("startScriptWithArgs", _argsDict, delegate (JsonObject _result) {
                    try {
                        StartScriptWithArgsResult _value = new StartScriptWithArgsResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class TerminateScriptResult {
            
            public int _ret_;
        }
        
        /// <summary>
        /// Sends only the name and returns the int "_ret_" from the reply.
        /// </summary>
        public TerminateScriptResult terminateScript(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("terminateScript", _argsDict);
            TerminateScriptResult _result = new TerminateScriptResult();
            _result._ret_ = (int)_ret["_ret_"];
            return _result;
        }
        
        public AsyncRequest terminateScript(string name, AsyncRpcResponse<TerminateScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return terminateScript(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Same name-only async pattern as startScript, with a different remote method name.
        /// </summary>
        public AsyncRequest terminateScript(string name, AsyncRpcResponse<TerminateScriptResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("terminateScript", _argsDict, delegate (JsonObject _result) {
                    try {
                        TerminateScriptResult _value = new TerminateScriptResult();
                        _value._ret_ = (int)_result["_ret_"];
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetScriptStateResult {
            
            public int _ret_;
            
            public ScriptState state;
        }
        
        /// <summary>
        /// Returns the int code together with a ScriptState decoded from the reply's "state" object
        /// using the proxy's agent.
        /// </summary>
        public GetScriptStateResult getScriptState(string name) {
            JsonObject _argsDict = new JsonObject();
            _argsDict["name"] = name;
            JsonObject _ret = RpcCall("getScriptState", _argsDict);
            GetScriptStateResult _result = new GetScriptStateResult();
            _result._ret_ = (int)_ret["_ret_"];
            _result.state = Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptState.Decode(_ret["state"].AsJsonObject, agent);
            return _result;
        }
        
        public AsyncRequest getScriptState(string name, AsyncRpcResponse<GetScriptStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScriptState(name, rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Both reply values are decoded inside the try, so a failed ScriptState.Decode goes to
        /// fail and rsp is not called.
        /// </summary>
        public AsyncRequest getScriptState(string name, AsyncRpcResponse<GetScriptStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = new JsonObject();
            try {
                _argsDict["name"] = name;
            }
            catch (Exception arge) {
                if ((fail != null)) {
                    fail(arge);
                }
                return null;
            }
            AsyncRequest asyncRequest = this.RpcCall("getScriptState", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptStateResult _value = new GetScriptStateResult();
                        _value._ret_ = (int)_result["_ret_"];
                        _value.state = Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptState.Decode(_result["state"].AsJsonObject, agent);
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
        
        public class GetScriptStatesResult {
            
            public IDictionary<string, ScriptState> _ret_;
        }
        
        /// <summary>
        /// The reply's "_ret_" is an array of objects with "key" and "value" members; each becomes
        /// a pair of the key as a string and the value decoded as a ScriptState, and the pairs are
        /// passed to DictionaryHelper.Create.
        /// </summary>
        public GetScriptStatesResult getScriptStates() {
            JsonObject _argsDict = null;
            JsonObject _ret = RpcCall("getScriptStates", _argsDict);
            GetScriptStatesResult _result = new GetScriptStatesResult();
            // For example, [{"key":"a","value":{...}}] yields one pair with key "a" whose
            // ScriptState is decoded from that inner object; an empty array yields no pairs.
            _result._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create(System.Linq.Enumerable.Select(_ret["_ret_"].AsJsonArray, delegate (JsonValue _value) {
                        return new KeyValuePair<string, ScriptState>((string)_value["key"], Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptState.Decode(_value["value"].AsJsonObject, agent));
                    }));
            return _result;
        }
        
        public AsyncRequest getScriptStates(AsyncRpcResponse<GetScriptStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getScriptStates(rsp, fail, RpcCtrl.Default);
        }
        
        /// <summary>
        /// Parameterless like getScriptNames, so the callback is the only place local errors can
        /// arise, and they go to fail.
        /// </summary>
        public AsyncRequest getScriptStates(AsyncRpcResponse<GetScriptStatesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsDict = null;
            AsyncRequest asyncRequest = this.RpcCall("getScriptStates", _argsDict, delegate (JsonObject _result) {
                    try {
                        GetScriptStatesResult _value = new GetScriptStatesResult();
                        _value._ret_ = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, delegate (JsonValue _element) {
                                    // this.agent is the same inherited field that the other
                                    // callbacks name as agent, so every decoded state uses the
                                    // proxy's agent.
                                    return new KeyValuePair<string, ScriptState>((string)_element["key"], Com.Jalsarix.XerusKvm.Idl.luaservice.ScriptState.Decode(_element["value"].AsJsonObject, this.agent));
                                }));
                        rsp(_value);
                    }
                    catch (Exception e) {
                        if ((fail != null)) {
                            fail(e);
                        }
                    }
                }, fail, rpcCtrl);
            return asyncRequest;
        }
    }
}
