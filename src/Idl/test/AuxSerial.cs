/*
 * Client proxy for the remote "test.AuxSerial" interface, offering each operation as a blocking
 * call that returns a result object and as an asynchronous call that reports through success and
 * failure handlers. Both forms put the arguments in a JsonObject, pass it to the inherited RpcCall
 * with the operation name, and copy the named reply fields into a small result class. The
 * two-handler overloads forward to the versions that take RpcCtrl, passing RpcCtrl.Default.
 */
using System;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.test {
    public class AuxSerial : ObjectProxy {
        public static readonly TypeInfo typeInfo = new TypeInfo("test.AuxSerial:1.0.0", null);
        public const int OK = 0;
        public const int ERR_NO_TEST_MODE = 1;
        public const int ERR_INVAL_PORT_NUM = 2;
        public const int ERR_TEST_FAILED = 3;  
        
        public AuxSerial(Agent agent, string rid, TypeInfo ti) : base(agent,  rid, ti){}
        public AuxSerial(Agent agent, string rid) : this(agent, rid, typeInfo) {} // delegating constructor
        
        /// <summary>
        /// Builds an AuxSerial from the given proxy's Agent, Rid and StaticTypeInfo, so the new
        /// object keeps that proxy's type info rather than this class's typeInfo; a null proxy
        /// yields null.
        /// </summary>
        public static AuxSerial StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new AuxSerial(proxy.Agent ,proxy.Rid, proxy.StaticTypeInfo);
        }
        
        
        public class GetNumberOfPortsResult {
            public int _ret_;
            public int numPorts;
        }
        
        
        public GetNumberOfPortsResult getNumberOfPorts() {
            JsonObject _params = null;
            var json = RpcCall("getNumberOfPorts", _params);
            GetNumberOfPortsResult _result = new GetNumberOfPortsResult();
            // Each result field is read from the reply under the same key as its field name and
            // converted with LightJson's explicit casts.
            _result._ret_ = (int)json["_ret_"];
            _result.numPorts = (int)json["numPorts"];
            return _result;
        }
        
        public AsyncRequest getNumberOfPorts(AsyncRpcResponse<GetNumberOfPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getNumberOfPorts(rsp,  fail, RpcCtrl.Default);
        }
        
        public AsyncRequest getNumberOfPorts(AsyncRpcResponse<GetNumberOfPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getNumberOfPorts", _params, delegate(JsonObject _result) {
                // Decoding and the rsp call share one try block, so an exception thrown by the
                // caller's own success handler is also routed to fail; with a null fail it is
                // swallowed.
                try {
                    GetNumberOfPortsResult _retVal = new GetNumberOfPortsResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    _retVal.numPorts = (int)_result["numPorts"];
                    rsp(_retVal);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
        
        
        public class TestLoopResult {
            public int _ret_;
            public string errstr;
        }
        
        
        public TestLoopResult testLoop(int portNum) {
            JsonObject _params = new JsonObject();
            // JSON has a single number type, so the int argument is stored as a double.
            _params["portNum"] = (double)portNum;
            var json = RpcCall("testLoop", _params);
            TestLoopResult _result = new TestLoopResult();
            _result._ret_ = (int)json["_ret_"];
            _result.errstr = (string)json["errstr"];
            return _result;
        }
        
        public AsyncRequest testLoop(int portNum, AsyncRpcResponse<TestLoopResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testLoop(portNum, rsp,  fail, RpcCtrl.Default);
        }
        
        public AsyncRequest testLoop(int portNum, AsyncRpcResponse<TestLoopResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            // Unlike getNumberOfPorts, this overload also guards the building of its parameters:
            // on an exception it calls fail and returns null instead of an AsyncRequest, so
            // callers must allow for a null request.
            try {
                _params["portNum"] = (double)portNum;
            }
            catch (Exception e) {
                if (fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("testLoop", _params, delegate(JsonObject _result) {
                try {
                    TestLoopResult _retVal = new TestLoopResult();
                    _retVal._ret_ = (int)_result["_ret_"];
                    _retVal.errstr = (string)_result["errstr"];
                    rsp(_retVal);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
