using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
public class Diagnostics_2_0_0 : ObjectProxy {
	public const int NO_ERROR = 0;	//!< no error occurred 
	public const int ERR_INVALID_PARAM = 1;	//!< hostName is invalid or can't be resolved 
	public const int ERR_EXEC_FAIL = 2;	//!< tracerout command could not be executed 
	public const int ERR_TIMEOUT = 3;	//!< host does not respond before timeout 
	public const int ERR_RESOLVE_FAIL = 4;	//!< ip address can not be resolved 

	public Diagnostics_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
	public Diagnostics_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}
	public static Diagnostics_2_0_0 StaticCast(ObjectProxy proxy) {
		return proxy == null ? null : new Diagnostics_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}
	
	public class PingResult {
		public int _ret_;	//!< one of NO_ERROR, ERR_INVALID_PARAM, ERR_EXEC_FAIL, ERR_TIMEOUT, ERR_RESOLVE_FAIL 
		public IEnumerable<String> results;	//!< output of ping command 
	}

	public PingResult ping(string hostName, int count, int size) {
		JsonObject 	_params = new JsonObject();
					_params["hostName"] = (JsonValue)hostName;
					_params["count"] = (JsonValue)(double)count;
					_params["size"] = (JsonValue)(double)size;
		JsonObject _result_ = RpcCall("ping", _params);
		return new PingResult() {
			_ret_ = (int)_result_["_ret_"], 
			results = new List<string>(from _value in _result_["results"].AsJsonArray select (string)_value)
		};
	}

	public AsyncRequest ping(string hostName, int count, int size, AsyncRpcResponse<Diagnostics_2_0_0.PingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return ping(hostName, count, size, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest ping(string hostName, int count, int size, AsyncRpcResponse<Diagnostics_2_0_0.PingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = new JsonObject();
		try {
					_params["hostName"] = (JsonValue)hostName;
					_params["count"] = (JsonValue)(double)count;
					_params["size"] = (JsonValue)(double)size;
		}
		catch (Exception DynamicCastToRequestException) {
			if (fail != null) {
				fail(DynamicCastToRequestException);
			}
			return null;
		}
		return RpcCall("ping", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new PingResult();
				_ret_._ret_ = (int)_result["_ret_"];
				_ret_.results = new List<string>(from _value in _result["results"].AsJsonArray select (string)_value);
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class TraceRouteResult {
		public int _ret_;	//!< one of NO_ERROR, ERR_INVALID_PARAM, ERR_EXEC_FAIL, ERR_TIMEOUT, ERR_RESOLVE_FAIL 
		public IEnumerable<String> results;	//!< output of tracerout command 
	}

	public TraceRouteResult traceRoute(string hostName, int timeout, bool useIcmp) {
		JsonObject 	_params = new JsonObject();
					_params["hostName"] = (JsonValue)hostName;
					_params["timeout"] = (JsonValue)(double)timeout;
					_params["useIcmp"] = (JsonValue)useIcmp;
		JsonObject _result_ = RpcCall("traceRoute", _params);
		return new TraceRouteResult() {
			_ret_ = (int)_result_["_ret_"], 
			results = new List<string>(from _value in _result_["results"].AsJsonArray select (string)_value)
		};
	}

	public AsyncRequest traceRoute(string hostName, int timeout, bool useIcmp, AsyncRpcResponse<Diagnostics_2_0_0.TraceRouteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return traceRoute(hostName, timeout, useIcmp, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest traceRoute(string hostName, int timeout, bool useIcmp, AsyncRpcResponse<Diagnostics_2_0_0.TraceRouteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = new JsonObject();
		try {
					_params["hostName"] = (JsonValue)hostName;
					_params["timeout"] = (JsonValue)(double)timeout;
					_params["useIcmp"] = (JsonValue)useIcmp;
		}
		catch (Exception DynamicCastToRequestException) {
			if (fail != null) {
				fail(DynamicCastToRequestException);
			}
			return null;
		}
		return RpcCall("traceRoute", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new TraceRouteResult();
				_ret_._ret_ = (int)_result["_ret_"];
				_ret_.results = new List<string>(from _value in _result["results"].AsJsonArray select (string)_value);
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class ListTcpConnectionsResult {
		public int _ret_;	//!< NO_ERROR if no error occurred, else one of ERR_INVALID_PARAM, ERR_EXEC_FAIL, ERR_TIMEOUT, ERR_RESOLVE_FAIL 
		public IEnumerable<String> results;	//!< output of netstat invocation 
	}

	public ListTcpConnectionsResult listTcpConnections() {
		JsonObject 	_params = null;
		JsonObject _result_ = RpcCall("listTcpConnections", _params);
		return new ListTcpConnectionsResult() {
			_ret_ = (int)_result_["_ret_"], 
			results = new List<string>(from _value in _result_["results"].AsJsonArray select (string)_value)
		};
	}

	public AsyncRequest listTcpConnections(AsyncRpcResponse<Diagnostics_2_0_0.ListTcpConnectionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return listTcpConnections(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest listTcpConnections(AsyncRpcResponse<Diagnostics_2_0_0.ListTcpConnectionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = null;
		return RpcCall("listTcpConnections", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new ListTcpConnectionsResult();
				_ret_._ret_ = (int)_result["_ret_"];
				_ret_.results = new List<string>(from _value in _result["results"].AsJsonArray select (string)_value);
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class ListTcpUdpListenSocketsResult {
		public int _ret_;	//!< NO_ERROR if no error occurred, else one of ERR_INVALID_PARAM, ERR_EXEC_FAIL, ERR_TIMEOUT, ERR_RESOLVE_FAIL 
		public IEnumerable<String> results;	//!< output of netstat invocation 
	}

	public ListTcpUdpListenSocketsResult listTcpUdpListenSockets() {
		JsonObject 	_params = null;
		JsonObject _result_ = RpcCall("listTcpUdpListenSockets", _params);
		return new ListTcpUdpListenSocketsResult() {
			_ret_ = (int)_result_["_ret_"], 
			results = new List<string>(from _value in _result_["results"].AsJsonArray select (string)_value)
		};
	}

	public AsyncRequest listTcpUdpListenSockets(AsyncRpcResponse<Diagnostics_2_0_0.ListTcpUdpListenSocketsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return listTcpUdpListenSockets(rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest listTcpUdpListenSockets(AsyncRpcResponse<Diagnostics_2_0_0.ListTcpUdpListenSocketsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = null;
		return RpcCall("listTcpUdpListenSockets", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new ListTcpUdpListenSocketsResult();
				_ret_._ret_ = (int)_result["_ret_"];
				_ret_.results = new List<string>(from _value in _result["results"].AsJsonArray select (string)_value);
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class ResolveHostNameResult {
		public IEnumerable<String> results;	//!< IP address for given host name 
	}

	public ResolveHostNameResult resolveHostName(string hostName) {
		JsonObject 	_params = new JsonObject();
					_params["hostName"] = (JsonValue)hostName;
		JsonObject _result_ = RpcCall("resolveHostName", _params);
		return new ResolveHostNameResult() {
			results = new List<string>(from _value in _result_["results"].AsJsonArray select (string)_value)
		};
	}

	public AsyncRequest resolveHostName(string hostName, AsyncRpcResponse<Diagnostics_2_0_0.ResolveHostNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return resolveHostName(hostName, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest resolveHostName(string hostName, AsyncRpcResponse<Diagnostics_2_0_0.ResolveHostNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = new JsonObject();
		try {
					_params["hostName"] = (JsonValue)hostName;
		}
		catch (Exception DynamicCastToRequestException) {
			if (fail != null) {
				fail(DynamicCastToRequestException);
			}
			return null;
		}
		return RpcCall("resolveHostName", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new ResolveHostNameResult();
				_ret_.results = new List<string>(from _value in _result["results"].AsJsonArray select (string)_value);
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public class FlushRouteCacheResult {
	}

	public FlushRouteCacheResult flushRouteCache(string ifName) {
		JsonObject 	_params = new JsonObject();
					_params["ifName"] = (JsonValue)ifName;
		JsonObject _result_ = RpcCall("flushRouteCache", _params);
		return new FlushRouteCacheResult();
	}

	public AsyncRequest flushRouteCache(string ifName, AsyncRpcResponse<Diagnostics_2_0_0.FlushRouteCacheResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
		return flushRouteCache(ifName, rsp, fail, RpcCtrl.Default);
	}

	public AsyncRequest flushRouteCache(string ifName, AsyncRpcResponse<Diagnostics_2_0_0.FlushRouteCacheResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
		JsonObject 	_params = new JsonObject();
		try {
					_params["ifName"] = (JsonValue)ifName;
		}
		catch (Exception DynamicCastToRequestException) {
			if (fail != null) {
				fail(DynamicCastToRequestException);
			}
			return null;
		}
		return RpcCall("flushRouteCache", _params, delegate(JsonObject _result) {
			try {
				var _ret_ = new FlushRouteCacheResult();
				rsp(_ret_);
			}
			catch (Exception DynamicCastToRequestException) {
				if (fail != null) {
					fail(DynamicCastToRequestException);
				}
			}
		}, fail, rpcCtrl);
	}

	public static readonly new TypeInfo typeInfo = new TypeInfo("net.Diagnostics:2.0.0", null);
}
}
