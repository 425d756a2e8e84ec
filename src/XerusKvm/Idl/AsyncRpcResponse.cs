/*
 * Callback delegate types for asynchronous RPC calls: one receives a typed result and one receives
 * an exception.
 */
using System;

namespace Com.Jalsarix.XerusKvm.Idl
{
    public static class AsyncRpcResponse<T>
	{
		public delegate void SuccessHandler(T result);
	}
    
    public static class AsyncRpcResponse
	{
	    public delegate void FailureHandler(Exception ex);
	}
}
