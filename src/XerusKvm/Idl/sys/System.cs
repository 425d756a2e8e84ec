/*
 * Proxies the sys.System remote object, sending a daemon name through the inherited RpcCall to
 * query or restart it. Each operation has a blocking form and two callback forms, the shorter of
 * which supplies RpcCtrl.Default. The callback forms report both decoding errors and exceptions
 * thrown by the success handler through the failure handler, and drop them when that handler is
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using void_t = System.Object;

using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.sys { 

public class System: Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
{
	public System(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti):
		base(agent, rid, ti)
	{
	}

	public System(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid):
		this(agent, rid, typeInfo)
	{
	}

	public static new System StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
	{
		// Null in gives null out; otherwise a new System over the same agent and resource id keeps
		// the given proxy's static type info, with no check of the remote type.
		return proxy == null ? null : new System(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}

	public Com.Jalsarix.XerusKvm.Idl.sys.System.IsDaemonRunningResult isDaemonRunning(string name)
	{
		JsonObject _argv = new JsonObject();
		_argv["name"] = name;
		// The reply's "_ret_" is read as a bool and returned unchanged.
		JsonObject _res = RpcCall("isDaemonRunning", _argv);
		return new IsDaemonRunningResult()
		{
			_ret_ = (bool)_res["_ret_"]
		};
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest isDaemonRunning(string name, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<IsDaemonRunningResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return isDaemonRunning(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest isDaemonRunning(string name, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<IsDaemonRunningResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = new JsonObject();
		// A failure while storing the name is reported to fail instead of being thrown.
		try {
			_argv["name"] = name;
		}
		catch (Exception _e) {
			if (fail != null) {
				fail(_e);
			}
			return null;
		}
		return RpcCall("isDaemonRunning", _argv, (JsonObject _result) => {
			try {
				IsDaemonRunningResult _res = new IsDaemonRunningResult();
				_res._ret_ = (bool)_result["_ret_"];
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	public class IsDaemonRunningResult
	{

		public bool _ret_;

	}

	public Com.Jalsarix.XerusKvm.Idl.sys.System.RestartDaemonResult restartDaemon(string name)
	{
		JsonObject _argv = new JsonObject();
		_argv["name"] = name;
		JsonObject _res = RpcCall("restartDaemon", _argv);
		// RestartDaemonResult has no fields, so success shows only in the call returning without
		// an exception.
		return new RestartDaemonResult();
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest restartDaemon(string name, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<RestartDaemonResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
	{
		return restartDaemon(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}

	public Com.Jalsarix.XerusKvm.Util.AsyncRequest restartDaemon(string name, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<RestartDaemonResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		JsonObject _argv = new JsonObject();
		try {
			_argv["name"] = name;
		}
		catch (Exception _e) {
			if (fail != null) {
				fail(_e);
			}
			return null;
		}
		return RpcCall("restartDaemon", _argv, (JsonObject _result) => {
			try {
				RestartDaemonResult _res = new RestartDaemonResult();
				// rsp receives the empty result once the reply arrives; an exception it throws
				// goes to fail.
				rsp(_res);
			}
			catch (Exception _e) {
				if (fail != null) {
					fail(_e);
				}
			}
		},
			fail, rpcCtrl);
	}

	/// <summary>
	/// Empty so that restartDaemon fits the same result-object pattern as the other calls.
	/// </summary>
	public class RestartDaemonResult
	{
	}

	/// <summary>
	/// Root type info with no parent, used by the two-argument constructor.
	/// </summary>
	public static readonly TypeInfo typeInfo = new TypeInfo("sys.System:1.0.0", null);

}

}
