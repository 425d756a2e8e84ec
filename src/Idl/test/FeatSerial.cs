using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl;

using System;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.test
{
    /// <summary>
    /// Object interface to test that serial ports are functional
    /// </summary>
    public class FeatSerial : Com.Jalsarix.JsonRpc.ObjectProxy {
        public static readonly TypeInfo typeInfo = new TypeInfo("test.FeatSerial:1.0.0", null);

        public FeatSerial(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti)
            : base(agent, rid, ti) {
        }

        public FeatSerial(Com.Jalsarix.JsonRpc.Agent agent, string rid)
            : this(agent, rid, typeInfo) {
        }

        public static FeatSerial StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new FeatSerial(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// getNumberOfPorts return codes (JSON-RPC error codes)
        /// </summary>
        public const int OK = 0;
        public const int ERR_NO_TEST_MODE = 1;

        /// <summary>
        /// getNumberOfPorts return values
        /// </summary>
        public class GetNumberOfPortsResult {
            public int _ret_;
            /// <summary>
            /// number of serial ports supported by the device
            /// </summary>
            public int numPorts;
        }

        public GetNumberOfPortsResult getNumberOfPorts() {
            JsonObject _params = null;
            JsonObject _ret_ = RpcCall("getNumberOfPorts", _params);
            return new GetNumberOfPortsResult() {_ret_ = (int) _ret_["_ret_"], numPorts = (int) _ret_["numPorts"]};
        }

        /// <arg name="rsp">
        /// Return values: 
        /// numPorts: number of serial ports supported by the device
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// </arg>
        public AsyncRequest getNumberOfPorts(AsyncRpcResponse<GetNumberOfPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getNumberOfPorts(rsp, fail, RpcCtrl.Default);
        }
        
        /// <arg name="rsp">
        /// Return values: 
        /// numPorts: number of serial ports supported by the device
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// </arg>
        public AsyncRequest getNumberOfPorts(AsyncRpcResponse<GetNumberOfPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getNumberOfPorts", _params, _result => {
                try {
                    GetNumberOfPortsResult _realResult = new GetNumberOfPortsResult();_realResult._ret_ = (int) _result["_ret_"];_realResult.numPorts = (int) _result["numPorts"];
                    rsp(_realResult);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public const int ERR_INVAL_PORT_NUM = 2;

        /// <summary>
        /// setPower return values
        /// </summary>
        public class SetPowerResult {
            public int _ret_;
        }

        /// <summary>
        /// setPower() - Configure the power output option of a specified RJ-45 serial jack
        /// </summary>
        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="hasPower">
        /// True if the serial port's power option should be set to 5V DC ("5V pin V-C"); false if set to OFF ("No 5V pin"); Unchanged if not present
        /// </arg>
        public SetPowerResult setPower(int portNum, bool hasPower) {
            JsonObject _params = new JsonObject();
            _params["portNum"] = (double) portNum;
            _params["hasPower"] = hasPower;
            JsonObject _ret_ = RpcCall("setPower", _params);
            return new SetPowerResult() {_ret_ = (int) _ret_["_ret_"]};
        }

        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="hasPower">
        /// True if the serial port's power option should be set to 5V DC ("5V pin V-C"); false if set to OFF ("No 5V pin"); Unchanged if not present
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        public AsyncRequest setPower(int portNum, bool hasPower, AsyncRpcResponse<SetPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setPower(portNum, hasPower, rsp, fail, RpcCtrl.Default);
        }
        
        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="hasPower">
        /// True if the serial port's power option should be set to 5V DC ("5V pin V-C"); false if set to OFF ("No 5V pin"); Unchanged if not present
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        public AsyncRequest setPower(int portNum, bool hasPower, AsyncRpcResponse<SetPowerResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["portNum"]  = (double) portNum;
                _params["hasPower"]  = hasPower;
            } catch (Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("setPower", _params, _result => {
                try {
                    SetPowerResult _realResult = new SetPowerResult();_realResult._ret_ = (int) _result["_ret_"];
                    rsp(_realResult);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        public const int ERR_TEST_FAILED = 3;

        /// <summary>
        /// testLoopTxRx return values
        /// </summary>
        public class TestLoopTxRxResult {
            public int _ret_;
            public string errstr;
        }

        public TestLoopTxRxResult testLoopTxRx(int portNum) {
            JsonObject _params = new JsonObject();
            _params["portNum"] = (double) portNum;
            JsonObject _ret_ = RpcCall("testLoopTxRx", _params);
            return new TestLoopTxRxResult() {_ret_ = (int) _ret_["_ret_"], errstr = (string) _ret_["errstr"]};
        }

        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        /// <arg name="rsp">
        /// Return values: 
        /// errstr: Storage of the error messages resulting from tests.
        /// </arg>
        public AsyncRequest testLoopTxRx(int portNum, AsyncRpcResponse<TestLoopTxRxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testLoopTxRx(portNum, rsp, fail, RpcCtrl.Default);
        }
        
        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        /// <arg name="rsp">
        /// Return values: 
        /// errstr: Storage of the error messages resulting from tests.
        /// </arg>
        public AsyncRequest testLoopTxRx(int portNum, AsyncRpcResponse<TestLoopTxRxResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["portNum"]  = (double) portNum;
            } catch (Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("testLoopTxRx", _params, _result => {
                try {
                    TestLoopTxRxResult _realResult = new TestLoopTxRxResult();_realResult._ret_ = (int) _result["_ret_"];_realResult.errstr = (string) _result["errstr"];
                    rsp(_realResult);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// testLoopDtrDcd return values
        /// </summary>
        public class TestLoopDtrDcdResult {
            public int _ret_;
            public string errstr;
        }

        public TestLoopDtrDcdResult testLoopDtrDcd(int portNum) {
            JsonObject _params = new JsonObject();
            _params["portNum"] = (double) portNum;
            JsonObject _ret_ = RpcCall("testLoopDtrDcd", _params);
            return new TestLoopDtrDcdResult() {_ret_ = (int) _ret_["_ret_"], errstr = (string) _ret_["errstr"]};
        }

        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_TEST_FAILED: The test failed
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        /// <arg name="rsp">
        /// Return values: 
        /// errstr: Storage of the error messages resulting from tests.
        /// </arg>
        public AsyncRequest testLoopDtrDcd(int portNum, AsyncRpcResponse<TestLoopDtrDcdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return testLoopDtrDcd(portNum, rsp, fail, RpcCtrl.Default);
        }
        
        /// <arg name="portNum">
        /// The RJ-45 serial jack number; the first serial port is number 1
        /// </arg>
        /// <arg name="fail">
        /// Return codes: 
        /// ERR_NO_TEST_MODE: The switch is not in test by test button on the unit
        /// ERR_TEST_FAILED: The test failed
        /// ERR_INVAL_PORT_NUM: The port number specified is out of range
        /// </arg>
        /// <arg name="rsp">
        /// Return values: 
        /// errstr: Storage of the error messages resulting from tests.
        /// </arg>
        public AsyncRequest testLoopDtrDcd(int portNum, AsyncRpcResponse<TestLoopDtrDcdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            try {
                _params["portNum"]  = (double) portNum;
            } catch (Exception e) {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }
            return RpcCall("testLoopDtrDcd", _params, _result => {
                try {
                    TestLoopDtrDcdResult _realResult = new TestLoopDtrDcdResult();_realResult._ret_ = (int) _result["_ret_"];_realResult.errstr = (string) _result["errstr"];
                    rsp(_realResult);
                } catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);
        }

    }

}
